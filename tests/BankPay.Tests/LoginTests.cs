using System;
using Xunit;

namespace BankPay.Tests
{
    [Collection("PayServer")]
    public class LoginTests
    {
        private readonly PayServerFixture _server;

        public LoginTests(PayServerFixture server)
        {
            _server = server;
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
    }
}
