using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace BankPay.Tests
{
    /// <summary>
    /// Starts the payment-platform stand-in (stubs/PayServer) on the port the tests' App.config names
    /// (PayApiUrl), once for every test of the "PayServer" collection, and stops it afterwards.
    /// </summary>
    public class PayServerFixture : IDisposable
    {
        public const int Port = 18686;
        private readonly Process _server;

        public PayServerFixture()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "BankPay.sln")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            string exe = Path.Combine(dir, "stubs/PayServer/bin/Debug/net48/PayServer.exe");
            _server = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + Port)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = Path.GetDirectoryName(exe)
            });
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", Port)) return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            throw new Exception("PayServer did not start");
        }

        /// <summary>A FormMain logged in as a seed account of stubs/PayServer/accounts.json.</summary>
        public FormMain LoggedIn(string account = "10001", string password = "123456")
        {
            FormMain main = new FormMain();
            main.Login(null, account, password, false, false);
            return main;
        }

        public void Dispose()
        {
            if (!_server.HasExited) _server.Kill();
        }
    }

    [CollectionDefinition("PayServer")]
    public class PayServerCollection : ICollectionFixture<PayServerFixture>
    {
    }
}
