using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using NPOI.HSSF.UserModel;
using SelveNo.Tools;
using Tests.Shared;
using Xunit;

namespace SiteCommon.Tests
{
    /// <summary>The page bases, uploads and Excel export, on pages hosted in-process.</summary>
    public class PageTests
    {
        private static readonly byte[] Gif = Encoding.ASCII.GetBytes("GIF89a-image");

        /// <summary>A site with the given pages; serviceModel, when given, goes into its web.config.</summary>
        internal static AspNetHost Site(out string dir, string serviceModel, params string[] pages)
        {
            dir = AspNetHost.CreateSite("<add key=\"Current_DOMAIN\" value=\"http://127.0.0.1\" />");
            string config = Path.Combine(dir, "web.config");
            File.WriteAllText(config, File.ReadAllText(config).Replace("</configuration>", serviceModel + "</configuration>"));
            for (int i = 0; i + 1 < pages.Length; i += 2)
                File.WriteAllText(Path.Combine(dir, pages[i]), pages[i + 1]);
            return AspNetHost.Start(dir);
        }

        [Fact]
        public void LoginGatesRedirectAnonymousAndShowLoggedInVisitor()
        {
            string dir;
            AspNetHost host = Site(out dir, null,
                "client.aspx", "<%@ Page Language=\"C#\" Inherits=\"SiteCommon.ClientPageBase\" %>client=<%= GetClient_Session() %>",
                "obdelor.aspx", "<%@ Page Language=\"C#\" Inherits=\"SiteCommon.ObdeLorPageBase\" %><%= LoginUserID %>,<%= SiteID %>,<%= UserID %>,<%= Contact %>,<%= LoginLastTime.Day %>",
                "login.aspx", "<%@ Page Language=\"C#\" %><% new SiteCommon.ClientPageBase().SetClient_Session(5); SiteCommon.ObdeLorSession.SetSession(3, 4, 6, \"Li\", new DateTime(2024, 1, 2)); %>ok",
                "nocontact.aspx", "<%@ Page Language=\"C#\" %><% SiteCommon.ObdeLorSession.SetSession(3, 4, 6, null, new DateTime(2024, 1, 2)); %>ok",
                "logout.aspx", "<%@ Page Language=\"C#\" %><% SiteCommon.ObdeLorSession.RemoveSession(); %>ok");
            Assert.Contains("window.top.location.href='/show/Estate/Login.aspx'", host.Get("client.aspx"));
            Assert.Contains("window.top.location.href='/obdelor/login.aspx'", host.Get("obdelor.aspx"));
            Assert.Equal("ok", host.Get("login.aspx"));
            Assert.Equal("client=5", host.Get("client.aspx"));
            Assert.Equal("3,4,6,Li,2", host.Get("obdelor.aspx"));
            Assert.Equal("ok", host.Get("nocontact.aspx"));
            Assert.Equal("3,4,6,,2", host.Get("obdelor.aspx"));
            Assert.Equal("ok", host.Get("logout.aspx"));
            Assert.Contains("/obdelor/login.aspx", host.Get("obdelor.aspx"));
        }

        [Fact]
        public void ReadsTypedRequestValues()
        {
            string dir;
            AspNetHost host = Site(out dir, null,
                "login.aspx", "<%@ Page Language=\"C#\" %><% new SiteCommon.ClientPageBase().SetClient_Session(5); %>ok",
                "values.aspx", "<%@ Page Language=\"C#\" Inherits=\"SiteCommon.ClientPageBase\" %><%= RequestInt(\"n\") %>|<%= RequestInt(\"x\") %>|<%= RequestBool(\"b\") %>|<%= RequestBool(\"one\") %>|<%= RequestString(\"s\") %>|<%= RequestString(\"none\") %>|<%= ConvertInt(\"-8\") %>|<%= ConvertInt(\"8a\") %>|<%= ConvertString(null) %>");
            host.Get("login.aspx");
            Assert.Equal("42|0|True|False|茶||-8|0|", host.Get("values.aspx", "n=42&x=4.5&b=true&one=1&s=%E8%8C%B6"));
        }

