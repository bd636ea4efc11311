/*
 * Holds state shared across the application: client, corporation, tree and server lookup tables,
 * callback slots that UI code fills in, and one set of JSON options used by the serializer helpers
 * here. UpdateUI raises Notify with a method, a corp key and data, and subscribers such as
 * myNotify filter those calls by corp. The constructor builds the JSON options and a map of page
 * types by short name, and creates a one-second timer. ProcError and ProcErrorEx pull the file and
 * line out of an exception's stack trace; the first posts a report to an error-log service, and
 * the second returns a short text.
 */
using System.Collections.Concurrent;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Unicode;
using System.Timers;
using hyData;
using Microsoft.JSInterop;
using punch.ClassLib;
using punch.Data;

namespace punch.Data;

public class GlobalData
{
    public string 版本 { set; get; } = "1.0.0";

    public NavItem[] toptool { set; get; } = new NavItem[0]; //顶部工具栏

    public Action<NavItem> topitemclicked { set; get; }

    public System.Timers.Timer timer;

    public double maxsize;
    public double position;
    public bool haspopup;

    #region 权限
    public Dictionary<string, myInfo> corplist { get; set; } = new(); //企业客户
    public ConcurrentDictionary<string, myInfo> clients { get; set; } = new();
    public ConcurrentDictionary<string, grClient> clientgr = new();

    #endregion
    public ConcurrentDictionary<string, ServerData> serverdata { set; get; } = new();

    public string[] 免排产线 = new string[0];

    public string[] roles { get; set; } = new string[] { "系统", "经理", "财务", "生产", "营业" }; //角色
    public string[] systemuser = new string[] { "xy", "zz" };

    public ConcurrentDictionary<string, TreeData> treedata = new();
    public List<TreeData> treedatao = new();

    public ConcurrentDictionary<string, string> clientcorp = new();//客户端所属帐套

    public ConcurrentDictionary<string, ClientModel> printclients = new();

    public string[] initmethod = new string[] { "getparts", "getlibs", "getprocs" };

    public bool lastupdateed = true;

    public Dictionary<string, Type> p_pages { get; set; } = new();
    public GlobalData(代码 h)
    {
        this.h = h;
        this.timer = new(1000);

        // Allowing every Unicode range writes non-ASCII text such as Chinese names unescaped, and
        // the null naming policies keep property and dictionary key names exactly as declared.
        jo = new System.Text.Json.JsonSerializerOptions() { Encoder = JavaScriptEncoder.Create(UnicodeRanges.All) };
        jo.PropertyNamingPolicy = null;
        jo.DictionaryKeyPolicy = null;

        var nn = "punch.Razor.Pages.";
        // Keys are the full name minus the prefix, so type punch.Razor.Pages.Index is stored under
        // "Index".
        this.p_pages = this.GetType().Assembly.ExportedTypes.Where(p => p.FullName.StartsWith(nn)).ToDictionary(p => p.FullName[nn.Length..]);
    }

    void Timer_Elapsed(object sender, ElapsedEventArgs e)
    {
    }


    public readonly 代码 h;

    /// <summary>
    /// The server's cache (PUNCH_REDIS), connected on first use.
    /// </summary>
    readonly Lazy<StackExchange.Redis.ConnectionMultiplexer> redis = new(() => StackExchange.Redis.ConnectionMultiplexer.Connect((Environment.GetEnvironmentVariable("PUNCH_REDIS") ?? "localhost") + ",abortConnect=false"));
    /// <summary>
    /// Each read asks the shared multiplexer for a database handle. abortConnect=false lets the
    /// connection object be created while the server is down and keep retrying, and an unset
    /// PUNCH_REDIS falls back to localhost.
    /// </summary>
    public StackExchange.Redis.IDatabase redisdb => redis.Value.GetDatabase();

    public readonly System.Text.Json.JsonSerializerOptions jo;

