using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using Tests.Shared;
using Xunit;

namespace SelveNo.Tools.Tests
{
    public class WebTests
    {
        private static readonly byte[] Png = Convert.FromBase64String(
            "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8z8BQDwAEhQGAhKmMIQAAAABJRU5ErkJggg==");

        [Fact]
        public void UploadsPostedFilesWithTypeChecks()
        {
            // an absolute folder is taken as given, not put under IMGPATH
            string site = AspNetHost.CreateSite("<add key=\"IMGPATH\" value=\"img/\" />");
            File.WriteAllText(Path.Combine(site, "upload.aspx"),
                "<%@ Page Language=\"C#\" %><form runat=\"server\"><input type=\"file\" id=\"f\" runat=\"server\" /></form><% if (IsPostBack) {" +
                " string dir = Request.PhysicalApplicationPath + \"up/\", n = Request[\"n\"]; int kb = int.Parse(Request[\"kb\"]); %>" +
                "[<%= SelveNo.Tools.Utils.UploadImg(Request.Files[\"f\"], dir, \"i\" + n, kb) %>|<%= SelveNo.Tools.Utils.Upload_MP3(f, dir, \"m\" + n, kb) %>|<%= SelveNo.Tools.Utils.Upload_RAR(f, dir, \"r\" + n, kb) %>]<% } %>");
            AspNetHost host = AspNetHost.Start(site);
            // posted back as a browser does, with the form's view state, so that the file input gets its file
            string viewState = Regex.Match(host.Get("upload.aspx"), "id=\"__VIEWSTATE\" value=\"([^\"]*)\"").Groups[1].Value;
            Func<string, string, string, byte[], string> post = (q, name, ct, body) =>
            {
                string page = host.Post("upload.aspx", q, "multipart/form-data; boundary=XyZ", AspNetHost.Multipart("XyZ", "f", name, ct, body, "__VIEWSTATE", viewState));
                return page.Substring(page.IndexOf('['));
            };

            Assert.StartsWith("[i1.png|", post("n=1&kb=10", "a.png", "image/png", Png));
            Assert.Equal(Png, File.ReadAllBytes(Path.Combine(site, "up/i1.png")));
            Assert.StartsWith("[-1|", post("n=2&kb=10", "b.png", "image/png", Encoding.ASCII.GetBytes("not an image")));
            Assert.False(File.Exists(Path.Combine(site, "up/i2.png")));
            Assert.StartsWith("[-1|", post("n=3&kb=10", "e.gif", "text/plain", Png));
            Assert.Equal("[-2|-2|-1]", post("n=4&kb=1", "c.png", "image/png", new byte[2048]));
            Assert.Equal("[-1|m5.mp3|-1]", post("n=5&kb=10", "song.mp3", "audio/mpeg", Encoding.ASCII.GetBytes("ID3\u0003")));
            Assert.EndsWith("|r6.rar]", post("n=6&kb=10", "d.rar", "application/octet-stream", Encoding.ASCII.GetBytes("Rar!")));
            Assert.True(File.Exists(Path.Combine(site, "up/m5.mp3")) && File.Exists(Path.Combine(site, "up/r6.rar")));
        }