        internal const string UploadPage = @"<%@ Page Language=""C#"" %>
<script runat=""server"">
protected void Page_Load(object sender, EventArgs e)
{
    string name = null; int r = 0;
    System.Web.HttpPostedFile posted = Request.Files.Count > 0 ? Request.Files[0] : null;
    switch (Request.QueryString[""m""])
    {
        case ""1"": r = SiteCommon.SiteUtils.UploadImg(f, 7, 800, 600, 80, ref name); break;
        case ""2"": r = SiteCommon.SiteUtils.UploadImg(f, 7, ref name); break;
        case ""3"": r = SiteCommon.SiteUtils.UploadImg(fu, 7, 800, 600, 80, ref name); break;
        case ""4"": r = SiteCommon.SiteUtils.UploadImg(posted, 7, 800, 600, 80, ref name); break;
        case ""5"": name = SiteCommon.SiteUtils.UploadMp3(f, 9); break;
        case ""6"": r = SiteCommon.SiteUtils.UploadMp3(posted, 9, ref name); break;
        case ""7"": r = SiteCommon.SiteUtils.Uploadaudio(posted, 9, ref name); break;
        case ""8"": r = SiteCommon.SiteUtils.UploadImgService(f, 7, 2, 2, 80, ref name); break;
        case ""9"": r = SiteCommon.SiteUtils.UploadImgService(f, 7, ref name); break;
        case ""10"": r = SiteCommon.SiteUtils.UploadImgService(posted, 7, 800, 600, 80, ref name); break;
    }
    Response.Write(r + ""#"" + name + ""#"");
}
</script>
<form runat=""server"" enctype=""multipart/form-data""><input type=""file"" id=""f"" runat=""server"" /><asp:FileUpload id=""fu"" runat=""server"" /></form>";

        /// <summary>Posts a file back to upload.aspx as a browser does, with the view state of the page it got.</summary>
        internal static string Upload(AspNetHost host, string m, string field, string file, byte[] content)
        {
            string viewState = Regex.Match(host.Get("upload.aspx"), "id=\"__VIEWSTATE\" value=\"([^\"]*)\"").Groups[1].Value;
            return host.Post("upload.aspx", "m=" + m, "multipart/form-data; boundary=XyZ", AspNetHost.Multipart("XyZ", field, file, content, "__VIEWSTATE", viewState));
        }

        [Fact]
        public void SavesPostedUploadsUnderTheSite()
        {
            string dir;
            AspNetHost host = Site(out dir, null, "upload.aspx", UploadPage);
            string month = MsgUtils.GetFolder_Y_M_ByDataTime();
            // page case, form field, file name, result code, folder of the returned path
            foreach (string[] c in new[] {
                new[] { "1", "f", "a.gif", "1", "/UploadFile/7/" }, new[] { "2", "f", "a.gif", "1", "/UploadFile/7/" },
                new[] { "3", "fu", "a.gif", "1", "/UploadFile/7/" }, new[] { "4", "f", "a.gif", "1", "/UploadFile/7/" },
                new[] { "5", "f", "a.mp3", "0", "/UploadFile/9/" }, new[] { "6", "f", "a.mp3", "0", "http://127.0.0.1/UploadFile/9/ueditor/audio/" },
                new[] { "7", "f", "a.mp4", "0", "http://127.0.0.1/UploadFile/9/ueditor/audio/" } })
            {
                string[] answer = Upload(host, c[0], c[1], c[2], Gif).Split('#');
                Assert.Equal(c[3], answer[0]);
                Assert.StartsWith(c[4] + month + "/", answer[1]);
                Assert.Equal(Gif, File.ReadAllBytes(dir + answer[1].Replace("http://127.0.0.1", "")));
            }
        }

        [Fact]
        public void RefusesUploadsOfTheWrongKind()
        {
            string dir;
            AspNetHost host = Site(out dir, null, "upload.aspx", UploadPage);
            string answer = Upload(host, "1", "f", "a.txt", Gif);
            Assert.StartsWith("-1#-1#", answer);
            Assert.Contains("alert('图片格式必须为gif或jpg');", answer);
            Assert.StartsWith("-1#-1#", Upload(host, "2", "f", "a.gif", Encoding.ASCII.GetBytes("not an image")));
            answer = Upload(host, "5", "f", "a.wav", Gif);
            Assert.StartsWith("0##", answer);
            Assert.Contains("alert('文件格式必须为mp3');", answer);
            Assert.StartsWith("-5##", Upload(host, "6", "f", "a.mp4", Gif));
            Assert.StartsWith("-4##", Upload(host, "6", "f", "a.mp3", new byte[3 * 1024 * 1024 + 1]));
            Assert.StartsWith("-5##", Upload(host, "7", "f", "a.avi", Gif));
            Assert.False(Directory.Exists(Path.Combine(dir, "UploadFile")) && Directory.GetFiles(Path.Combine(dir, "UploadFile"), "*", SearchOption.AllDirectories).Length > 0);
        }

        [Fact]
        public void ExportsTableAsXlsDownload()
        {
            string dir;
            AspNetHost host = Site(out dir, null, "excel.aspx", @"<%@ Page Language=""C#"" %>
<script runat=""server"">
protected void Page_Load(object sender, EventArgs e)
{
    System.Data.DataTable dt = new System.Data.DataTable(""订单"");
    dt.Columns.Add(""id"");
    dt.Columns.Add(""name"");
    dt.Rows.Add(1, ""张三"");
    dt.Rows.Add(2, null);
    SiteCommon.SiteUtils.WriteExcel(dt, ""report"", new[] { ""编号"", ""姓名"" });
}
</script>");
            host.Get("excel.aspx");
            Assert.Equal("attachment;filename=report.xls", host.ResponseHeader("Content-Disposition"));
            HSSFWorkbook book;
            using (FileStream fs = File.OpenRead(Path.Combine(dir, "UploadFile", "report.xls")))
                book = new HSSFWorkbook(fs);
            NPOI.SS.UserModel.ISheet sheet = book.GetSheet("订单");
            Assert.Equal("姓名", sheet.GetRow(0).GetCell(1).StringCellValue);
            Assert.Equal("张三", sheet.GetRow(1).GetCell(1).StringCellValue);
            Assert.Equal("", sheet.GetRow(2).GetCell(1).StringCellValue);
            host.SetHeader("User-Agent", "Mozilla/5.0 Firefox/115.0");
            host.Get("excel.aspx");
            Assert.Equal("attachment;filename=report.xls", host.ResponseHeader("Content-Disposition"));
        }
    }
}
