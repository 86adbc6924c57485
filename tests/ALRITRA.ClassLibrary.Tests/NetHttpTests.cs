using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace ALRITRA.ClassLibrary.Tests
{
    /// <summary>Job 3: NetHelper's HTTP GET and POST helpers against a loopback HttpListener.</summary>
    public class NetHttpTests : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly string _base;

        public NetHttpTests()
        {
            _base = "http://127.0.0.1:" + FreePort() + "/";
            _listener.Prefixes.Add(_base);
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        // /echo answers "METHOD query|content-type|body" in UTF-8, any other path 404.
        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = _listener.GetContext(); } catch { return; }
                string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                byte[] answer;
                if (ctx.Request.Url.AbsolutePath == "/echo")
                    answer = Encoding.UTF8.GetBytes(ctx.Request.HttpMethod + " " + ctx.Request.Url.Query + "|" + ctx.Request.ContentType + "|" + body);
                else
                {
                    ctx.Response.StatusCode = 404;
                    answer = Encoding.UTF8.GetBytes("missing");
                }
                ctx.Response.OutputStream.Write(answer, 0, answer.Length);
                ctx.Response.Close();
            }
        }

        public void Dispose() { _listener.Close(); }

        [Fact]
        public void GetsAndPostsThroughEveryHelper()
        {
            Assert.Equal("GET ?a=1|application/x-www-form-urlencoded|", NetHelper.CreateGetHttpResult(_base + "echo?a=1"));
            Assert.Equal("POST |application/x-www-form-urlencoded|{\"名\":\"值\"}", NetHelper.CreatePostHttpResult(_base + "echo", "{\"名\":\"值\"}"));
            Assert.Equal("GET ?b=2||", NetHelper.GetHtmlClient(_base + "echo?b=2"));
            Assert.Equal("GET ?c=3||", NetHelper.GetHtmlRequest(_base + "echo?c=3"));
        }

        [Fact]
        public void FailuresGiveEmptyTextOrThrow()
        {
            string closed = "http://127.0.0.1:" + FreePort() + "/echo";
            Assert.Equal("", NetHelper.CreateGetHttpResult(_base + "nothing"));
            Assert.Equal("", NetHelper.CreateGetHttpResult(closed));
            Assert.Equal("", NetHelper.CreatePostHttpResult(closed, "a=1"));
            Assert.Throws<WebException>(() => NetHelper.CreatePostHttpResult(_base + "nothing", "a=1", Encoding.UTF8));
            Assert.Throws<WebException>(() => NetHelper.GetHtmlRequest(_base + "nothing"));
        }
    }
}
