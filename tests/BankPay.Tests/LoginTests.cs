using System;
using System.Windows.Forms;
using ALRITRA.ClassLibrary.Helper;
using Xunit;

namespace BankPay.Tests
{
    [Collection("PayServer")]
    public class LoginTests : IDisposable
    {
        private readonly PayServerFixture _server;

        public LoginTests(PayServerFixture server)
        {
            _server = server;
            Cashier.FirstStart();
        }

        public void Dispose()
        {
            Cashier.FirstStart();
        }

        [Fact]
        public void LoginFillsAccountAndSignedCallsWork()
        {
            FormMain main = _server.LoggedIn();
            Assert.Equal(10001, main.cashId);
            Assert.False(string.IsNullOrEmpty(main.companyName));
            // a report call as FormBalanceCenter builds it, signed with the session key
            DateTime from = DateTime.Today, to = DateTime.Now;
            string sign = main.getSign("cashid", main.cashId, "start_time", from, "end_time", to);
            string re = main.getGetData("https://bkapi.example//api/BankReport/GetNearlyTotal?client=0&version=0&cashid=" + main.cashId + "&sign=" + sign + "&start_time=" + from + "&end_time=" + to);
            Assert.Contains("\"Result\":\"0\"", re.Replace(" ", ""));
        }

        [Fact]
        public void WrongPasswordThrowsThePlatformsMessage()
        {
            Exception ex = Assert.Throws<Exception>(() => _server.LoggedIn("10001", "bad"));
            Assert.Contains("密码", ex.Message);
        }

        [Fact]
        public void PasswordIsKeptOnlyWhenRemembered()
        {
            new FormMain().Login(null, "10001", "123456", false, true);
            Assert.Equal("", Config.Setting.Password);
            Assert.Equal("10001", Config.Setting.DeviceId);
        }

        [Fact]
        public void RememberBoxLoadedTickedUnticksOnTheFirstClick()
        {
            Config.Setting.DeviceId = "10001";
            Config.Setting.Password = SecureHelper.AESEncrypt("123456", "10001");
            Config.Setting.RememberPwd = true;
            using (FormLogin login = new FormLogin())
            {
                login.Show();
                RadioButton remember = Cashier.Field<RadioButton>(login, "chkRememberPwd");
                Assert.True(remember.Checked);
                Cashier.Click(remember);
                Assert.False(remember.Checked);
            }
        }

        [Fact]
        public void HotkeyOfAChannelTheAccountLacksDoesNothing()
        {
            using (FormMain main = _server.LoggedIn())
            {
                main.Show();
                Cashier.Field<WP_Control.WPToolBar>(main, "toolBar").SelectIndex = 1;
                TabControl channel = Cashier.Field<TabControl>(main, "tab_qrcode_show");
                Cashier.Key(main, Keys.R);
                Assert.Equal(0, channel.SelectedIndex);
                Cashier.Key(main, Keys.E);
                Assert.Equal(1, channel.SelectedIndex);
            }
        }
    }
}
