/*
 * Sends a JSON POST to Url and returns the response body as text. Content is wrapped in an
 * envelope that carries a request id and a timestamp. The call blocks until the reply is read.
 */
using System;
using System.Text;
using System.IO;
using System.Net;
using System.Web;
using Newtonsoft.Json.Linq;

namespace MES.Service.Dto.webApi.RealTimeInventory
{
    /// <summary>
    /// HTTP请求类
    /// </summary>
    public class HttpClientEx
    {
        /// <summary>
        /// 请求地址
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// 请求正文
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// Static, so every instance and thread shares it, and cookies set by one response go out
        /// on later requests.
        /// </summary>
        private static CookieContainer Cookie = new CookieContainer();

        /// <summary>
        /// 发送请求并返回响应正文
        /// </summary>
        public string AsyncRequest()
        {
            var request = WebRequest.Create(Url) as HttpWebRequest;
            request.Method = "POST";
            request.ContentType = "application/json";
            request.CookieContainer = Cookie;
            // 600000 ms is ten minutes.
            request.Timeout = 600000;
            using (var stream = request.GetRequestStream())
            {
                JObject rss = new JObject();
                rss.Add("format", 1);
                rss.Add("useragent", "ApiClient");
                // The request id is the hash of a new GUID's string, so it differs on each call.
                rss.Add("rid", Guid.NewGuid().ToString().GetHashCode().ToString());
                // Content is added as a string value, so any JSON in it is escaped.
                rss.Add("parameters", Content);
                rss.Add("timestamp", DateTime.Now);
                rss.Add("v", "1.0");
                string str = rss.ToString();
                byte[] buf = Encoding.UTF8.GetBytes(str);
                stream.Write(buf, 0, buf.Length);
                stream.Flush();
            }

            // Throws WebException on a failing status.
            using (var stream = request.GetResponse().GetResponseStream())
            {
                using (var reader = new StreamReader(stream))
                {
                    return reader.ReadToEnd();
                }
            }
        }
    }
}
