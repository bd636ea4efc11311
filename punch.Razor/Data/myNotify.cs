/*
 * For one user, subscribes to GlobalData.Notify and passes the method and data of each
 * notification whose corp key equals that user's Domain or CorpId to ProcNotify. Dispose
 * unsubscribes so the shared GlobalData no longer holds this instance.
 */
using hyData;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Runtime.ConstrainedExecution;

namespace punch.Data
{
    public class myNotify : IDisposable
    {
        protected readonly GlobalData _gdata;
        protected readonly myInfo _me;
        public myNotify(GlobalData gdata, myInfo me)
        {
            this._gdata = gdata;
            this._me = me;
            gdata.Notify += Gdata_Notify;
        }



        async void Gdata_Notify(string m, string c, string d)
        {
            if (c == this._me.Domain || c == this._me.CorpId)
            {
                if (this.ProcNotify != null)
                {
                    await this.ProcNotify?.Invoke(m, d);
                }
            }
        }

        public void Dispose() => this._gdata.Notify -= Gdata_Notify;

        public Func<string, string, Task> ProcNotify { set; get; }
    }
}
