using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;
using Xunit;
using static ALRITRA.ClassLibrary.Tests.WechatFixture;

namespace ALRITRA.ClassLibrary.Tests
{
    /// <summary>The WeChat jobs that run inside a page: JS-SDK config, inbound push, uploads.</summary>
    [Collection("Wechat")]
    public class WechatPageTests
    {
        [Fact]
        public void JsConfigSignsTicketNonceTimestampAndPageUrl()
        {
            string query = "appid=" + AppId + "&secret=" + Secret;
            string[] page = Site.Get("jsconfig.aspx", query).Split(new[] { '\n' }, 2);
            string ticket = page[0].Trim();
            JObject config = JObject.Parse(page[1]);
            Assert.Equal(AppId, (string)config["appId"]);
            Assert.Equal(new[] { "chooseWXPay", "scanQRCode" }, config["jsApiList"].Values<string>());
            string signed = "jsapi_ticket=" + ticket + "&noncestr=" + config["nonceStr"] + "&timestamp=" + config["timestamp"]
                + "&url=http://127.0.0.1/jsconfig.aspx?" + query;
            Assert.Equal(Sha1(signed), ((string)config["signature"]).ToLower());
        }

        [Fact]
        public void PushIsVerifiedParsedAndAnsweredPassively()
        {
            string timestamp = "1700000000", nonce = "382917", account = "gh_0a1b2c3d4e5f";
            string query = "signature=" + Sha1(string.Concat(new[] { "WxToken", timestamp, nonce }.OrderBy(v => v, StringComparer.Ordinal)))
                + "&timestamp=" + timestamp + "&nonce=" + nonce;
            byte[] push = Encoding.UTF8.GetBytes("<xml><ToUserName><![CDATA[" + account + "]]></ToUserName><FromUserName><![CDATA[" + OpenId
                + "]]></FromUserName><CreateTime>1700000000</CreateTime><MsgType><![CDATA[text]]></MsgType><Content><![CDATA[你好]]></Content><MsgId>6200000000000000001</MsgId></xml>");
            XElement reply = XElement.Parse(Site.Post("push.aspx", query, "text/xml", push));
            Assert.Equal(OpenId, (string)reply.Element("ToUserName"));
            Assert.Equal(account, (string)reply.Element("FromUserName"));
            Assert.Equal("收到：你好", (string)reply.Element("Content"));
            Assert.Equal("invalid signature", Site.Post("push.aspx", query.Replace("nonce=" + nonce, "nonce=1"), "text/xml", push));

            CallbackData data = new CallbackData { ToUserName = account, FromUserName = OpenId };
            List<NewsData> news = new List<NewsData> { new NewsData { title = "标题", description = "说明", url = "http://example.com/1", picurl = "" } };
            foreach (var answer in new[]
            {
                Tuple.Create(WechatApi.AutoRespondImageMessage(data, "m1"), "image"),
                Tuple.Create(WechatApi.AutoRespondVoiceMessage(data, "m1"), "voice"),
                Tuple.Create(WechatApi.AutoRespondVideoMessage(data, "m1", "标题", "说明"), "video"),
                Tuple.Create(WechatApi.AutoRespondMusicMessage(data, "歌", "说明", "http://example.com/a.mp3", "http://example.com/hq.mp3", "m1"), "music"),
                Tuple.Create(WechatApi.AutoRespondNewsMessage(data, news), "news"),
                Tuple.Create(WechatApi.TransferCustomerService(data), "transfer_customer_service"),
            })
            {
                XElement xml = XElement.Parse(answer.Item1);
                Assert.Equal(OpenId, (string)xml.Element("ToUserName"));
                Assert.Equal(answer.Item2, (string)xml.Element("MsgType"));
            }
        }

        [Fact]
        public void MediaIsUploadedThenMassSent()
        {
            string token = Token();
            string image = Upload(token, "image", "a.jpg", new byte[] { 0xFF, 0xD8, 0xFF, 0xE0, 1, 2, 3 });
            string video = Upload(token, "video", "v.mp4", new byte[] { 0, 0, 0, 0x18, 0x66, 0x74, 0x79, 0x70 });
            Assert.StartsWith(Base + "/mmbiz/", Upload(token, "img", "b.jpg", new byte[] { 0xFF, 0xD8, 0xFF, 0xE0, 4, 5 }));
            string news = WechatApi.UploadMpNews(token, new List<MpnewsData> { new MpnewsData { thumb_media_id = image, title = "新品", content = "<p>正文</p>", show_cover_pic = "1" } });
            string mpvideo = WechatApi.UploadMpVideo(token, video, "视频", "说明");
            Assert.Equal(0, WechatApi.SendMessageByGroup(token, true, "0", news, InitiativeMsgType.mpnews));
            Assert.Equal(0, WechatApi.SendMessageByOpenid(token, mpvideo, InitiativeMsgType.mpvideo, new List<string> { OpenId, OpenId2 }));
            Assert.Equal(0, WechatApi.SendMessageByOpenid(token, "大家好", InitiativeMsgType.text, new List<string> { OpenId, OpenId2 }));
            Assert.Equal(40007, WechatApi.SendMessageByGroup(token, true, "0", "never-uploaded", InitiativeMsgType.image));
        }
    }
}
