/*
 * Wraps BootstrapBlazor's ToastService so that each error, information and success toast is
 * suppressed while the public ismobile flag is set. Otherwise the title, content and autohide
 * values pass through unchanged.
 */
using BootstrapBlazor.Components;

namespace punch.Data
{
    public class MyToast
    {
        /// <summary>
        /// Defaults to false, so toasts are shown until a caller sets this flag.
        /// </summary>
        public bool ismobile;
        private readonly ToastService toastService;
        public MyToast(ToastService toastService)
        {
            this.toastService = toastService;
        }

        public void Error(string title, string content = "", bool autohide = true)
        {
            if (!ismobile)
            {
                toastService.Error(title, content, autohide);
            }
        }

        public void Information(string title, string content = "", bool autohide = true)
        {
            if (!ismobile)
            {
                toastService.Information(title, content, autohide);
            }
        }

        public void Success(string title, string content = "", bool autohide = true)
        {
            if (!ismobile)
            {
                toastService.Success(title, content, autohide);
            }
        }
    }
}
