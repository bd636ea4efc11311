/*
 * Wraps a Tencent Cloud COS client bound to one bucket and region for downloading images as data
 * URIs, uploading bytes, deleting objects and listing keys by prefix. getdata and deldata prefix
 * their key with the fixed folder from getpath. Uploads and the other deletes use the key exactly
 * as passed, so callers must match the key form to the method. Failures are handled differently:
 * getdata yields an empty array, setdata returns message text, delpath logs and returns false, and
 * the remaining calls let SDK exceptions reach the caller.
 */
using COSXML;
using COSXML.Auth;
using COSXML.CosException;
using COSXML.Model.Object;
using System;
using System.Linq;
using System.Transactions;

namespace punch.Data;

public class qcloud
{
    readonly CosXml cosXml;
    string bucket = "examplebucket-0000000000";
    /// <summary>
    /// Folder prefix that getpath adds in front of relative keys.
    /// </summary>
    readonly string co = "lots";
    public qcloud()
    {
        string region = "ap-beijing";
        // Lifetime of the temporary credentials in seconds; 600 is ten minutes.
        long durationSecond = 600;
        string secretId = "<SecretId>";
        string secretKey = "<SecretKey>";
        // Every request goes over HTTPS, and SDK debug logging is turned off.
        CosXmlConfig config = new CosXmlConfig.Builder().IsHttps(true).SetRegion(region).SetDebugLog(false).Build();
        QCloudCredentialProvider cosCredentialProvider = new DefaultQCloudCredentialProvider(secretId, secretKey, durationSecond);
        this.cosXml = new CosXmlServer(config, cosCredentialProvider);//，CosXmlServer对象实例
    }
    /// <summary>
    /// 返回cos的下载路径
    /// </summary>
    /// <param name="url"></param>
    /// <returns></returns>
    private string getpath(string url)
    {
        // For example, "a.png" becomes "lots/a.png".
        return co + "/" + url;
    }
    /// <summary>
    /// 从cos中获取byte[]数据
    /// </summary>
    /// <param name="url"></param>
    /// <returns></returns>
    private byte[] getdata(string url)
    {
        // Any exception, including a missing object, is swallowed and returned as an empty array.
        try
        {
            string p = getpath(url);
            GetObjectBytesRequest request = new GetObjectBytesRequest(bucket, p);
            return cosXml.GetObject(request).content;
        }
        catch
        {
            return new byte[] { };
        }
    }
    /// <summary>
    /// 返回base64图片
    /// </summary>
    /// <param name="url"></param>
    /// <returns></returns>
    public string getimg(string url)
    {
        byte[] bs = getdata(url);
        // An empty download becomes "". The data URI always claims PNG, whatever bytes were
        // fetched.
        return (bs.Length > 0) ? "data:image/png;base64," + Convert.ToBase64String(bs) : "";
    }
    /// <summary>
    /// 根据url上传byte[]图片
    /// </summary>
    /// <param name="url"></param>
    /// <param name="bs"></param>
    /// <returns></returns>
    public string uploadimg(string url, byte[] bs)
    {
        // No folder prefix is added and nothing is caught, so SDK exceptions propagate. The result
        // is the response's HTTP message.
        PutObjectRequest putObjectRequest = new PutObjectRequest(bucket, url, bs);
        return cosXml.PutObject(putObjectRequest).httpMessage;
    }

    /// <summary>
    /// 根据url上传byte[]数据
    /// </summary>
    /// <param name="url"></param>
    /// <param name="bs"></param>
    /// <returns></returns>
    public string setdata(string url, byte[] bs)
    {
        string r = "";
        try
        {
            PutObjectRequest putObjectRequest = new PutObjectRequest(bucket, url, bs);
            r = cosXml.PutObject(putObjectRequest).httpMessage;
        }
        catch (CosClientException clientEx)
        {
            // On failure the error text is returned in place of the HTTP message, so callers must
            // inspect the string to tell success from failure.
            r = "存储客户端错误" + clientEx;
        }
        catch (CosServerException serverEx)
        {
            r = "存储服务端错误" + serverEx.GetInfo();
        }
        return r;
    }

