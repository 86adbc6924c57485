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

        [Fact]
        public void ManagerAndMemberPageBasesRedirectAnonymousAndShowLoggedIn()
        {
            string site = AspNetHost.CreateSite("<add key=\"Current_DOMAIN\" value=\"www.shop.test\" />");
            File.WriteAllText(Path.Combine(site, "admin.aspx"),
                "<%@ Page Language=\"C#\" Inherits=\"SelveNo.Tools.ManagerPageBase\" %>manager=<%= managerID %>");
            File.WriteAllText(Path.Combine(site, "login.aspx"),
                "<%@ Page Language=\"C#\" %><% Session[SelveNo.Tools.Constants.Manager_Session] = \"7\"; %>ok");
            File.WriteAllText(Path.Combine(site, "member.aspx"),
                "<%@ Page Language=\"C#\" Inherits=\"SelveNo.Tools.MemberPageBase\" %>member=<%= Request.Cookies[SelveNo.Tools.Constants.Member_UserID].Value %>");
            AspNetHost host = AspNetHost.Start(site);
            Assert.Contains("window.top.location.href='/login.aspx'", host.Get("admin.aspx"));
            Assert.Contains("window.top.location.href='/login.aspx'", host.Get("member.aspx"));
            host.Get("login.aspx");
            Assert.Equal("manager=7", host.Get("admin.aspx"));
            host.SetCookie(SelveNo.Tools.Constants.Member_UserID, "0");
            Assert.Contains("window.top.location.href='/login.aspx'", host.Get("member.aspx"));
            host.SetCookie(SelveNo.Tools.Constants.Member_UserID, "5");
            host.SetCookie(SelveNo.Tools.Constants.Member_Type, "2");
            Assert.Equal("member=5", host.Get("member.aspx"));
        }
    }
}
