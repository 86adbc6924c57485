using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using SelveNo.Tools;
using Xunit;

namespace SelveNo.Tools.Tests
{
    public class FileTests
    {
        /// <summary>A fresh folder under IMGPATH, given relative to IMGPATH.</summary>
        private static string NewFolder()
        {
            string dir = "UploadFile/" + Guid.NewGuid().ToString("N") + "/";
            Directory.CreateDirectory(Constants.IMGPATH + dir);
            return dir;
        }

        private static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        [Fact]
        public void DeletesMovesReadsWritesAndDownloadsFiles()
        {
            string dir = NewFolder(), full = Constants.IMGPATH + dir;
            Assert.True(Utils.WriterFile(full + "a.txt", "第一行", Encoding.UTF8));
            Assert.True(Utils.WriterFile(full + "b.txt", new StringBuilder("second"), Encoding.UTF8));
            StringBuilder text = new StringBuilder();
            Assert.True(Utils.ReaderFileContent(full + "a.txt", text));
            Assert.Equal("第一行", text.ToString());
            Assert.False(Utils.ReaderFileContent(full + "none.txt", text));

            Assert.True(Utils.Move_File(full + "a.txt", full + "c.txt"));
            Assert.False(File.Exists(full + "a.txt"));
            Assert.False(Utils.Move_File(full + "a.txt", full + "d.txt"));

            Utils.DeleteFile(dir + "c.txt");
            Assert.False(File.Exists(full + "c.txt"));
            File.WriteAllText(full + "e.jpg", "x");
            Assert.True(Utils.DeleteContents("<p>图<img src=\"" + dir + "e.jpg\" /></p>"));
            Assert.False(File.Exists(full + "e.jpg"));
            Assert.True(MsgUtils.DeleteImageFileByFielname(full, "b.txt"));
            Assert.False(File.Exists(full + "b.txt"));

            int port = FreePort();
            byte[] big = new byte[3000];
            new Random(3).NextBytes(big);
            string referer = null;
            var http = new HttpListener();
            http.Prefixes.Add("http://127.0.0.1:" + port + "/");
            http.Start();
            Task server = Task.Run(() =>
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext ctx = http.GetContext();
                        byte[] body = ctx.Request.Url.AbsolutePath == "/big.bin" ? big : ctx.Request.Url.AbsolutePath == "/small.txt" ? Encoding.ASCII.GetBytes("small") : null;
                        if (body == null) ctx.Response.StatusCode = 404;
                        else
                        {
                            referer = ctx.Request.Headers["Referer"] ?? referer;
                            ctx.Response.OutputStream.Write(body, 0, body.Length);
                        }
                        ctx.Response.Close();
                    }
                }
                catch (Exception) { }
            });
            try
            {
                string url = "http://127.0.0.1:" + port + "/";
                Assert.True(Utils.DownLoadFile(url + "big.bin", full + "big.bin"));
                Assert.Equal(big, File.ReadAllBytes(full + "big.bin"));
                Assert.False(Utils.DownLoadFile(url + "missing", full + "m.bin"));
                Assert.Equal(2f, Utils.DownLoadFile(url + "big.bin", full + "big2.bin", "http://shop.test/list"));
                Assert.Equal("http://shop.test/list", referer);
                Assert.Equal(big, File.ReadAllBytes(full + "big2.bin"));
                Assert.Equal(1f, Utils.DownLoadFile(url + "small.txt", full + "small.txt", ""));
                Assert.Equal(0f, Utils.DownLoadFile(url + "missing", full + "m2.bin", ""));
            }
            finally
            {
                http.Stop();
                server.Wait(5000);
                Directory.Delete(full, true);
            }
        }
    }
}
