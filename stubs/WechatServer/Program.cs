// Stand-in for the outside servers that ALRITRA.ClassLibrary calls: the WeChat official-account API
// (api.weixin.qq.com), its upload host (file.api.weixin.qq.com), WeChat Pay v2 (api.mch.weixin.qq.com)
// and the two IP-lookup services (int.dpool.sina.com.cn, city.ip138.com). It is a plain console
// program, not the platform: apps, users, the component platform, merchants and IP ranges come from
// WechatServer.json; tokens, tickets, media, templates, QR tickets, cards and codes, stores, WiFi
// devices and pay orders are kept in memory; every answer is built from that state and the request.
// Plain HTTP on http://127.0.0.1:<port>/ serves every host but the pay host; the pay host is served
// over HTTPS on <port>+1 (SslStream with a self-signed certificate made by openssl), which asks for a
// client certificate: red packets and coupons need one whose CN is the merchant id.
// It also serves the user's side that the library only links to or leaves to the WeChat client: the
// OAuth page /connect/oauth2/authorize and /cgi-bin/componentloginpage (the app's first user, or the
// component's authorizer, agrees at once and is redirected with a code) and /pay/confirm?prepay_id=
// (the payer pays the order).
// The library reaches it through appSettings keyed by host name, e.g.
// <add key="api.weixin.qq.com" value="http://127.0.0.1:18731" />, <add key="api.mch.weixin.qq.com" value="https://127.0.0.1:18732" />.
// Usage: mono WechatServer.exe <port> [data file]
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WechatServer
{
    public class Req
    {
        public string Path, Host, RemoteIp, ClientCert;
        public bool Tls;
        public NameValueCollection Query;
        public byte[] Raw;
        public string ContentType;
        public string Body { get { return Encoding.UTF8.GetString(Raw); } }
        public JObject Json { get { return JObject.Parse(Body); } }
        public string Q(string name) { return Query[name]; }
        public string Base { get { return "http://" + Host; } }
    }

    public class Reply
    {
        public int Status = 200;
        public string Location, ContentType = "text/plain; charset=utf-8";
        public byte[] Body = new byte[0];
    }

    public partial class Server
    {
        static readonly object Lock = new object();
        static readonly Random Rnd = new Random();
        static readonly Dictionary<string, Dictionary<string, JObject>> Store = new Dictionary<string, Dictionary<string, JObject>>();
        static readonly Dictionary<string, Func<Req, object>> Routes = new Dictionary<string, Func<Req, object>>();
        static JObject Data;

        public static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            Start(port, args.Length > 1 ? args[1] : null);
            Console.WriteLine("WechatServer: http://127.0.0.1:" + port + "/ and https://127.0.0.1:" + (port + 1) + "/");
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Starts both listeners in the background and returns.</summary>
        public static void Start(int port, string dataFile = null)
        {
            Data = JObject.Parse(File.ReadAllText(dataFile ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WechatServer.json")));
            MapMp();
            MapCards();
            MapPay();
            HttpListener http = new HttpListener();
            http.Prefixes.Add("http://127.0.0.1:" + port + "/");
            http.Start();
            Background(() => { HttpListenerContext c = http.GetContext(); ThreadPool.QueueUserWorkItem(_ => Serve(c)); });
            X509Certificate2 cert = MakeCert("127.0.0.1", Path.Combine(Path.GetTempPath(), "wechatserver-" + port + ".p12"), "wechat");
            TcpListener tls = new TcpListener(IPAddress.Loopback, port + 1);
            tls.Start();
            Background(() => { TcpClient c = tls.AcceptTcpClient(); ThreadPool.QueueUserWorkItem(_ => ServeTls(c, cert)); });
        }

        /// <summary>A self-signed certificate with its private key, written by openssl as a PKCS#12 file.</summary>
        public static X509Certificate2 MakeCert(string cn, string path, string password)
        {
            OpenSsl("req -x509 -newkey rsa:2048 -nodes -days 365 -subj /CN=" + cn + " -keyout " + path + ".key -out " + path + ".crt");
            OpenSsl("pkcs12 -export -in " + path + ".crt -inkey " + path + ".key -out " + path + " -passout pass:" + password
                + " -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1");
            File.Delete(path + ".key");
            File.Delete(path + ".crt");
            return new X509Certificate2(path, password);
        }

        static void OpenSsl(string args)
        {
            using (Process p = Process.Start(new ProcessStartInfo("openssl", args) { UseShellExecute = false, RedirectStandardError = true }))
            {
                p.StandardError.ReadToEnd();
                p.WaitForExit();
            }
        }

        static void Background(Action loop)
        {
            new Thread(() => { while (true) loop(); }) { IsBackground = true }.Start();
        }

        static void Serve(HttpListenerContext c)
        {
            MemoryStream body = new MemoryStream();
            c.Request.InputStream.CopyTo(body);
            Reply reply = Handle(new Req
            {
                Path = c.Request.Url.AbsolutePath, Query = c.Request.QueryString, Raw = body.ToArray(), ContentType = c.Request.ContentType,
                Host = c.Request.Headers["Host"], RemoteIp = c.Request.RemoteEndPoint.Address.ToString()
            });
            c.Response.StatusCode = reply.Status;
            if (reply.Location != null) c.Response.RedirectLocation = reply.Location;
            c.Response.ContentType = reply.ContentType;
            c.Response.ContentLength64 = reply.Body.Length;
            c.Response.OutputStream.Write(reply.Body, 0, reply.Body.Length);
            c.Response.Close();
        }

        /// <summary>One HTTP/1.1 request over TLS; the client certificate's subject goes with it.</summary>
        static void ServeTls(TcpClient client, X509Certificate2 cert)
        {
            try
            {
                string subject = null;
                using (client)
                using (SslStream ssl = new SslStream(client.GetStream(), false, (s, cc, ch, e) => { subject = cc == null ? null : cc.Subject; return true; }))
                {
                    ssl.AuthenticateAsServer(cert, true, SslProtocols.Tls12, false);
                    string head = "";
                    while (!head.EndsWith("\r\n\r\n"))
                    {
                        int b = ssl.ReadByte();
                        if (b < 0) return;
                        head += (char)b;
                    }
                    string[] lines = head.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                    Dictionary<string, string> headers = lines.Skip(1).Select(l => l.Split(new[] { ':' }, 2))
                        .ToDictionary(p => p[0].Trim().ToLower(), p => p[1].Trim());
                    if (headers.ContainsKey("expect")) Write(ssl, Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"));
                    byte[] body = new byte[headers.ContainsKey("content-length") ? int.Parse(headers["content-length"]) : 0];
                    for (int n = 0; n < body.Length;) n += ssl.Read(body, n, body.Length - n);
                    Uri uri = new Uri("https://" + headers["host"] + lines[0].Split(' ')[1]);
                    Reply reply = Handle(new Req
                    {
                        Path = uri.AbsolutePath, Query = HttpUtility.ParseQueryString(uri.Query), Raw = body, Host = headers["host"],
                        RemoteIp = ((IPEndPoint)client.Client.RemoteEndPoint).Address.ToString(), ClientCert = subject, Tls = true
                    });
                    Write(ssl, Encoding.ASCII.GetBytes("HTTP/1.1 " + reply.Status + " OK\r\nContent-Type: " + reply.ContentType
                        + "\r\nContent-Length: " + reply.Body.Length + "\r\nConnection: close\r\n\r\n"));
                    Write(ssl, reply.Body);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("WechatServer TLS: " + ex.Message);
            }
        }

        static void Write(Stream s, byte[] b)
        {
            s.Write(b, 0, b.Length);
            s.Flush();
        }

        static Reply Handle(Req r)
        {
            object result;
            lock (Lock)
            {
                try
                {
                    Func<Req, object> route;
                    if (!Routes.TryGetValue(r.Path, out route))
                        return new Reply { Status = 404, Body = Encoding.UTF8.GetBytes("no such path: " + r.Path) };
                    result = route(r);
                }
                catch (Exception ex)
                {
                    result = r.Tls ? (object)PayFail("XML格式错误") : Err(47001, "data format error: " + ex.Message);
                }
            }
            if (result is Reply) return (Reply)result;
            if (result is JObject) return Text(((JObject)result).ToString(Formatting.None), "application/json; charset=utf-8");
            return Text((string)result, "text/plain; charset=utf-8");
        }

        static Reply Text(string text, string contentType, Encoding encoding = null)
        {
            return new Reply { ContentType = contentType, Body = (encoding ?? Encoding.UTF8).GetBytes(text) };
        }

        static void Open(string path, Func<Req, object> f)
        {
            Routes[path] = f;
        }

        /// <summary>A path called with the access_token of an account (its own or an authorizer's).</summary>
        static void Api(string path, Func<Req, string, object> f)
        {
            Routes[path] = r =>
            {
                JObject token = Get("token", r.Q("access_token"));
                return token == null ? Err(40001, "invalid credential, access_token is invalid or not latest") : f(r, (string)token["appid"]);
            };
        }

        static JObject Get(string kind, string id)
        {
            Dictionary<string, JObject> d;
            JObject o;
            return id != null && Store.TryGetValue(kind, out d) && d.TryGetValue(id, out o) ? o : null;
        }

        static JObject Put(string kind, string id, JObject o)
        {
            if (!Store.ContainsKey(kind)) Store[kind] = new Dictionary<string, JObject>();
            Store[kind][id] = o;
            return o;
        }

        static List<JObject> All(string kind, Func<JObject, bool> where)
        {
            return Store.ContainsKey(kind) ? Store[kind].Values.Where(where).ToList() : new List<JObject>();
        }

        /// <summary>An entry of a list in the data file.</summary>
        static JObject Find(string list, string key, string value)
        {
            return Data[list].Children<JObject>().FirstOrDefault(o => (string)o[key] == value);
        }

        static JObject User(string appid, string openid)
        {
            return Data["users"].Children<JObject>().FirstOrDefault(u => (string)u["appid"] == appid && (string)u["openid"] == openid);
        }

        static string NewId(int length, string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789")
        {
            return new string(Enumerable.Range(0, length).Select(i => chars[Rnd.Next(chars.Length)]).ToArray());
        }

        static long Now()
        {
            return (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
        }

        static JObject Ok(params object[] nameValues)
        {
            JObject j = new JObject { ["errcode"] = 0, ["errmsg"] = "ok" };
            for (int i = 0; i + 1 < nameValues.Length; i += 2) j[(string)nameValues[i]] = JToken.FromObject(nameValues[i + 1]);
            return j;
        }

        static JObject Err(int code, string msg)
        {
            return new JObject { ["errcode"] = code, ["errmsg"] = msg };
        }
    }
}
