using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using Newtonsoft.Json.Linq;
using Xunit;
using static ALRITRA.ClassLibrary.Tests.WechatFixture;

namespace ALRITRA.ClassLibrary.Tests
{
    /// <summary>The official-account jobs against stubs/WechatServer: token, messages, templates, users, QR, component platform, IP lookups.</summary>
    [Collection("Wechat")]
    public class WechatMpTests
    {
        [Fact]
        public void AccessTokenForTheSecretAndTicketsForTheToken()
        {
            Assert.NotEqual("", Token());
            string errcode = "";
            int expires = 0;
            WechatApi.GetAccessToken(AppId, "wrong", ref errcode, ref expires);
            Assert.Equal("40125", errcode);
            string token = WechatApi.GetAccessToken(AppId, Secret, ref errcode, ref expires);
            Assert.Equal(7200, expires);
            string ticket = WechatApi.GetTicket(token);
            Assert.NotEqual(ticket, WechatApi.GetCardTicket(token));
            Assert.Equal(ticket, WechatApi.GetTicket(token));
        }

        [Fact]
        public void CustomerServiceMessagesOfEachKindReachFollowersOnly()
        {
            string token = Token(), json = "";
            byte[] bytes = { 0xFF, 0xD8, 0xFF, 0xE0, 7, 8, 9 };
            string image = Upload(token, "image", "cs.jpg", bytes), voice = Upload(token, "voice", "cs.amr", bytes);
            string video = Upload(token, "video", "cs.mp4", bytes), thumb = Upload(token, "thumb", "cs-thumb.jpg", bytes);
            Assert.Equal(0, WechatApi.SendServiceTextMessage(token, OpenId, "您好"));
            Assert.Equal(0, WechatApi.SendServiceImageMessage(token, OpenId, image));
            Assert.Equal(0, WechatApi.SendServiceVoiceMessage(token, OpenId, voice));
            Assert.Equal(0, WechatApi.SendServiceVideoMessage(token, OpenId, video, thumb, "视频", "说明"));
            Assert.Equal(0, WechatApi.SendServiceMusicMessage(token, OpenId, "歌", "说明", "http://example.com/a.mp3", "http://example.com/hq.mp3", thumb));
            Assert.Equal(0, WechatApi.SendServiceNewsMessage(token, OpenId, new List<NewsData> { new NewsData { title = "新品", description = "说明", url = "http://example.com/1", picurl = "" } }));
            string card = WechatCardApi.CreateCard(token, WechatCardTests.CashCard());
            Assert.Equal(0, WechatApi.SendServiceWxcard(token, OpenId, card, WechatApi.GetCardTicket(token), ref json));
            Assert.Equal(40003, WechatApi.SendServiceTextMessage(token, "oUnknownUser", "您好"));
            Assert.Equal(40007, WechatApi.SendServiceImageMessage(token, OpenId, "never-uploaded"));
        }

        [Fact]
        public void TemplateMessagesAreSentWithTheTemplateOfAShortId()
        {
            string token = Token();
            Assert.Equal(0, WechatApi.SetIndustry(token, 1, 4));
            string template = WechatApi.GetTemplateId(token, TmpMsgTypeHelper.ShortIdOrderStatusUpdate);
            Assert.Equal(template, WechatApi.GetTemplateId(token, TmpMsgTypeHelper.ShortIdOrderStatusUpdate));
            JObject data = new JObject { ["first"] = new JObject { ["value"] = "您好", ["color"] = "#173177" } };
            Assert.Equal(0, WechatApi.SendTemplateMessage(token, OpenId, template, "http://example.com/order/1", "#FF0000", data));
            Assert.Equal("0", WechatApi.SendTmpMsg(token, OpenId, template, "http://example.com/order/1", "#FF0000", data));
            Assert.Equal(40003, WechatApi.SendTemplateMessage(token, "oUnknownUser", template, "", "#FF0000", data));
            Assert.Equal(40037, WechatApi.SendTemplateMessage(token, OpenId, "no-such-template", "", "#FF0000", data));
            string title = "订单状态" + Guid.NewGuid().ToString("N");
            TmpMsgSendHelper.OrderStatus(token, OpenId, template, title, "20240101001", "已发货", "谢谢惠顾", "http://example.com/order/1");
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", DateTime.Now.ToString("yyyyMMdd") + ".log");
            Assert.Contains(File.ReadAllLines(log), line => line.Contains(title) && line.EndsWith("result=0"));
        }

