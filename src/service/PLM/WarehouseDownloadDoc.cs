/*
 * Downloads a document from the PLM warehouse service. SendRequest builds request headers from the
 * base64 file id, a login context and a fresh GUID token, posts an empty body to the warehouse URL
 * for the given operation, and returns the raw response stream. The login context comes from a
 * separate POST to the cloud user-validation endpoint, and that call is made every time
 * WarehouseCTX is read, so each request logs in again before downloading. Both base URLs are read
 * from app settings when the object is constructed.
 */
using System.IO.Compression;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace MES.Service.service.PLM;

public class WarehouseDownloadDoc
{
    /// <summary>
    /// Base URL of the cloud service used for login; the same URL is also embedded in the CTX
    /// value.
    /// </summary>
    private readonly string _cloudUrl = util.AppsettingsUtility.Settings.K3CloudUrl;
    /// <summary>
    /// Base URL of the document warehouse; RequestUrl appends the operation name to it.
    /// </summary>
    private readonly string _warehouse = util.AppsettingsUtility.Settings.PlmWarehouseUrl;

    /// <summary>
    ///   获取金蝶文档系统访问的授权参数
    /// </summary>
    private string WarehouseCTX
    {
        get
        {
            Dictionary<string, string> header = new Dictionary<string, string>();
            // Login payload sent as the JSON body of the user-validation call; Lcid 2052 is the
            // Windows locale id for Simplified Chinese.
            var result =
                "{\"ap1\":{ \"AcctID\":\"<ACCT_ID>\",\"Username\":\"Administrator\",\"Password\":\"<PASSWORD>\",\"Lcid\":2052,\"AuthenticateType\":1,\"PasswordIsEncrypted\":\"false\",\"ClientInfo\":{\"ClientType\":8}}}";
            var a = GetResponse(
                _cloudUrl + "/Kingdee.BOS.ServiceFacade.ServicesStub.User.UserService.ValidateLoginInfo.common.kdsvc", result,
                header);
            var resonse = (HttpWebResponse)a;
            var resultMessag = new StreamReader(resonse.GetResponseStream(), Encoding.UTF8).ReadToEnd();
            // The reply must contain a Context object with a UserToken, otherwise the indexer
            // chain throws here instead of returning a context.
            var responseResult = JObject.Parse(resultMessag)["Context"];
            var UserToken = responseResult["UserToken"].ToString();
            // The CTX value has the form LoginUrl=cloud url&KDServiceSessionId=session id, using
            // the top-level KDSVCSessionId field of the reply; the next line base64-encodes it as
            // UTF-8.
            var authCys = string.Format("LoginUrl={0}&KDServiceSessionId={1}", _cloudUrl, JObject.Parse(resultMessag)["KDSVCSessionId"]);
            var ctx = Convert.ToBase64String(Encoding.UTF8.GetBytes(authCys));
            return ctx;
        }
    }

    /// <summary>
    /// 获取请求token
    /// </summary>
    private string Token
    {
        get
        {
            // A new random GUID on each read, so every request carries a different token.
            var result = Guid.NewGuid().ToString();
            return result;
        }
    }

    /// <summary>
    /// 将文件id转化为bse64位
    /// </summary>
    /// <param name="fileId">文件id，形如 0e85226336b215d7&1&ncdata_038ba9192d9c466f9fbfa7276eed78d2</param>
    /// <returns></returns>
    private string GetFileId(string fileId)
    {
        // Example: "a&1&b" is encoded as UTF-8 and becomes "YSYxJmI=".
        return Convert.ToBase64String(Encoding.UTF8.GetBytes(fileId));
    }

    /// <summary>
    ///   发送文档系统下载请求
    /// </summary>
    /// <param name="op">Download 下载请求</param>
    /// <param name="fileId">金蝶文档系统 形如 0e85226336b215d7&1&ncdata_038ba9192d9c466f9fbfa7276eed78d2</param>
    public Stream SendRequest(string op, string fileId)
    {
        // Reading WarehouseCTX while building these headers performs the login round trip before
        // the download request is sent.
        var header = new Dictionary<string, string>
        {
            { "FileID", GetFileId(fileId) },
            { "CTX", WarehouseCTX },
            { "token", Token },
            { "PLM_ACCESS_TYPE", "pure" }
        };
        // The body is an empty string, so the request goes out with a Content-Length of 0.
        var result = PostDataViaHttpWebRequest(RequestUrl(op), string.Empty, header, !op.Equals("Download"));
        return result;
    }

    private string RequestUrl(string op)
    {
        return _warehouse + "/" + op;
    }

    private HttpWebResponse GetResponse(string url
, string bodyJson
, Dictionary<string, string> header
)
    {
        var body = Encoding.UTF8.GetBytes(bodyJson);

        var httpWRequest = (HttpWebRequest)WebRequest.Create(url);

        httpWRequest.Method = "POST";
        httpWRequest.ContentType = "application/json";
        httpWRequest.ContentLength = body.Length;

        if (header != null)
        {
            foreach (var kv in header)
                httpWRequest.Headers.Add(kv.Key, kv.Value);
        }

        // The body must be fully written before GetResponse below, because that call sends the
        // request.
        using (var requestStream = httpWRequest.GetRequestStream())
        {
            requestStream.Write(body, 0, body.Length);
            requestStream.Close();
        }
        HttpWebResponse response = null;
        // 网页返回
        try
        {
            // A WebException is caught here and rethrown to the caller.
            response = (HttpWebResponse)httpWRequest.GetResponse();
        }
        catch (WebException ex)
        {
            string str = null;
            if (ex.Response!=null)
            {
                str = ((HttpWebResponse)ex.Response).StatusDescription;
            }
            // The original WebException is rethrown unchanged, so an HTTP error status reaches the
            // caller with its stack and response intact.
            throw;
        }
        return response;
    }

    private Stream PostDataViaHttpWebRequest(
        string url
        , string bodyJson
        , Dictionary<string, string> header
        , bool isGetContent
    )
    {
        var response = GetResponse(url, bodyJson, header);

        // The stream belongs to the response; the caller must read and dispose it to release the
        // connection.
        var result = response.GetResponseStream();
        Console.WriteLine(result);
        return result;
    }

}
