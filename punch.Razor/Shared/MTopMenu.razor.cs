/*
 * Mobile top bar whose back button either hands control to the parent or navigates by page key
 * through g.me.render.
 */
using Microsoft.AspNetCore.Components;
using BootstrapBlazor.Components;
using punch.ClassLib;

namespace punch.Razor.Shared
{
    public partial class MTopMenu : ComponentBase
    {
        [Inject] punch.Data.grClient g { get; set; }
        [Parameter]
        public string Title { get; set; }


        [Parameter]
        public EventCallback<NavItem> ItemClicked { get; set; }

        [Parameter]
        public NavItem[] Tools { get; set; } = new NavItem[0];

        /// <summary>
        /// With a parent handler, an empty NavItem signals the back press; otherwise the PlanFinish
        /// page goes to M.PlanTask and any other page to M.IndexMenuText, and nothing happens if
        /// render is unset.
        /// </summary>
        void backclicked()
        {
            if (this.ItemClicked.HasDelegate)
            {
                this.ItemClicked.InvokeAsync(new NavItem());
            }
            else
            {
                string p = "M.IndexMenuText";
                if (g.me.path == "punch.Client.Pages.M.PlanFinish")
                {
                    p = "M.PlanTask";
                }
                g.me.render?.Invoke(p);
            }
        }
    }
}
