using System;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using Newtonsoft.Json.Linq;
using Tests.Shared;

namespace ALRITRA.ClassLibrary.Tests
{
    /// <summary>
    /// Starts stubs/WechatServer in this process, once, on the port that App.config points the WeChat
    /// hosts at, and gives the tests its data file, an access token and a site with the pages that need
    /// a request (JS-SDK config, inbound push, uploads). The Wechat test classes share it in one collection,
    /// so they run one after another.
    /// </summary>
    public static class WechatFixture
    {
        // read from the file: under Mono, ConfigurationManager.AppSettings is empty here once HttpRuntime has started
        private static readonly KeyValueConfigurationCollection Settings = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings;
        public static readonly string Base = Settings["api.weixin.qq.com"].Value;
        public static readonly JObject Data;
        private static readonly Lazy<AspNetHost> site = new Lazy<AspNetHost>(StartSite);

        static WechatFixture()
        {
            WechatServer.Server.Start(new Uri(Base).Port);
            Data = JObject.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WechatServer.json")));
            // the stand-in's HTTPS certificate is self-signed
            ServicePointManager.ServerCertificateValidationCallback = (sender, cert, chain, errors) => ((HttpWebRequest)sender).Address.Host == "127.0.0.1";
        }

        public static string AppId { get { return (string)Data["apps"][0]["appid"]; } }
        public static string Secret { get { return (string)Data["apps"][0]["secret"]; } }
        public static string OpenId { get { return (string)Data["users"][0]["openid"]; } }
        public static string OpenId2 { get { return (string)Data["users"][1]["openid"]; } }
        public static JToken Component { get { return Data["components"][0]; } }
        public static JToken Merchant { get { return Data["merchants"][0]; } }

        public static string Token()
        {
            return WechatApi.GetAccessToken(AppId, Secret);
        }

        /// <summary>Opens an authorization page as the user's browser would (at the stand-in) and returns the query it is sent back with.</summary>
        public static NameValueCollection Authorize(string url)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Base + new Uri(url).PathAndQuery);
            request.AllowAutoRedirect = false;
            using (WebResponse response = request.GetResponse())
                return HttpUtility.ParseQueryString(new Uri(response.Headers["Location"]).Query);
        }

        /// <summary>Lower-case hex SHA-1 of the UTF-8 text.</summary>
        public static string Sha1(string text)
        {
            return string.Concat(SHA1.Create().ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));
        }

        /// <summary>Upper-case hex MD5 of the UTF-8 text.</summary>
        public static string Md5(string text)
        {
            return string.Concat(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("X2")));
        }

        public static AspNetHost Site { get { return site.Value; } }
        public static string SiteDir { get; private set; }

        private static AspNetHost StartSite()
        {
            SiteDir = AspNetHost.CreateSite(string.Concat(Settings.AllKeys.Select(k => "<add key=\"" + k + "\" value=\"" + Settings[k].Value + "\" />")));
            string head = "<%@ Page Language=\"C#\" %><%@ Import Namespace=\"ALRITRA.ClassLibrary\" %>";
            File.WriteAllText(Path.Combine(SiteDir, "jsconfig.aspx"), head
                + "<% string ticket = WechatApi.GetTicket(WechatApi.GetAccessToken(Request[\"appid\"], Request[\"secret\"])); %><%= ticket %>\n"
                + "<%= WechatApi.GetJsConfigJson(false, Request[\"appid\"], ticket, \"chooseWXPay\", \"scanQRCode\") %>");
            File.WriteAllText(Path.Combine(SiteDir, "push.aspx"), head
                + "<% if (!WechatApi.CheckSignature(Request[\"signature\"], Request[\"timestamp\"], Request[\"nonce\"], \"WxToken\")) Response.Write(\"invalid signature\");"
                + " else { CallbackData data = WechatApi.GetCallbackData(Context); Response.Write(WechatApi.AutoRespondTextMessage(data, \"收到：\" + data.Content)); } %>");
            File.WriteAllText(Path.Combine(SiteDir, "upload.aspx"), head
                + "<%= Request[\"type\"] == \"img\" ? WechatApi.UploadImage(Request[\"token\"], \"~/\" + Request[\"file\"])"
                + " : WechatApi.UploadFile(Request[\"token\"], \"~/\" + Request[\"file\"], (MediaType)Enum.Parse(typeof(MediaType), Request[\"type\"])) %>");
            return AspNetHost.Start(SiteDir);
        }

        /// <summary>Uploads bytes as a file of the site through upload.aspx; gives the media id (or the image URL for type "img").</summary>
        public static string Upload(string token, string type, string file, byte[] content)
        {
            AspNetHost host = Site;
            File.WriteAllBytes(Path.Combine(SiteDir, file), content);
            return host.Get("upload.aspx", "token=" + token + "&type=" + type + "&file=" + file).Trim();
        }
    }
}
