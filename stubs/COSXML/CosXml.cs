// Stand-in for the object-store SDK (namespace COSXML) that punch.Data.qcloud calls; the SDK is not
// served here. Only the members qcloud calls. Each object is a file {PUNCH_COS_DIR}/{bucket}/{key}
// (default folder: punch-cos in the temp folder), where a run can read it.
using COSXML.Auth;
using COSXML.CosException;
using COSXML.Model;
using COSXML.Model.Bucket;
using COSXML.Model.Object;

namespace COSXML
{
    public class CosXmlConfig
    {
        public class Builder
        {
            /// <summary>
            /// These setters ignore their argument and Build gives an empty config in this stub,
            /// whereas the SDK's builder keeps the scheme, region and logging setting for the
            /// client.
            /// </summary>
            public Builder IsHttps(bool https) => this;
            public Builder SetRegion(string region) => this;
            public Builder SetDebugLog(bool debug) => this;
            public CosXmlConfig Build() => new();
        }
    }

    public interface CosXml
    {
        GetObjectBytesResult GetObject(GetObjectBytesRequest request);
        CosResult PutObject(PutObjectRequest request);
        CosResult DeleteObject(DeleteObjectRequest request);
        GetBucketResult GetBucket(GetBucketRequest request);
    }

    public class CosXmlServer : CosXml
    {
        /// <summary>
        /// The config and the credentials are ignored here: each call works on local files instead
        /// of sending a signed request to the service.
        /// </summary>
        public CosXmlServer(CosXmlConfig config, QCloudCredentialProvider provider) { }

        static string folder(string bucket) => Path.Combine(Environment.GetEnvironmentVariable("PUNCH_COS_DIR") ?? Path.Combine(Path.GetTempPath(), "punch-cos"), bucket);

        static string file(CosRequest r) => Path.Combine(folder(r.bucket), r.key.TrimStart('/'));

        public GetObjectBytesResult GetObject(GetObjectBytesRequest request)
        {
            if (!File.Exists(file(request))) throw new CosServerException("NoSuchKey " + request.key);
            return new GetObjectBytesResult { content = File.ReadAllBytes(file(request)) };
        }

        public CosResult PutObject(PutObjectRequest request)
        {
            if (request.data == null) throw new CosClientException("InvalidArgument: data = null");
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(file(request)));
                File.WriteAllBytes(file(request), request.data);
            }
            catch (IOException e)
            {
                // The store cannot be reached, as a failed request is reported to the caller.
                throw new CosClientException(e.Message);
            }
            return new CosResult { httpMessage = "OK" };
        }

        public CosResult DeleteObject(DeleteObjectRequest request)
        {
            if (File.Exists(file(request))) File.Delete(file(request));
            return new CosResult { httpMessage = "No Content" };
        }

        public GetBucketResult GetBucket(GetBucketRequest request)
        {
            var root = folder(request.bucket);
            var keys = Directory.Exists(root) ? Directory.GetFiles(root, "*", SearchOption.AllDirectories).Select(f => Path.GetRelativePath(root, f).Replace('\\', '/')) : [];
            // Every matching key comes back in one list in this stub, whereas the service's bucket
            // listing returns at most one page of keys per request.
            return new GetBucketResult { listBucket = new ListBucket { contentsList = keys.Where(k => k.StartsWith(request.prefix.TrimStart('/'))).Select(k => new ListBucket.Contents { key = k }).ToList() } };
        }
    }
}

namespace COSXML.Auth
{
    public abstract class QCloudCredentialProvider { }

    public class DefaultQCloudCredentialProvider(string secretId, string secretKey, long durationSecond) : QCloudCredentialProvider { }
}

namespace COSXML.CosException
{
    public class CosClientException(string message) : Exception(message) { }

    public class CosServerException(string message) : Exception(message)
    {
        public string GetInfo() => Message;
    }
}

namespace COSXML.Model
{
    public abstract class CosRequest(string bucket, string key)
    {
        public string bucket = bucket;
        public string key = key;
    }

    public class CosResult
    {
        public string httpMessage;
    }

    public class GetObjectBytesResult : CosResult
    {
        public byte[] content;
    }

    public class GetBucketResult : CosResult
    {
        public ListBucket listBucket;
    }

    public class ListBucket
    {
        public List<Contents> contentsList;

        public class Contents
        {
            public string key;
        }
    }
}

namespace COSXML.Model.Object
{
    public class GetObjectBytesRequest(string bucket, string key) : CosRequest(bucket, key) { }

    public class PutObjectRequest(string bucket, string key, byte[] data) : CosRequest(bucket, key)
    {
        public byte[] data = data;
    }

    public class DeleteObjectRequest(string bucket, string key) : CosRequest(bucket, key) { }
}

namespace COSXML.Model.Bucket
{
    public class GetBucketRequest(string bucket) : CosRequest(bucket, "")
    {
        public string prefix = "";

        public void SetPrefix(string prefix) => this.prefix = prefix;
    }
}
