using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace ALRITRA.ClassLibrary.Tests
{
    /// <summary>
    /// Job 4: NetHelper's SendMail and MassMail to a local SMTP sink (Debian's python3-aiosmtpd, storing
    /// each message in a Maildir), started here on the port that App.config's mailSettings names.
    /// </summary>
    public class NetMailTests : IDisposable
    {
        private const int Port = 2525;
        private readonly string _maildir = Path.Combine(Path.GetTempPath(), "smtp-" + Guid.NewGuid().ToString("N"));
        private readonly Process _sink;

        public NetMailTests()
        {
            _sink = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                "-m aiosmtpd -n -l 127.0.0.1:" + Port + " -c aiosmtpd.handlers.Mailbox " + _maildir) { UseShellExecute = false });
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", Port)) return; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            throw new Exception("SMTP sink did not start");
        }

        public void Dispose()
        {
            if (!_sink.HasExited) _sink.Kill();
            _sink.WaitForExit();
            Directory.Delete(_maildir, true);
            File.Delete(_maildir + "-a.txt");
        }

        private string[] Received(int count)
        {
            string dir = Path.Combine(_maildir, "new");
            for (int i = 0; i < 100 && (!Directory.Exists(dir) || Directory.GetFiles(dir).Length < count); i++)
                Thread.Sleep(100);
            return Directory.GetFiles(dir).Select(File.ReadAllText).ToArray();
        }

        private static string Subject(string mail)
        {
            // Mono writes the subject as one encoded word: =?utf-8?Q?=E9=80=9A=E7=9F=A5?=.
            string q = Regex.Match(mail, @"^Subject: =\?utf-8\?Q\?(.*?)\?=", RegexOptions.Multiline | RegexOptions.IgnoreCase).Groups[1].Value;
            return Encoding.UTF8.GetString(Regex.Matches(q, "=([0-9A-F]{2})|.").Cast<Match>()
                .Select(c => c.Groups[1].Success ? Convert.ToByte(c.Groups[1].Value, 16) : (byte)c.Value[0]).ToArray());
        }

        [Fact]
        public void SendsAndMassMails()
        {
            NetHelper net = new NetHelper("收银台", "shop@example.com", "pwd", "127.0.0.1");
            string file = _maildir + "-a.txt";
            File.WriteAllText(file, "attached text");
            net.SendMail("boss@example.com", "老板", "日结单", "<p>total 12.50</p>", file);
            net.MassMail("通知", "<b>closed</b>", null, "a@example.com", "b@example.com");

            string[] mails = Received(2);
            Assert.Equal(2, mails.Length);
            string one = mails.Single(m => Subject(m) == "日结单");
            Assert.Contains("boss@example.com", one);
            Assert.Contains("shop@example.com", one);
            Assert.Contains("text/html", one);
            Assert.Contains(Convert.ToBase64String(Encoding.UTF8.GetBytes("attached text")), one);
            string mass = mails.Single(m => Subject(m) == "通知");
            Assert.Matches(@"To: .*a@example\.com.*b@example\.com", mass);
        }
    }
}