    /// <summary>
    /// 根据url删除图片
    /// </summary>
    /// <param name="url"></param>
    /// <returns></returns>
    public bool deldata(string url)
    {
        // The only delete that adds the folder prefix; it reports true whenever no exception is
        // thrown.
        string p = getpath(url);
        DeleteObjectRequest deleteObjectRequest = new DeleteObjectRequest(bucket, p);
        cosXml.DeleteObject(deleteObjectRequest);
        return true;
    }
    /// <summary>
    /// 删除后台文件
    /// </summary>
    /// <param name="url"></param>
    /// <returns></returns>
    public bool deldeliverydata(string url)
    {
        // Uses the key verbatim, unlike deldata.
        DeleteObjectRequest deleteObjectRequest = new DeleteObjectRequest(bucket, url);
        cosXml.DeleteObject(deleteObjectRequest);
        return true;
    }

    /// <summary>
    /// 清理静态文件 的url 写完整
    /// </summary>
    /// <param name="url"></param>
    public bool delaiimage(string url)
    {
        DeleteObjectRequest deleteObjectRequest = new DeleteObjectRequest(bucket, url);
        // Counts as success only when the response message is "No Content", the reason phrase for
        // HTTP 204.
        return cosXml.DeleteObject(deleteObjectRequest).httpMessage == "No Content";
    }
    /// <summary>
    /// 批量删除一个目录，里面的文件
    /// </summary>
    /// <param name="path"></param>
    /// <returns></returns>
    public bool delpath(string path)
    {
        try
        {
            // Only keys ending in ".png" are deleted, because getfiles filters on that extension.
            // Other files under the prefix stay.
            foreach (string f in getfiles(path))
            {
                DeleteObjectRequest deleteObjectRequest = new DeleteObjectRequest(bucket, f);
                cosXml.DeleteObject(deleteObjectRequest);
            }
            DeleteObjectRequest deleteObjectRequest2 = new DeleteObjectRequest(bucket, path);
            // The result reflects only this final delete of the path key itself.
            return cosXml.DeleteObject(deleteObjectRequest2).httpMessage == "No Content";

        }
        catch (CosClientException clientEx)
        {
            Console.WriteLine("CosClientException: " + clientEx);
        }
        catch (CosServerException serverEx)
        {
            Console.WriteLine("CosServerException: " + serverEx.GetInfo());
        }
        return false;
    }

    /// <summary>
    /// 获取path文件下的png文件列表，返回文件名列表
    /// </summary>
    /// <param name="path"></param>
    /// <returns></returns>
    public string[] getfiles(string path)
    {
        COSXML.Model.Bucket.GetBucketRequest getBucketRequest = new COSXML.Model.Bucket.GetBucketRequest(bucket);
        // The match is a plain string prefix, so "a" also matches "ab/x.png". Only the contents of
        // this single listing response are used.
        getBucketRequest.SetPrefix(path);

        /*返回下载路径*/
        return (from p in cosXml.GetBucket(getBucketRequest).listBucket.contentsList where p.key.EndsWith(".png") select p.key).ToArray();

    }

    /// <summary>
    /// 获取path文件下的文件列表，所有文件
    /// </summary>
    /// <param name="path"></param>
    /// <returns></returns>
    public string[] getimgfiles(string path)
    {
        // Unlike getfiles, there is no extension filter, so every key under the prefix is
        // returned.
        COSXML.Model.Bucket.GetBucketRequest getBucketRequest = new COSXML.Model.Bucket.GetBucketRequest(bucket);
        getBucketRequest.SetPrefix(path);
        /*返回下载路径*/
        return (from p in cosXml.GetBucket(getBucketRequest).listBucket.contentsList select p.key).ToArray();

    }
}