    /// <summary>
    /// Week 1 starts on January 1 and later weeks start on Monday, so if January 1 is a Sunday it
    /// alone is week 1 and Monday January 2 begins week 2.
    /// </summary>
    public int Week(DateTime t) => System.Globalization.CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(t, System.Globalization.CalendarWeekRule.FirstDay, DayOfWeek.Monday);

    /// <summary>
    /// The 1 ms delay makes enumeration asynchronous before the first element; the elements are
    /// then yielded in array order.
    /// </summary>
    public async IAsyncEnumerable<T> ToAsync<T>(T[] d)
    {
        await Task.Delay(1);
        foreach (var c in d)
        {
            yield return c;
        }
    }


    public Action<string> 冲压数据更新 { set; get; }

    public Dictionary<string, string> zh = new();

    #region 通知

    /// <summary>
    /// Subscribers run synchronously on the caller's thread, in subscription order; the
    /// empty-string defaults reach them unchanged.
    /// </summary>
    public void UpdateUI(string method = "", string corp = "", string data = "") 	//更新界面
    {
        if (this.Notify != null)
        {
            this.Notify?.Invoke(method, corp, data);
        }	//处理订阅消息
    }

    public event Action<string, string, string> Notify;

    public event PropertyChangedEventHandler PropertyChanged;
    public void RaisePropertyChanged(string propertyName)
    {
        if (this.PropertyChanged != null)
            this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }

    #endregion

    public Action takepaper { set; get; }
    public Action takephoto { set; get; }
    public Action takeqrcode { set; get; }
    public Action<string> qrcode { set; get; }

    public Action<string, string, bool, Action<bool>> alert { set; get; }
    public Action<string> cropedphoto { set; get; }
    public Action<byte[]> cropedbytes { set; get; }

    public Action<string> keydown { set; get; }

    public Action<int> VIBRATE { set; get; }

    public Action closeapp { set; get; }

    #region 其他

    /// <summary>
    /// Maps each public property name to its [Display] Name; properties without the attribute, or
    /// whose Name is null, are dropped by the Where.
    /// </summary>
    public Dictionary<string, string> getdisplayname<T>()
    {
        return typeof(T).GetProperties().ToDictionary(p => p.Name, t =>
        {
            var da = t.GetCustomAttributes(typeof(DisplayAttribute), false);
            if (da.Length > 0) return (da[0] as DisplayAttribute).Name;
            return null;
        }).Where(p => p.Value != null).ToDictionary(p => p.Key, t => t.Value);
    }


    /// <summary>
    /// Being async void, callers cannot await it, and the empty catch discards every failure,
    /// including a failed post.
    /// </summary>
    public async void ProcError(Exception ex)
    {
        try
        {
            string line = "";
            string file = "";
            List<string> ss = new();
            if (!string.IsNullOrEmpty(ex.StackTrace))
            {
                var s = ex.StackTrace.Split(new string[] { " in ", ":line ", " 位置 ", "行号", " 위치 ", "행" }, StringSplitOptions.RemoveEmptyEntries);
                if (s.Length > 2)
                {
                    file = s[^2];
                    line = s[^1];
                }
            }
            ss.Add(ex.GetType().Name);

            string msg = ex.Message;
            if (ex.InnerException != null) msg += "/" + ex.InnerException.Message;

            var d = new { Method = ss.ToArray(), Line = line, File = file, Msg = msg, t = DateTime.Now };
            // PUNCH_ERRORLOG supplies the base address; the fixed path is appended to it.
            var url = new Uri((Environment.GetEnvironmentVariable("PUNCH_ERRORLOG") ?? "https://errorlog.example") + "/api/workwx/errorlog");
            {
                using var wc = new HttpClient();
                // StringContent sends the JSON as UTF-8 text/plain.
                HttpContent content = new StringContent(this.JsonSerialize(d));
                await wc.PostAsync(url, content, default);

            }
        }
        catch { }
    }

