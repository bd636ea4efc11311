namespace punch.Data
{
    /// <summary>
    /// 本地存储: LocalStorageService keeps each key in a file, JsStorageService in the browser's localStorage.
    /// </summary>
    public interface ILocalStorageService
    {
        bool ContainKey(string key);
        ValueTask<bool> ContainKeyAsync(string key);
        T GetItem<T>(string key);
        ValueTask<T> GetItemAsync<T>(string key);
        bool SetItem<T>(string key, T data);
        ValueTask<bool> SetItemAsync<T>(string key, T data);
        ValueTask<bool> DelItemAsync(string key);
    }
}
