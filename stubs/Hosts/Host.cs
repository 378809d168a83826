// Base of the HTTP host stand-ins (servers the code calls that can't be reached from here): an
// HttpListener bound to 127.0.0.1 on the port its caller gives, answering each request.
using System.Collections.Specialized;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace Hosts
{
    public abstract class Host : IDisposable
    {
        private readonly HttpListener _listener = new();

        protected Host(int port)
        {
            Url = $"http://127.0.0.1:{port}";
            _listener.Prefixes.Add(Url + "/");
            _listener.Start();
            Task.Run(Serve);
        }

        /// <summary>http://127.0.0.1:port, without a trailing slash.</summary>
        public string Url { get; }

        protected record Reply(int Status, string ContentType, byte[] Body);

        protected abstract Reply Answer(string path, NameValueCollection query, NameValueCollection headers, string body);

        protected static Reply Json(object value, int status = 200) =>
            new(status, "application/json; charset=utf-8", Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(value)));

        protected static Reply NotFound() => new(404, "text/plain", Encoding.UTF8.GetBytes("Not Found"));

        private async Task Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = await _listener.GetContextAsync(); }
                catch (Exception) { return; }
                using var response = context.Response;
                Reply reply;
                try
                {
                    var body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    lock (this) reply = Answer(context.Request.Url.AbsolutePath, context.Request.QueryString, context.Request.Headers, body);
                }
                catch (Exception e)
                {
                    reply = new Reply(500, "text/plain", Encoding.UTF8.GetBytes(e.Message));
                }
                // No keep-alive: a later host may get this port, and a pooled connection would
                // still reach the closed listener.
                response.KeepAlive = false;
                response.StatusCode = reply.Status;
                response.ContentType = reply.ContentType;
                response.ContentLength64 = reply.Body.Length;
                response.OutputStream.Write(reply.Body);
            }
        }

        public void Dispose() => _listener.Close();
    }
}