    /// <summary>
    /// Returns "line:filename". With file "C:\src\x.cs" and line "42" the result is "42:x.cs", and
    /// with no location found it is ":".
    /// </summary>
    public string ProcErrorEx(Exception ex)
    {
        string msg = "";
        try
        {
            string line = "";
            string file = "";
            List<string> ss = new();
            if (!string.IsNullOrEmpty(ex.StackTrace))
            {
                var s = ex.StackTrace.Split(new string[] { " in ", ":line ", " 位置 ", "行号", " 위치 ", "행" }, StringSplitOptions.RemoveEmptyEntries);
                if (s.Length > 2)
                {
                    file = s[^2];
                    line = s[^1];
                }
            }
            ss.Add(ex.GetType().Name);

            msg = ex.Message;
            if (ex.InnerException != null) msg += "/" + ex.InnerException.Message;

            // Only the text after the last backslash is kept, so a path that uses forward slashes
            // stays whole.
            msg = line + ":" + file.Split('\\').Last();
        }
        catch { }

        return msg;
    }

    public string NJsonSerialize(object d) => JsonSerializer.Serialize(d, jo);

    public T NJsonDeserialize<T>(string d) => System.Text.Json.JsonSerializer.Deserialize<T>(d, jo);

    public string JsonSerialize(object d) => System.Text.Json.JsonSerializer.Serialize(d, jo);

    public byte[] JsonSerializeByte(object d) => System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(d, jo);
    public T JsonDeserialize<T>(string d) => System.Text.Json.JsonSerializer.Deserialize<T>(d, jo);

    public T JsonDeserialize<T>(byte[] d) => System.Text.Json.JsonSerializer.Deserialize<T>(d, jo);

    /// <summary>
    /// A new options instance is built on each call, and the camelCase policy makes property Name
    /// read from the JSON key "name".
    /// </summary>
    public T JsonDeserializeWeb<T>(string d) => System.Text.Json.JsonSerializer.Deserialize<T>(d,
        new JsonSerializerOptions()
        {
            Encoder = JavaScriptEncoder.Create(UnicodeRanges.All),
            PropertyNamingPolicy = JsonNamingPolicy.CamelCase
        }
    );


    /// <summary>
    /// Copies each non-null property of s onto the writable property of d with the same name when
    /// the values differ, then calls d's RaisePropertyChanged with that name if d has one. Null
    /// source values never overwrite d, and the value types must match or SetValue throws.
    /// </summary>
    public void CopyObjectHasData(object s, object d)
    {
        var od = s.GetType().GetProperties();
        Dictionary<string, System.Reflection.PropertyInfo> s2 = new();
        var rpc = d.GetType().GetMethod("RaisePropertyChanged");
        foreach (var p in d.GetType().GetProperties())
        {
            if (p.CanWrite) s2[p.Name] = p;
        }
        foreach (var p in od)
        {
            var v = p.GetValue(s);
            if (v != null && s2.ContainsKey(p.Name))
            {
                var v2 = s2[p.Name].GetValue(d);
                // Equals is the source value's own; reference types without an override compare by
                // instance, so a distinct but equal-looking object is still copied.
                if (!v.Equals(v2))
                {
                    s2[p.Name].SetValue(d, v);
                    if (rpc != null) rpc.Invoke(d, new string[] { p.Name });
                }
            }
        }


    }
    #endregion
    /// <summary>
    /// [JSInvokable] lets JavaScript call appevent through a DotNetObjectReference to an instance
    /// of this class.
    /// </summary>
    public class AppEventModel
    {
        [JSInvokable]
        public void appevent(string method, string id, string v)
        {
            if (Notify != null)
            {
                Notify(method, id, v).ConfigureAwait(false);
            }
        }

        public event Func<string, string, string, Task> Notify;
    }

    public Action<string, string, string> printlabel { set; get; }
}
