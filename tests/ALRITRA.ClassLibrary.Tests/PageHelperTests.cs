using System.IO;
using System.Text;
using Tests.Shared;
using Xunit;

namespace ALRITRA.ClassLibrary.Tests
{
    /// <summary>Job 5: PageHelper on pages hosted in-process (request values, cookies, session, cache, scripts, files, Excel).</summary>
    public class PageHelperTests
    {
        private const string Head = "<%@ Page Language=\"C#\" %><%@ Import Namespace=\"ALRITRA.ClassLibrary\" %>";

        private static AspNetHost Site(out string dir, params string[] pages)
        {
            dir = AspNetHost.CreateSite();
            for (int i = 0; i + 1 < pages.Length; i += 2)
                File.WriteAllText(Path.Combine(dir, pages[i]), pages[i + 1]);
            return AspNetHost.Start(dir);
        }

        [Fact]
        public void ServesRequestValuesCookiesSessionAndScripts()
        {
            string dir;
            AspNetHost host = Site(out dir,
                "req.aspx", Head + "<%= PageHelper.GetString(\"name\", \"none\") %>|<%= PageHelper.GetInt(\"n\") %>|<%= PageHelper.GetUrl() %>|<%= PageHelper.GetUrlQuery() %>",
                "set.aspx", Head + "<% PageHelper.SetCookies(\"user\", \"张三 & co\"); PageHelper.SetSession(\"uid\", 9); %>set",
                "get.aspx", "<%@ Page Language=\"C#\" EnableSessionState=\"True\" %><%@ Import Namespace=\"ALRITRA.ClassLibrary\" %>" +
                    "<%= PageHelper.GetCookies(\"user\") %>|<%= Request.Cookies[\"user\"].Value.Contains(\"张\") %>|<%= PageHelper.GetSession(\"uid\") %>",
                "msg.aspx", Head + "<script runat=\"server\">void Page_Load(object s, EventArgs e) { PageHelper.ShowMessage(\"saved'\", this); }</script><form runat=\"server\"></form>");
            Assert.Equal("tom|5|http://127.0.0.1/req.aspx|?name=tom&n=5", host.Get("req.aspx", "name=tom&n=5"));
            Assert.Equal("set", host.Get("set.aspx"));
            Assert.Equal("张三 & co|False|9", host.Get("get.aspx"));
            Assert.Contains("<script>alert('saved\\u0027')</script>", host.Get("msg.aspx"));
        }

        [Fact]
        public void ParamsFallBackAndFormValuesCount()
        {
            string dir;
            AspNetHost host = Site(out dir,
                "req.aspx", Head + "<%= PageHelper.GetString(\"name\", \"none\") %>|<%= PageHelper.GetInt(\"n\", 7) %>",
                "raw.aspx", Head + "<%= PageHelper.GetPostData() %>");
            Assert.Equal("none|7", host.Get("req.aspx", "name=%20&n=abc"));
            Assert.Equal("ann|3", host.PostForm("req.aspx", "name=ann&n=3"));
            Assert.Equal("<xml>推送</xml>", host.Post("raw.aspx", "", "text/xml", Encoding.UTF8.GetBytes("<xml>推送</xml>")));
        }

        [Fact]
        public void CookieKeysRoundTripAndCanBeRemoved()
        {
            string dir;
            AspNetHost host = Site(out dir,
                "set.aspx", Head + "<%@ Import Namespace=\"System.Collections.Generic\" %><% PageHelper.SetCookies(\"cart\", new Dictionary<string, string> { { \"id\", \"42\" }, { \"sku\", \"A+B/C==\" } }); %>set",
                "drop.aspx", Head + "<% PageHelper.RemoveCooikes(\"cart\", \"sku\"); %>drop",
                "get.aspx", Head + "<%= PageHelper.GetCookies(\"cart\", \"id\") %>|<%= PageHelper.GetCookies(\"cart\", \"sku\") %>|<%= PageHelper.ExistsCookies(\"cart\", \"sku\") %>");
            host.Get("set.aspx");
            Assert.Equal("42|A+B/C==|True", host.Get("get.aspx"));
            host.Get("drop.aspx");
            Assert.Equal("42||False", host.Get("get.aspx"));
        }

        [Fact]
        public void CacheLastsAcrossRequestsUntilRemoved()
        {
            string dir;
            AspNetHost host = Site(out dir,
                "cache.aspx", Head + "<% if (Request.QueryString[\"op\"] == \"set\") PageHelper.SetCache(\"k\", \"v\", System.TimeSpan.FromMinutes(5)); " +
                    "if (Request.QueryString[\"op\"] == \"rm\") PageHelper.RemoveCache(\"k\"); %><%= PageHelper.GetCache(\"k\", \"none\") %>|<%= PageHelper.ExistsCache(\"k\") %>");
            Assert.Equal("v|True", host.Get("cache.aspx", "op=set"));
            Assert.Equal("v|True", host.Get("cache.aspx"));
            Assert.Equal("none|False", host.Get("cache.aspx", "op=rm"));
        }

        [Fact]
        public void DownloadsUploadsAndExportsExcel()
        {
            string dir;
            AspNetHost host = Site(out dir,
                "dl.aspx", Head + "<% PageHelper.DownloadFile(\"~/files/a.txt\"); %>",
                "blk.aspx", Head + "<% PageHelper.DownLoadBlockFile(\"~/files/a.txt\"); %>",
                "up.aspx", Head + "<script runat=\"server\">void Page_Load(object s, EventArgs e) { try { Response.Write(\"[\" + PageHelper.UploadFile(up, \"~/up/photo\", \".png\", \".jpg\") + \"]\"); } " +
                    "catch (Exception ex) { Response.Write(\"[\" + ex.Message + \"]\"); } }</script><form runat=\"server\"><asp:FileUpload ID=\"up\" runat=\"server\" /></form>",
                "xls.aspx", Head + "<% System.Data.DataTable dt = new System.Data.DataTable(); dt.Columns.Add(\"no\"); dt.Columns.Add(\"fee\"); dt.Rows.Add(\"A001\", \"12.50\"); PageHelper.ExportToExcel(dt, \"orders\"); %>");
            Directory.CreateDirectory(Path.Combine(dir, "files"));
            Directory.CreateDirectory(Path.Combine(dir, "up"));
            File.WriteAllText(Path.Combine(dir, "files", "a.txt"), "file body 123");
            Assert.Equal("file body 123", host.Get("dl.aspx"));
            Assert.Equal("file body 123", host.Get("blk.aspx"));

            // A post-back (FileUpload reads its file only then) carrying one file.
            byte[] png = { 137, 80, 78, 71, 1, 2, 3 };
            Assert.Contains("[.png]", host.Post("up.aspx", "", "multipart/form-data; boundary=xyz", AspNetHost.Multipart("xyz", "up", "me.PNG", png, "__EVENTTARGET", "")));
            Assert.Equal(png, File.ReadAllBytes(Path.Combine(dir, "up", "photo.png")));
            Assert.Contains("[文件格式不符合]", host.Post("up.aspx", "", "multipart/form-data; boundary=xyz", AspNetHost.Multipart("xyz", "up", "x.exe", png, "__EVENTTARGET", "")));
            Assert.False(File.Exists(Path.Combine(dir, "up", "photo.exe")));

            string xls = host.Get("xls.aspx");
            Assert.Contains("<table", xls);
            Assert.Matches(@"<td>A001</td>\s*<td>12\.50</td>", xls);
            Assert.Contains("charset=UTF-8", host.ResponseHeader("Content-Type"));
        }
    }
}
