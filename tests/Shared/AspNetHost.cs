// Test helper: hosts ASP.NET pages in-process (xsp4 from Debian fails at start under this Mono).
// The site lives in a temp folder whose bin/ holds the test's assemblies; requests go through
// HttpRuntime.ProcessRequest with a worker request that carries a method, a body, cookies and a User-Agent,
// and the cookies the site sets (ASP.NET_SessionId included) are kept for the next request.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Hosting;

namespace Tests.Shared
{
    public class AspNetHost : MarshalByRefObject
    {
        public static string CreateSite(string webConfigAppSettings = "")
        {
            string dir = Path.Combine(Path.GetTempPath(), "site-" + Guid.NewGuid().ToString("N"));
            string bin = Path.Combine(dir, "bin");
            Directory.CreateDirectory(bin);
            foreach (string f in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
                if (f.EndsWith(".dll") || f.EndsWith(".pdb"))
                    File.Copy(f, Path.Combine(bin, Path.GetFileName(f)));
            File.WriteAllText(Path.Combine(dir, "web.config"),
                "<?xml version=\"1.0\"?><configuration><appSettings>" + webConfigAppSettings +
                "</appSettings><system.web><compilation debug=\"true\" /><sessionState mode=\"InProc\" cookieless=\"false\" /><customErrors mode=\"Off\" /></system.web></configuration>");
            return dir;
        }

        public static AspNetHost Start(string siteDir)
        {
            return (AspNetHost)ApplicationHost.CreateApplicationHost(typeof(AspNetHost), "/", siteDir);
        }

        public override object InitializeLifetimeService() { return null; }

        private readonly Dictionary<string, string> _cookies = new Dictionary<string, string>();

        private readonly Dictionary<string, string> _headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public void SetCookie(string name, string value) { _cookies[name] = value; }

        /// <summary>A request header sent with every later request (null removes it).</summary>
        public void SetHeader(string name, string value) { if (value == null) _headers.Remove(name); else _headers[name] = value; }

        private Dictionary<string, string> _responseHeaders = new Dictionary<string, string>();

        /// <summary>A header of the last response (null when it had none).</summary>
        public string ResponseHeader(string name) { string value; return _responseHeaders.TryGetValue(name, out value) ? value : null; }

        public string Get(string page, string query = "")
        {
            return Send("GET", page, query, null, null);
        }

        public string Post(string page, string query, string contentType, byte[] body)
        {
            return Send("POST", page, query, contentType, body);
        }

        public string PostForm(string page, string form)
        {
            return Post(page, "", "application/x-www-form-urlencoded", Encoding.UTF8.GetBytes(form));
        }

        /// <summary>A multipart/form-data body with one file field and optional text fields.</summary>
        public static byte[] Multipart(string boundary, string field, string fileName, byte[] content, params string[] nameValues)
        {
            return Multipart(boundary, field, fileName, MimeMapping.GetMimeMapping(fileName), content, nameValues);
        }

        /// <summary>The same, with the file part's content type.</summary>
        public static byte[] Multipart(string boundary, string field, string fileName, string fileContentType, byte[] content, params string[] nameValues)
        {
            MemoryStream ms = new MemoryStream();
            Action<string> w = s => { byte[] b = Encoding.UTF8.GetBytes(s); ms.Write(b, 0, b.Length); };
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
                w("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + nameValues[i] + "\"\r\n\r\n" + nameValues[i + 1] + "\r\n");
            w("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + field + "\"; filename=\"" + fileName + "\"\r\nContent-Type: " + fileContentType + "\r\n\r\n");
            ms.Write(content, 0, content.Length);
            w("\r\n--" + boundary + "--\r\n");
            return ms.ToArray();
        }

        private string Send(string verb, string page, string query, string contentType, byte[] body)
        {
            StringWriter output = new StringWriter();
            Request req = new Request(page, query, output, verb, contentType, body,
                string.Join("; ", _cookies.Select(c => c.Key + "=" + c.Value)), _headers);
            HttpRuntime.ProcessRequest(req);
            req.Done.WaitOne(30000);
            _responseHeaders = req.ResponseHeaders;
            foreach (string setCookie in req.SetCookies)
            {
                string pair = setCookie.Split(';')[0];
                int eq = pair.IndexOf('=');
                if (eq > 0) _cookies[pair.Substring(0, eq).Trim()] = pair.Substring(eq + 1);
            }
            return output.ToString();
        }

        private class Request : SimpleWorkerRequest
        {
            private readonly string _verb, _contentType, _cookie;
            private readonly byte[] _body;
            private readonly Dictionary<string, string> _headers;
            public readonly List<string> SetCookies = new List<string>();
            public readonly Dictionary<string, string> ResponseHeaders = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            public readonly System.Threading.ManualResetEvent Done = new System.Threading.ManualResetEvent(false);

            public Request(string page, string query, TextWriter output, string verb, string contentType, byte[] body, string cookie, Dictionary<string, string> headers)
                : base(page, query, output)
            {
                _verb = verb; _contentType = contentType; _body = body; _cookie = cookie; _headers = headers;
            }

            public override string GetHttpVerbName() { return _verb; }

            public override string GetKnownRequestHeader(int index)
            {
                if (index == HeaderCookie) return _cookie;
                if (index == HeaderContentType) return _contentType;
                if (index == HeaderContentLength) return _body == null ? null : _body.Length.ToString();
                string value;
                if (_headers.TryGetValue(GetKnownRequestHeaderName(index), out value)) return value;
                if (index == HeaderUserAgent) return "Mozilla/5.0";
                return base.GetKnownRequestHeader(index);
            }

            public override string GetUnknownRequestHeader(string name)
            {
                string value;
                return _headers.TryGetValue(name, out value) ? value : base.GetUnknownRequestHeader(name);
            }

            public override string[][] GetUnknownRequestHeaders()
            {
                return _headers.Where(h => GetKnownRequestHeaderIndex(h.Key) < 0).Select(h => new[] { h.Key, h.Value }).ToArray();
            }

            public override byte[] GetPreloadedEntityBody() { return _body; }
            public override bool IsEntireEntityBodyIsPreloaded() { return true; }
            public override int ReadEntityBody(byte[] buffer, int size) { return 0; }

            public override void SendKnownResponseHeader(int index, string value)
            {
                if (index == HeaderSetCookie) SetCookies.Add(value);
                ResponseHeaders[GetKnownResponseHeaderName(index)] = value;
                base.SendKnownResponseHeader(index, value);
            }

            public override void SendUnknownResponseHeader(string name, string value)
            {
                if (string.Equals(name, "Set-Cookie", StringComparison.OrdinalIgnoreCase)) SetCookies.Add(value);
                ResponseHeaders[name] = value;
                base.SendUnknownResponseHeader(name, value);
            }

            public override void SendResponseFromFile(string filename, long offset, long length)
            {
                byte[] data = File.ReadAllBytes(filename);
                SendResponseFromMemory(data.Skip((int)offset).Take(length < 0 ? data.Length : (int)length).ToArray(), length < 0 ? data.Length - (int)offset : (int)length);
            }

            public override void EndOfRequest()
            {
                base.EndOfRequest();
                Done.Set();
            }
        }
    }
}