        [Fact]
        public void WritesBrowserMessagesFromServerCode()
        {
            string site = AspNetHost.CreateSite();
            File.WriteAllText(Path.Combine(site, "msg.aspx"),
                "<%@ Page Language=\"C#\" %><%@ Import Namespace=\"SelveNo.Tools\" %><script runat=\"server\">" +
                "protected override void OnLoad(System.EventArgs e) { base.OnLoad(e); switch (Request[\"m\"]) {" +
                " case \"msg\": MsgUtils.AlertMsg(\"保存'成功\"); MsgUtils.AlertPageMsg(\"已'保存\", \"/list.aspx\"); MsgUtils.PageLocation(\"/next.aspx\");" +
                "  MsgUtils.AlertWindow(\"提示\"); MsgUtils.AlertWindow(\"提示\", \"/u.aspx\"); MsgUtils.AlertWindow_historyBack(\"返回\"); MsgUtils.AlertWindow_windowClose(\"关闭\"); break;" +
                " case \"alert\": MsgUtils.AlertPageMsg(\"只有提示\"); break;" +
                " case \"quote\": MsgUtils.AlertWindow(Request[\"t\"]); break;" +
                " case \"layerAlertUrl\": Utils.layerAlert(\"好\", \"/x.aspx\"); break;" +
                " case \"layerAlert\": Utils.layerAlert(\"好\"); break;" +
                " case \"layerMsg\": Utils.layerMsg(\"好\"); break;" +
                " case \"layerMsgUrl\": Utils.layerMsg(\"好\", \"/x.aspx\"); break;" +
                " case \"error\": MsgUtils.SaveErrorToUrl(\"/list.aspx\", \"出错了\", \"t\"); break;" +
                " case \"success\": MsgUtils.SaveSuccessToUrl(\"/list.aspx\", \"成功\", \"t\"); break; } }" +
                "</script><form runat=\"server\"></form>");
            AspNetHost host = AspNetHost.Start(site);

            string msg = host.Get("msg.aspx", "m=msg");
            Assert.StartsWith("<Script language='javascript'>alert('系统提示信息：保存成功');</Script>", msg);
            Assert.Contains("alert('已保存');window.location='/list.aspx';", msg);
            Assert.Contains("window.location='/next.aspx';", msg);
            Assert.Contains("<script language=\"javascript\">alert(\"提示\");</script>", msg);
            Assert.Contains("alert(\"提示\");window.location='/u.aspx';</script>", msg);
            Assert.Contains("alert(\"返回\");window.history.back(-1);</script>", msg);
            Assert.Contains("alert(\"关闭\");window.close();</script>", msg);
            Assert.Contains("alert('只有提示');", host.Get("msg.aspx", "m=alert"));
            Assert.Contains("alert(\"第1行\\n\\\"引号\\\"\");</script>", host.Get("msg.aspx", "m=quote&t=" + HttpUtility.UrlEncode("第1行\n\"引号\"")));
            Assert.Contains("<script>layerAlert(\"好\",\"/x.aspx\");</script>", host.Get("msg.aspx", "m=layerAlertUrl"));
            Assert.Contains("<script>layerMsg(\"好\");</script>", host.Get("msg.aspx", "m=layerAlert"));
            Assert.Contains("<script>layerMsg(\"好\");</script>", host.Get("msg.aspx", "m=layerMsg"));
            Assert.Contains("<script>layerMsg(\"好\"); setTimeout(function () {location.href = \"/x.aspx\";}, 2000);</script>", host.Get("msg.aspx", "m=layerMsgUrl"));
            Assert.Contains("SaveError.aspx?msgInfo=" + HttpUtility.UrlEncode("出错了") + "&urlInfo=%2flist.aspx&title=t", host.Get("msg.aspx", "m=error"));
            Assert.Contains("SaveSuccess.aspx?msgInfo=" + HttpUtility.UrlEncode("成功"), host.Get("msg.aspx", "m=success"));
        }

        [Fact]
        public void ReadsRequestAndClientInfo()
        {
            string site = AspNetHost.CreateSite();
            File.WriteAllText(Path.Combine(site, "info.aspx"),
                "<%@ Page Language=\"C#\" %><% string all = \"\"; %><%= SelveNo.Tools.Utils.checkIpPro(ref all) %>|<%= SelveNo.Tools.Utils.DoGetHostAddresses() %>|<%= SelveNo.Tools.Utils.DoGetHostAddressesTop() %>|<%= SelveNo.Tools.Utils.UrlEncode(\"中 文&\") %>");
            AspNetHost host = AspNetHost.Start(site);
            Assert.Equal("False|127.0.0.1|127.0.0.1|" + HttpUtility.UrlEncode("中 文&"), host.Get("info.aspx"));
            host.SetHeader("X-Forwarded-For", "10.1.2.3");
            Assert.StartsWith("True|", host.Get("info.aspx"));
            host.SetHeader("X-Forwarded-For", null);
            host.SetHeader("Via", "1.1 proxy.test");
            Assert.StartsWith("True|", host.Get("info.aspx"));
        }
    }
}
