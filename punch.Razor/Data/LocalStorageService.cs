/*
 * Implements the same storage interface on the local file system. Each key becomes a file name in
 * the user's application-data folder, and the file holds the value as JSON written with the same
 * all-Unicode encoder. The async variants use async file reads and writes where the API offers
 * them. Existence checks and deletes stay synchronous and are wrapped in Task.FromResult. Agent
 * queries return a fixed string instead of asking a browser.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Text.Json;
using System.Text.Unicode;
using System.Text.Encodings.Web;
using System.IO;
using static System.Environment;

namespace punch.Data
{
    /// <summary>
    /// 本地文件存储服务
    /// </summary>
    public class LocalStorageService : ILocalStorageService
    {
        /// <summary>
        /// Shares the encoder setting of the browser-backed service, so non-ASCII text is written
        /// to files unescaped.
        /// </summary>
        JsonSerializerOptions jo;
        public LocalStorageService()
        {
            jo = new JsonSerializerOptions
            {
                Encoder = JavaScriptEncoder.Create(UnicodeRanges.All)
            };
        }
        /// <summary>
        /// 异步检查key是否存在
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public async ValueTask<bool> ContainKeyAsync(string key)
        {
            // File.Exists runs synchronously; Task.FromResult only wraps the finished result.
            return await Task.FromResult(File.Exists(getpath(key)));
        }

        public bool ContainKey(string key)
        { return File.Exists(getpath(key)); }

        /// <summary>
        /// 取key的值
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="key"></param>
        /// <returns></returns>
        public T GetItem<T>(string key)
        {
            // A missing file yields default. An empty file still reaches the deserializer, which
            // throws on empty input, whereas GetItemAsync returns default for it.
            if (ContainKey(key))
            {
                string json = File.ReadAllText(getpath(key));
                return JsonDeserialize<T>(json);
            }
            else
            {
                return default;
            }
        }

        /// <summary>
        /// 异步取key的值
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="key"></param>
        /// <returns></returns>
        public async ValueTask<T> GetItemAsync<T>(string key)
        {
            // The existence check is synchronous even in the async path; only the read itself is
            // awaited.
            if (!ContainKey(key))
            {
                return default;
            }
            string json = await File.ReadAllTextAsync(getpath(key));
            return string.IsNullOrEmpty(json) ? default : JsonDeserialize<T>(json);
        }

        /// <summary>
        /// 设置值 返回为true
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="key"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool SetItem<T>(string key, T data)
        {
            string json = JsonSerialize(data);
            // WriteAllText creates the file or replaces all of its contents. The target folder
            // must already exist, or the call throws.
            File.WriteAllText(getpath(key), json);
            return true;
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
            await File.WriteAllTextAsync(getpath(key), json);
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
        /// Removes every ".config" substring from the application-data path before appending the
        /// key. For example, "/home/u/.config" becomes "/home/u/", and key "k" resolves to
        /// "/home/u/k". The key is not checked, so a rooted key replaces the folder entirely under
        /// Path.Combine.
        /// </summary>
        public string getpath(string filename) => Path.Combine(GetFolderPath(SpecialFolder.ApplicationData).Replace(".config", ""), filename);

        public string GetAgent()
        {
            // Returns a fixed agent string so callers get a value without any browser.
            return "BindingMobile";
        }

        public async ValueTask<string> GetAgentAsync()
        {
            return await Task.FromResult("BindingMobile");
        }

        public bool DelItem(string key)
        {
            // File.Delete does not throw for a missing file, so deleting an absent key still
            // returns true.
            File.Delete(getpath(key));
            return !File.Exists(getpath(key));
        }


        public async ValueTask<bool> DelItemAsync(string key)
        {
            File.Delete(getpath(key));
            return await Task.FromResult(!File.Exists(getpath(key)));
        }
    }
}
