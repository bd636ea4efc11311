using Microsoft.AspNetCore.SignalR.Client;

namespace hyData
{
    /// <summary>
    /// The SignalR hub of the server: ServerData registers the pushes on connection and starts it.
    /// </summary>
    public class 代码
    {
        public HubConnection connection { get; set; }

        /// <summary>
        /// 关联公司 and other replies of the hub: (method, data).
        /// </summary>
        public Action<string, string> 回调 { get; set; }

        /// <summary>
        /// Builds the connection (not started) to the hub at PUNCH_HUB; the id ("punch,corp,name,user")
        /// goes as the query string clientid (SignalR keeps "id" for itself), where the server reads
        /// who the client is.
        /// </summary>
        public void setsignalr(string id)
        {
            var hub = Environment.GetEnvironmentVariable("PUNCH_HUB") ?? "https://signalrhub.example/punchhub";
            connection = new HubConnectionBuilder().WithUrl(hub + "?clientid=" + Uri.EscapeDataString(id)).Build();
        }

        /// <summary>
        /// The pushed JSON has the declared property names, as GlobalData.jo reads them.
        /// </summary>
        public T JsonDeserialize<T>(byte[] d) => System.Text.Json.JsonSerializer.Deserialize<T>(d);
    }
}
