/*
 * Implements ILocalStorageService on the browser's localStorage through JS interop, storing each
 * value as JSON text. The async methods await the interop calls. The sync methods call Invoke
 * directly when the runtime is an IJSInProcessRuntime and otherwise block on the async call's
 * Result. Both paths serialize with the shared options, so a value written by one path reads back
 * through the other.
 */
using Microsoft.JSInterop;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Unicode;

namespace punch.Data;


public class JsStorageService : ILocalStorageService
{
    JsonSerializerOptions jo;
    private readonly IJSRuntime js;

    public JsStorageService(IJSRuntime js)
    {
        jo = new JsonSerializerOptions
        {
            Encoder = JavaScriptEncoder.Create(UnicodeRanges.All)
        };
        this.js = js;
    }

    /// <summary>
    /// 异步检查key是否存在
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
    public async ValueTask<bool> ContainKeyAsync(string key)
    {
        // Calls hasOwnProperty on the localStorage object itself, so it is true only for keys that
        // were stored. ConfigureAwait(false) lets the continuation resume off the caller's
        // context.
        return await js.InvokeAsync<bool>("localStorage.hasOwnProperty", key)
            .ConfigureAwait(false);
    }
    /// <summary>
    /// 异步取key的值
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="key"></param>
    /// <returns></returns>
    public async ValueTask<T> GetItemAsync<T>(string key)
    {
        // Checking the key first costs two interop round trips per read but returns default for a
        // missing key without calling getItem.
        if (await ContainKeyAsync(key))
        {
            string json = await js.InvokeAsync<string>("localStorage.getItem", key)
                .ConfigureAwait(false);
            // An empty stored string also maps to default, because deserializing empty input would
            // throw.
            return string.IsNullOrEmpty(json) ? default : JsonDeserialize<T>(json);
        }
        else
        {
            return default;
        }
    }

    /// <summary>
    /// 异步设置值 返回为true
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="key"></param>
    /// <param name="data"></param>
    /// <returns></returns>
    public async ValueTask<bool> SetItemAsync<T>(string key, T data)
    {
        string json = JsonSerialize(data);
        // The value reaches localStorage already serialized, so the browser stores exactly the
        // JSON text.
        await js.InvokeVoidAsync("localStorage.setItem", key, json)
            .ConfigureAwait(false);
        return true;
    }

    /// <summary>
    /// 序列化
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="d"></param>
    /// <returns></returns>
    private string JsonSerialize<T>(T d) => JsonSerializer.Serialize(d, jo);

    /// <summary>
    /// 反序列化
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="d"></param>
    /// <returns></returns>
    private T JsonDeserialize<T>(string d) => JsonSerializer.Deserialize<T>(d, jo);

    /// <summary>
    /// 异步获取浏览器类型
    /// </summary>
    /// <returns></returns>
    public async ValueTask<string> GetAgentAsync()
    {
        return await js.InvokeAsync<string>("zz.getAgent");
    }

    /// <summary>
    /// 异步删除key
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
    public async ValueTask<bool> DelItemAsync(string key)
    {
        await js.InvokeVoidAsync("localStorage.removeItem", key).ConfigureAwait(false);
        return true;
    }

    public T GetItem<T>(string key)
    {
        // Unlike GetItemAsync there is no existence check here. getItem returns null for a missing
        // key, and IsNullOrEmpty turns that into default.
        string r = js is IJSInProcessRuntime ip
            ? ip.Invoke<string>("localStorage.getItem", key)
            : js.InvokeAsync<string>("localStorage.getItem", key).Result;

        return string.IsNullOrEmpty(r) ? default : JsonDeserialize<T>(r);
    }

    public bool SetItem<T>(string key, T data)
    {
        string json = JsonSerialize(data);
        // The interop call is not awaited, so true is returned before the browser write has
        // completed.
        js.InvokeVoidAsync("localStorage.setItem", key, json);
        return true;
    }

    public bool ContainKey(string key)
    {
        return js is IJSInProcessRuntime ip
            ? ip.Invoke<bool>("localStorage.hasOwnProperty", key)
            : js.InvokeAsync<bool>("localStorage.hasOwnProperty", key).Result;
    }

    public bool DelItem(string key)
    {
        // As in SetItem, the removal is started but not awaited, and the method always reports
        // true.
        js.InvokeVoidAsync("localStorage.removeItem", key);
        return true;
    }

    public string GetAgent() => js is IJSInProcessRuntime ip
        ? ip.Invoke<string>("zz.getAgent")
        : js.InvokeAsync<string>("zz.getAgent").Result;

}
