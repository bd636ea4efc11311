/*
 * Forwards a method name, id and value to the Notify subscribers, starting their returned task
 * without waiting for it.
 */
using System;
using System.Threading.Tasks;

namespace punch.Data
{
    public class AppEventModel
    {
        public void appevent(string method, string id, string v)
        {
            if (this.Notify != null)
            {
                this.Notify(method, id, v).ConfigureAwait(false);
            }
        }

        public event Func<string, string, string, Task> Notify;
    }
}
