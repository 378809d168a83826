using System;
using System.IO;
using System.Collections.Generic;
using System.Net;
using System.IO;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using MES.Service.Modes;
using System.Net;
using System.IO;
using System.Text;
using System.Collections.Generic;


namespace ConsoleApp1
{
    /// <summary>
    /// Logs into the ERP cloud on every request and then posts to the file store with the resulting
    /// session context in a header.
    /// </summary>
    public class WarehouseDownloadDoc
    {
        /// <summary>
        /// 云环境地址
        /// </summary>
        private string _cloudUrl = "http://203.0.113.10/k3cloud";

        /// <summary>
        /// 仓库地址
        /// </summary>
        private string _warehouse = "http://192.168.30.251/CloudPLMWarehouse";
 

        /// <summary>
        /// 举例：IKcW3HamWdsvstRC
        /// 用于创建cookie
        /// </summary>
        private string WarehouseCTX
        {
            // Each read of this property performs a fresh login round trip; nothing is cached
            // between calls.
            get {
                //用户登录认证;
                string loginRequestJson = @"{""ap1"":{ ""AcctID"":""YOUR_ACCT_ID"",""Username"":""Administrator"",""Password"":""YOUR_PASSWORD"",""Lcid"":2052,""AuthenticateType"":1,""PasswordIsEncrypted"":""false"",""ClientInfo"":{""ClientType"":8}}}";
                // GetResponse rethrows the WebException when the request fails, so a failed
                // login surfaces here with the server's error.
                string loginResponseJson = new StreamReader(GetResponse($"{_cloudUrl}/Kingdee.BOS.ServiceFacade.ServicesStub.User.UserService.ValidateLoginInfo.common.kdsvc", loginRequestJson, new Dictionary<string, string>()).GetResponseStream(), Encoding.UTF8).ReadToEnd();
                JObject jObjectKingdeeResponse = JObject.Parse(loginResponseJson);
                // The user token is read but discarded; only the session id below goes into the
                // context.
                jObjectKingdeeResponse["Context"]["UserToken"].ToString();
                var ctx = $"LoginUrl={_cloudUrl}&KDServiceSessionId={jObjectKingdeeResponse["KDSVCSessionId"].ToString()}";
                // The file store expects the context as Base64 of the UTF-8 query string, e.g.
                // "LoginUrl=...&KDServiceSessionId=..." encoded whole.
                return Convert.ToBase64String(Encoding.UTF8.GetBytes(ctx));
            }
        }

        /// <summary>
        /// 将$文件编码后设置到fileId参数
        /// 文件编码
        /// </summary>
        /// <param name="fileId"></param>
        /// <returns></returns>
        private string GetFileId(string fileId)
        {
            //将"$文件"Base64编码后设置到fileId参数
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(fileId));
        }



        /// <summary>
        /// 令牌
        /// </summary>
        /// <returns></returns>
        private string Token => Guid.NewGuid().ToString();

        /// <summary>
        /// 请求
        /// </summary>
        /// <param name="op"></param>
        /// <param name="fileId">$文件JSON信息字符串</param>
        /// <returns></returns>
        public Stream SendRequest(string op, string fileId)
        {
            // Header names must match what the file store reads; FileID and CTX are both Base64
            // text, and the token is a new GUID per call.
            Dictionary<string, string> header = new Dictionary<string, string>()
            {
                { "FileID", GetFileId(fileId) },
                { "CTX", WarehouseCTX },
                { "token", Token },
                { "PLM_ACCESS_TYPE", "pure" }
            };

            // The comparison is case-sensitive, so only the exact op "Download" yields false; the
            // flag is passed on but not used by PostDataViaHttpWebRequest.
            var isGetContent = !op.Equals("Download");
            return PostDataViaHttpWebRequest(RequestUrl(op), string.Empty, header, isGetContent);
        }

        /// <summary>
        /// web 请求地址
        /// </summary>
        /// <param name="op"></param>
        /// <returns></returns>
        private string RequestUrl(string op)
        {
            // No separator handling: an op starting with "/" produces a double slash.
            return _warehouse + "/" + op;
        }

        /// <summary>
        /// 请求
        /// </summary>
        /// <param name="url"></param>
        /// <param name="bodyJson"></param>
        /// <param name="header"></param>
        /// <returns></returns>
        private HttpWebResponse GetResponse(string url, string bodyJson, Dictionary<string, string> header)
        {
            //UTF8编码，可变长编码方式，它是拉丁文各种字母和其他语言各种字符的统一编码。
            //带参数的字符串转为字节
            byte[] bytes = Encoding.UTF8.GetBytes(bodyJson);

            // HttpWebRequest is used here rather than HttpClient; one request object per call, not
            // reused.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";

            //MIME类型：赋值给HTTP头ContentType则HTTP GET方法则消息体的二进制数据被序列化成对应的MIME类型
            //MIMI是(MultipurposeInternetMailExtensions)多功能Internet邮件扩充服务
            //它是一种多用途网际邮件扩充协议
  
            //HTTP协议规定POST提交的数据必须放在消息体中，
            //使用json格式发送数据
            request.ContentType = "application/json";
            // Length is the UTF-8 byte count, not the character count, so multibyte text in the
            // body is sized correctly.
            request.ContentLength = (long)bytes.Length;

            // A null header dictionary is allowed and simply adds no headers.
            if (header != null)
                foreach (KeyValuePair<string, string> kv in header)
                    request.Headers.Add(kv.Key, kv.Value);

            // The body must be fully written before GetResponse is called, otherwise the request
            // is sent incomplete.
            using (Stream reqStream = request.GetRequestStream())
            {
                reqStream.Write(bytes, 0, bytes.Length);        //写入消息体
                reqStream.Close();
            }

            HttpWebResponse response = null;

            try
            {
                // Non-success status codes throw WebException, which is caught below.
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException err)
            {
                // The status description is read and discarded; the exception is passed on to the
                // caller in every error case.
                if (err.Response != null)
                    _ = ((HttpWebResponse)err.Response).StatusDescription;
                throw;
            }
            return response;
        }

        /// <summary>
        /// 通过HttpWebRequest上传数据
        /// </summary>
        /// <param name="url"></param>
        /// <param name="bodyJson"></param>
        /// <param name="header"></param>
        /// <param name="isGetContent"></param>
        /// <returns></returns>
        private Stream PostDataViaHttpWebRequest(string url, string bodyJson, Dictionary<string, string> header, bool isGetContent)
        {
            // Throws the WebException from GetResponse when the request fails; the caller owns and
            // must dispose the returned stream.
            return GetResponse(url, bodyJson, header).GetResponseStream();
        }
    }
}
