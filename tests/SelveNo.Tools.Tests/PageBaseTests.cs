using System.IO;
using Tests.Shared;
using Xunit;

namespace SelveNo.Tools.Tests
{
    public class PageBaseTests
    {
        [Fact]
        public void UsersPageBaseRedirectsAnonymousAndShowsLoggedInUser()
        {
            string site = AspNetHost.CreateSite();
            File.WriteAllText(Path.Combine(site, "users.aspx"),
                "<%@ Page Language=\"C#\" Inherits=\"SelveNo.Tools.UsersPageBase\" %>user=<%= UserID %>");
            File.WriteAllText(Path.Combine(site, "login.aspx"),
                "<%@ Page Language=\"C#\" EnableSessionState=\"True\" %><% Session[SelveNo.Tools.Constants.Users_Session] = 42; %>ok");
            AspNetHost host = AspNetHost.Start(site);
            Assert.Contains("/Users/Login.aspx", host.Get("users.aspx"));
            Assert.Equal("ok", host.Get("login.aspx"));
            Assert.Equal("user=42", host.Get("users.aspx"));
        }
    }
}
