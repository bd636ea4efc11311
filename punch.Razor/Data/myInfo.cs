/*
 * Holds the per-session state of the signed-in user and the host app: identity, environment flags,
 * UI toggles, the cloud printer list and a loading flag. Components reach it through g.me, as
 * LabelCreate and MTopMenu do when they read CloudPrinters, path and render. Only loading reports
 * its changes through INotifyPropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Text.Json.Serialization;
using Microsoft.JSInterop;
using punch.ClassLib;

namespace punch.Data
{
    /// <summary>
    /// 登录信息
    /// </summary>
    public class myInfo : INotifyPropertyChanged
    {
        /// <summary>
        /// Callback slots filled by other code; JsonIgnore keeps both delegates out of the
        /// serialized form, so the object can be serialized without them.
        /// </summary>
        [JsonIgnore]
        public Action BackTaskNotify { get; set; } = null;

        [JsonIgnore]
        public Action<string> render { get; set; } = null;
        public bool IsWeb { get; set; }
        public bool IsMaui { get; set; }
        public string 应用 { get; set; } = "";
        public bool fromlogin { get; set; }
        public string Domain { get; set; } = "";
        public string Migration { get; set; } = "";
        public bool TORRELIO { get; set; }
        public string dbname { get; set; } = "";
        public string CorpId { get; set; } = "";
        public string CorpName { get; set; } = "蓝海科技";
        public string CloseTime { get; set; } = "";

        /// <summary>
        /// Falls back to UserId only when NickName is exactly empty; NickName starts non-empty, so
        /// a fresh instance shows its nickname default until NickName is set to "".
        /// </summary>
        public string DisplayName { get { return NickName == ""?UserId:NickName; } }
        public string UserId { get; set; } = "";
        public string NickName { get; set; } = "游客";
        public string idata { get; set; } = "";
        public bool IsWx { get; set; }
        public bool IsWxWork { get; set; }
        public bool IsMobile { get; set; } = true;
        public bool IsHome { get; set; } = true;
        public string NavName { get; set; } = "";
        public bool 记住我 { get; set; } = true;
        public bool 首次登录 { get; set; } = true;
        public string role { get; set; } = "";
        public string path = "";
        public string UserAgent = "";
        public string Manufacturer { get; set; } = "";
        public string Idiom { get; set; } = "Unsupported";
        public bool showconfirm { get; set; }
        public string confirmtext { get; set; } = "";
        public double maxsize { get; set; }
        public double position { get; set; }
        /// <summary>
        /// Starts as an empty array rather than null, so LabelCreate can test Length and take
        /// element 0 only when Length is above zero.
        /// </summary>
        public XPrinterModel[] CloudPrinters = new XPrinterModel[0];
        private bool _loading;

        /// <summary>
        /// The only member that raises PropertyChanged; every other setter changes its value
        /// without notifying listeners.
        /// </summary>
        public bool loading {
            get { return _loading; }
            set {
                this._loading = value;
                this.RaisePropertyChanged("loading");
            }
        }
        public bool 隐私政策 { get; set; }
        public PlanTaskModel selectedtask { get; set; }

        public FinishModel finish { get; set; }
        public event PropertyChangedEventHandler PropertyChanged;
        public void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

    }
}
