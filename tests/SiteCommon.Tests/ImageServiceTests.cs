using System;
using System.IO;
using System.ServiceModel;
using SelveNo.Tools;
using Tests.Shared;
using Xunit;

namespace SiteCommon.Tests
{
    /// <summary>Job 7: SiteUtils against the image service stand-in, opened at the address of the client's endpoint.</summary>
    public class ImageServiceTests : IDisposable
    {
        private readonly string _root = Path.Combine(Path.GetTempPath(), "img-" + Guid.NewGuid().ToString("N"));
        private readonly ServiceHost _host;
        private static readonly byte[] Gif = { 0x47, 0x49, 0x46, 0x38 };

        public ImageServiceTests()
        {
            Uri url = new ImageService.ImageServiceSoapClient().Endpoint.Address.Uri;
            _host = ImageServiceStub.ImageService.Start(url.ToString(), _root);
        }

        public void Dispose() { _host.Close(); }

        [Fact]
        public void StoresListsAndDeletesImages()
        {
            string url = null;
            Assert.Equal(1, SiteUtils.UploadImgService(Gif, "a.gif", 7, 800, 600, 80, ref url));
            string month = MsgUtils.GetFolder_Y_M_ByDataTime();
            Assert.StartsWith("http://127.0.0.1:18091/UpLoadFile/7/" + month + "/", url);
            string name = url.Substring(url.LastIndexOf('/') + 1);
            Assert.Equal(new[] { name }, SiteUtils.GetFiles("UpLoadFile/7/" + month).ToArray());
            Assert.Equal(Gif, File.ReadAllBytes(Path.Combine(_root, "UpLoadFile", "7", month, name)));

            SiteUtils.DeleteImgService(7, url);
            Assert.Empty(SiteUtils.GetFiles("UpLoadFile/7/" + month));
        }

        [Fact]
        public void PagesSendPostedImagesAndShowTheRefusals()
        {
            string own = File.ReadAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            int from = own.IndexOf("<system.serviceModel>"), to = own.IndexOf("</system.serviceModel>") + "</system.serviceModel>".Length;
            string dir;
            AspNetHost host = PageTests.Site(out dir, own.Substring(from, to - from), "upload.aspx", PageTests.UploadPage);
            string month = MsgUtils.GetFolder_Y_M_ByDataTime(), folder = "http://127.0.0.1:18091/UpLoadFile/7/" + month + "/";
            foreach (string m in new[] { "9", "10" })
            {
                string[] answer = PageTests.Upload(host, m, "f", "a.gif", Gif).Split('#');
                Assert.Equal("1", answer[0]);
                Assert.StartsWith(folder, answer[1]);
                Assert.Equal(Gif, File.ReadAllBytes(Path.Combine(_root, "UpLoadFile", "7", month, answer[1].Substring(folder.Length))));
            }
            string refused = PageTests.Upload(host, "9", "f", "a.png", Gif);
            Assert.StartsWith("-1##", refused);
            Assert.Contains("alert('图片格式必须为gif或jpg或者jpeg或者tif');", refused);
            refused = PageTests.Upload(host, "8", "f", "a.gif", Gif);
            Assert.StartsWith("-2##", refused);
            Assert.Contains("alert('图片大小超出限制');", refused);
            Assert.Equal(2, SiteUtils.GetFiles("UpLoadFile/7/" + month).Count);
        }
    }
}