        [Fact]
        public void UserInfoAndWebOAuth()
        {
            string token = Token();
            Assert.Equal(0, WechatApi.UpdateWechatUserRemark(token, OpenId, "老客户"));
            WechatUser user = WechatApi.GetWechatUser(token, OpenId);
            Assert.Equal("张三", user.nickname);
            Assert.Equal("老客户", user.remark);
            NameValueCollection back = Authorize(WechatApi.GetOauthUrl(AppId, "http://localhost/cb", OauthScope.snsapi_userinfo, "s1"));
            Assert.Equal("s1", back["state"]);
            OauthParameter oauth = WechatApi.GetOauthParameter(AppId, Secret, back["code"]);
            Assert.Equal(OpenId, oauth.openid);
            Assert.Equal(0, WechatApi.CheckOauthAccessToken(oauth.access_token, OpenId));
            OauthParameter refreshed = WechatApi.RefreshOauthParameter(AppId, oauth.refresh_token);
            Assert.Equal("张三", WechatApi.GetOauthWechatUser(refreshed.access_token, OpenId).nickname);
            Assert.Null(WechatApi.GetOauthParameter(AppId, Secret, back["code"]).access_token);
        }

        [Fact]
        public void QrCodesAndShortUrls()
        {
            string token = Token(), errcode = "", errmsg = "", again = "";
            QrcodeParameter temporary = WechatApi.CreateQrCode(token, 600, QrcodeActionName.qr_scene, "123");
            QrcodeParameter named = WechatApi.CreateQrCode(token, 600, QrcodeActionName.qr_limit_str_scene, "shop-1");
            Assert.Equal(600, temporary.expire_seconds);
            Assert.Equal(0, named.expire_seconds);
            Assert.NotEqual(temporary.ticket, named.ticket);
            Assert.Equal(40053, WechatApi.CreateQrCode(token, 600, QrcodeActionName.qr_limit_scene, "0").errcode);
            Assert.Equal("https://mp.weixin.qq.com/cgi-bin/showqrcode?ticket=" + named.ticket, WechatApi.GetQrCode(named.ticket));
            string shortUrl = WechatApi.GetShortUrl(token, "http://example.com/a?b=1");
            WechatApi.Long2Short(token, "http://example.com/a?b=1", ref errcode, ref errmsg, ref again);
            Assert.Equal("0", errcode);
            Assert.Equal(shortUrl, again);
        }

        [Fact]
        public void ComponentPlatformIsAuthorizedByTheAccountAndSignsInItsUsers()
        {
            string component = (string)Component["component_appid"], secret = (string)Component["component_appsecret"];
            string token = WechatApi.GetComponentAccessToken(component, secret, (string)Component["verify_ticket"]);
            string preAuth = WechatApi.GetPreauthCode(component, token);
            NameValueCollection back = Authorize(Base + "/cgi-bin/componentloginpage?component_appid=" + component + "&pre_auth_code=" + preAuth + "&redirect_uri=http://localhost/auth");
            AuthorizationInfo auth = WechatApi.QueryAuth(component, back["auth_code"], token);
            Assert.Equal(AppId, auth.authorizer_appid);
            Assert.Equal("张三", WechatApi.GetWechatUser(auth.authorizer_access_token, OpenId).nickname);
            AuthorizationInfo renewed = WechatApi.GetAuthorizerToken(component, AppId, auth.authorizer_refresh_token, token);
            Assert.Equal(0, WechatApi.SendServiceTextMessage(renewed.authorizer_access_token, OpenId, "您好"));
            AuthorizerInfo info = WechatApi.GetAuthorizerToken(component, AppId, token);
            Assert.Equal("示例商户", info.nick_name);
            Assert.Equal(AppId, info.appid);
            Assert.NotEqual("", info.qrcode_url);
            Assert.Equal("示例商户", (string)JObject.Parse(WechatApi.GetAuthorizerInfo(component, AppId, token))["authorizer_info"]["nick_name"]);
            Assert.Equal("示例商户", (string)JObject.Parse(WechatAuthorizerApi.GetAuthorizerInfo(component, AppId, token))["authorizer_info"]["nick_name"]);

            NameValueCollection signIn = Authorize(WechatApi.GetComponentOauthUrl(AppId, "http://localhost/cb", OauthScope.snsapi_userinfo, "s2", component));
            OauthParameter oauth = WechatApi.GetComponentOauthParameter(AppId, signIn["code"], component, token);
            Assert.Equal(0, WechatApi.CheckComponentOauthAccessToken(oauth.access_token, OpenId));
            OauthParameter refreshed = WechatApi.RefreshComponentOauthParameter(AppId, oauth.refresh_token, component, token);
            Assert.Equal("张三", WechatApi.GetComponentOauthWechatUser(refreshed.access_token, OpenId).nickname);
            Assert.ThrowsAny<Exception>(() => WechatApi.GetComponentAccessToken(component, secret, "ticket@@@stale"));
        }

        [Fact]
        public void IpLookups()
        {
            NetHelper net = new NetHelper("", "", "", "");
            Assert.Equal("中国,广东,深圳", net.GetBelongIp("202.96.134.133"));
            Assert.Equal("", net.GetBelongIp("10.1.2.3"));
            Assert.Equal("127.0.0.1", net.GetWanIp());
            IPAddress lan;
            Assert.True(IPAddress.TryParse(net.GetLanIp(), out lan));
        }
    }
}
