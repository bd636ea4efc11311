/*
 * An ILocalStorageService kept in a dictionary of JSON strings, so values go through
 * System.Text.Json just as they would when stored; each async member wraps its sync twin.
 */
using System.Text.Json;
using punch.Data;

namespace Server.Tests;

/// <summary>
/// The client's local storage kept in memory, so a test starts with none.
/// </summary>
class 内存存储 : ILocalStorageService
{
    readonly Dictionary<string, string> d = new();
    public bool ContainKey(string key) => d.ContainsKey(key);
    public ValueTask<bool> ContainKeyAsync(string key) => ValueTask.FromResult(ContainKey(key));
    /// <summary>
    /// A missing key throws KeyNotFoundException, so callers check ContainKey first.
    /// </summary>
    public T GetItem<T>(string key) => JsonSerializer.Deserialize<T>(d[key]);
    public ValueTask<T> GetItemAsync<T>(string key) => ValueTask.FromResult(GetItem<T>(key));
    public bool SetItem<T>(string key, T data) { d[key] = JsonSerializer.Serialize(data); return true; }
    public ValueTask<bool> SetItemAsync<T>(string key, T data) => ValueTask.FromResult(SetItem(key, data));
    /// <summary>
    /// Gives false when the key was not there.
    /// </summary>
    public ValueTask<bool> DelItemAsync(string key) => ValueTask.FromResult(d.Remove(key));
}
