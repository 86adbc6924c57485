using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;
using static ALRITRA.ClassLibrary.Tests.WechatFixture;

namespace ALRITRA.ClassLibrary.Tests
{
    /// <summary>Cards, member cards, stores and WiFi against stubs/WechatServer.</summary>
    [Collection("Wechat")]
    public class WechatCardTests
    {
        internal static CardInfo CashCard()
        {
            return new CardInfo
            {
                card_type = CardType.CASH, logo_url = "http://example.com/logo.png", brand_name = "示例商户", code_type = CodeType.CODE_TYPE_QRCODE,
                title = "10元代金券", sub_title = "满100可用", color = "Color010", notice = "使用时出示", service_phone = "0755-12345678",
                description = "不可与其他优惠同享", type = "DATE_TYPE_FIX_TERM", fixed_term = 30, quantity = 100, get_limit = 1, can_share = true,
                least_cost = 10000, reduce_cost = 1000, location_id_list = new long[0]
            };
        }

        [Fact]
        public void CardIsCreatedGivenReadConsumedAndDeleted()
        {
            string token = Token(), errcode = "", errmsg = "", json = "", succ = "", duplicate = "", exist = "", notExist = "", ticket = "", url = "", show = "";
            string[] ids = null;
            int total = 0, fail = 0, count = 0, page = 0;
            bool check = false;
            string card = WechatCardApi.CreateCard(token, CashCard());
            WechatCardApi.GetCardList(token, 0, 50, new[] { "CARD_STATUS_VERIFY_OK" }, ref errcode, ref errmsg, ref ids, ref total);
            Assert.Contains(card, ids);
            Assert.Equal(0, WechatCardApi.SendServiceWxcard(token, OpenId, card, WechatApi.GetCardTicket(token), ref json));
            string code = WechatCardApi.GetCardList(token, OpenId).Single(c => c.card_id == card).code;
            CardCodeInfo info = WechatCardApi.GetCardCodeInfo(token, code, card, true);
            Assert.Equal(UserCardStatus.NORMAL, info.user_card_status);
            Assert.True(info.can_consume);
            Assert.Equal(OpenId, WechatCardApi.GetCardInfo(token, code).openid);
            Assert.Equal(OpenId, WechatCardApi.CardConsume(token, code, card).openid);
            Assert.Equal("40099", WechatCardApi.CardConsume(token, code, card).errcode);
            Assert.Equal("40099", WechatCardApi.GetCardCodeInfo(token, code, card, true).errcode);

            WechatCardApi.UpdateCard(token, new JObject { ["card_id"] = card, ["cash"] = new JObject { ["base_info"] = new JObject { ["title"] = "20元代金券" } } },
                ref errcode, ref errmsg, ref check);
            Assert.True(check);
            WechatCardApi.ModifyCardStock(token, card, 10, 0, ref errcode, ref errmsg);
            CardDetailInfo detail = WechatCardApi.GetCardDetailInfo(token, card);
            Assert.Equal(CardType.CASH, detail.card_type);
            Assert.Equal("20元代金券", detail.base_info.title);
            Assert.Equal("0755-12345678", detail.base_info.service_phone);
            Assert.Equal(109, detail.base_info.quantity);
            Assert.Equal(110, detail.base_info.total_quantity);

            WechatCardApi.CodeDeposit(token, card, new[] { "880001", "880002" }, ref errcode, ref errmsg, ref succ, ref duplicate, ref fail);
            WechatCardApi.GetDepositCount(token, card, ref errcode, ref errmsg, ref count);
            Assert.Equal(2, count);
            WechatCardApi.CheckDepositCode(token, card, new JArray("880001", "990001"), ref errcode, ref errmsg, ref exist, ref notExist);
            Assert.Contains("880001", exist);
            Assert.Contains("990001", notExist);
            WechatCardApi.QR_Card(token, 1800, new JObject { ["card"] = new JObject { ["card_id"] = card } }, ref errcode, ref errmsg, ref ticket, ref url, ref show);
            Assert.Contains(ticket, show);
            WechatCardApi.QR_Multiple_Card(token, 1800, new JObject { ["card_list"] = new JArray(new JObject { ["card_id"] = card }) }, ref errcode, ref errmsg, ref ticket, ref url, ref show);
            Assert.Equal("0", errcode);
            WechatCardApi.CreateLandingPage(token, "http://example.com/banner.jpg", "优惠券", true, Scene.SCENE_H5,
                new JProperty("card_list", new JArray(new JObject { ["card_id"] = card, ["thumb_url"] = "http://example.com/t.jpg" })), ref errcode, ref errmsg, ref url, ref page);
            Assert.True(page > 0);
            WechatCardApi.SetTestWhiteList(token, new JObject { ["openid"] = new JArray(OpenId) }, ref errcode, ref errmsg);
            Assert.Equal("0", errcode);
            Assert.Equal(0, (int)JObject.Parse(WechatCardApi.SetPayCell(token, card, true))["errcode"]);
            WechatCardApi.DelCard(token, card, ref errcode, ref errmsg);
            Assert.Equal("0", errcode);
            Assert.Equal("不合法的Code码。", WechatCardApi.ToLocalErrMsg(WechatCardApi.GetCardCodeInfo(token, "000000", "", false).errcode, ""));
        }

        [Fact]
        public void MemberCardIsActivatedAndKeepsBonusAndBalance()
        {
            string token = Token(), errcode = "", errmsg = "", card = "", json = "", openid = "";
            int bonus = 0, balance = 0;
            JObject baseInfo = new JObject
            {
                ["logo_url"] = "http://example.com/logo.png", ["brand_name"] = "示例商户", ["code_type"] = "CODE_TYPE_TEXT", ["title"] = "会员卡", ["color"] = "Color010",
                ["notice"] = "出示会员卡", ["description"] = "会员享9折", ["date_info"] = new JObject { ["type"] = "DATE_TYPE_FIX_TERM", ["fixed_term"] = 365 },
                ["sku"] = new JObject { ["quantity"] = 50 }, ["use_custom_code"] = true
            };
            WechatCardApi.CreateMemberCard(token, new JObject { ["card"] = new JObject { ["card_type"] = "MEMBER_CARD", ["member_card"] = new JObject
                { ["base_info"] = baseInfo, ["prerogative"] = "会员9折", ["supply_bonus"] = true, ["supply_balance"] = true } } }, ref errcode, ref errmsg, ref card);
            WechatCardApi.SetMemberCardActivateUserForm(token, new JObject { ["card_id"] = card, ["required_form"] = new JObject
                { ["common_field_id_list"] = new JArray("USER_FORM_INFO_FLAG_MOBILE") } }, ref errcode, ref errmsg);
            Assert.Equal("0", errcode);
            Assert.Equal(CardType.MEMBER_CARD, WechatApi.GetCardDetailInfo(token, card).card_type);
            Assert.Equal(0, WechatApi.SendServiceWxcard(token, OpenId2, card, WechatApi.GetCardTicket(token), ref json, "M0001"));
            WechatCardApi.WXActivateMemberCard(token, new WechatMemberInfo { user_card_code = "M0001", card_id = card, membership_number = "M0001", init_bonus = 10, init_balance = 500 },
                ref errcode, ref errmsg);
            WechatCardApi.AddUserBonusAndBalance(token, card, "M0001", 5, 100, "消费送积分", "充值", ref errcode, ref errmsg, ref bonus, ref balance, ref openid);
            Assert.Equal(15, bonus);
            Assert.Equal(600, balance);
            Assert.Equal(OpenId2, openid);
            WechatCardApi.UpdateUserBonusAndBalance(token, card, "M0001", 20, -1, "积分调整", "", ref errcode, ref errmsg, ref bonus, ref balance, ref openid);
            Assert.Equal(20, bonus);
            Assert.Equal(600, balance);
            WechatMemberInfo member = WechatCardApi.GetMemberDetailInfo(token, card, "M0001");
            Assert.Equal("M0001", member.membership_number);
            Assert.Equal(20, member.bonus);
            Assert.Equal("13900139000", member.mobile);
            Assert.Equal("2", member.sex);
            WechatCardApi.UnavailableCardCode(token, card, "M0001", ref errcode, ref errmsg);
            Assert.Equal(UserCardStatus.UNAVAILABLE, WechatCardApi.GetCardCodeInfo(token, "M0001", card, false).user_card_status);
        }

        [Fact]
        public void WechatApiCardFormsCreateGiveReadConsumeAndDelete()
        {
            string token = Token(), json = "", errcode = "", errmsg = "";
            CardInfo groupon = CashCard();
            groupon.card_type = CardType.GROUPON;
            groupon.detail = "双人套餐";
            string card = WechatApi.CreateCard(token, groupon);
            Assert.Equal(0, WechatApi.SendServiceWxcard(token, OpenId, card, WechatApi.GetCardTicket(token), ref json));
            string code = WechatApi.GetCardList(token, OpenId).Single(c => c.card_id == card).code;
            CardUserInfo user = WechatApi.GetCardInfo(token, code);
            Assert.Equal(OpenId, user.openid);
            Assert.Equal("NORMAL", user.user_card_status);
            Assert.True(user.can_consume);
            Assert.Equal(UserCardStatus.NORMAL, WechatApi.GetCardCodeInfo(token, code, card).user_card_status);
            CardDetailInfo detail = WechatApi.GetCardDetailInfo(token, card);
            Assert.Equal("双人套餐", detail.deal_detail);
            Assert.Equal("0755-12345678", detail.base_info.service_phone);
            Assert.Equal(99, detail.base_info.quantity);
            Assert.Equal(0, (int)JObject.Parse(WechatApi.SetPayCell(token, card))["errcode"]);
            Assert.Equal(card, WechatApi.CardConsume(token, code, card).card_id);
            Assert.Equal("40099", WechatApi.CardConsume(token, code, card).errcode);
            WechatApi.DelCard(token, card, ref errcode, ref errmsg);
            Assert.Equal("0", errcode);
        }

        [Fact]
        public void CardExtIsSignedInCharacterCodeOrder()
        {
            // a card ticket that begins with Q to Z sorts before the openid ("o...") and card id ("p...") by character code, after them by culture
            string token, ticket, json = "", errcode = "";
            int expires = 0;
            do
            {
                token = WechatApi.GetAccessToken(AppId, Secret, ref errcode, ref expires);
                ticket = WechatApi.GetCardTicket(token);
            } while (ticket[0] < 'Q' || ticket[0] > 'Z');
            string card = WechatCardApi.CreateCard(token, CashCard());
            Assert.Equal(0, WechatCardApi.SendServiceWxcard(token, OpenId, card, ticket, ref json));
            Assert.Equal(0, WechatApi.SendServiceWxcard(token, OpenId2, card, ticket, ref json));
        }

        [Fact]
        public void StoreIsAddedListedAndGetsWiFi()
        {
            string token = Token(), errcode = "", errmsg = "", home = "", wifiToken = "", qrcode = "", connect = "";
            int total = 0, shops = 0, pages = 0, template = -1;
            bool open = false;
            PoiBaseInfo poi = new PoiBaseInfo
            {
                business_name = "示例商户", branch_name = "南山店" + Guid.NewGuid().ToString("N").Substring(0, 6), province = "广东", city = "深圳", district = "南山区",
                address = "科技园1号", telephone = "0755-12345678", categories = "[\"美食,小吃快餐\"]", offset_type = 1, longitude = "113.94", latitude = "22.54",
                avg_price = 35, open_time = "8:00-22:00"
            };
            WechatPoiApi.CreatePoi(token, poi, ref errcode, ref errmsg);
            Assert.Equal("0", errcode);
            PoiBaseInfo listed = WechatPoiApi.GetPoiList(token, 0, 50, ref total, ref errcode, ref errmsg).Single(p => p.branch_name == poi.branch_name);
            PoiInfo info = WechatPoiApi.GetPoiInfo(token, listed.poi_id);
            Assert.Equal("科技园1号", info.base_info.address);
            Assert.Equal(35, info.base_info.avg_price);
            poi.telephone = "";
            WechatPoiApi.CreatePoi(token, poi, ref errcode, ref errmsg);
            Assert.Equal("门店的电话为空", WechatPoiApi.ToLocalErrMsg(errcode, errmsg));

            long shop = long.Parse(listed.poi_id);
            WechatWiFiApi.DeviceAdd(token, shop, "WX-Shop", "1234567", ref errcode, ref errmsg);
            Assert.Equal("password必需大于8个字符", WechatWiFiApi.ToLocalErrMsg(errcode, errmsg));
            WechatWiFiApi.DeviceAdd(token, shop, "WX-Shop", "12345678", ref errcode, ref errmsg);
            Assert.Contains(WechatWiFiApi.GetWiFiShopList(token, 1, 20, ref errcode, ref errmsg, ref shops, ref pages), s => s.shop_id == shop && s.ssid == "WX-Shop");
            WechatWiFiApi.SetHomePage(token, shop, 1, "http://example.com/home", ref errcode, ref errmsg);
            WechatWiFiApi.SetBar(token, shop, 1, ref errcode, ref errmsg);
            WiFiShopInfo wifi = WechatWiFiApi.GetWiFiShopInfo(token, shop, ref errcode, ref errmsg);
            Assert.Equal("12345678", wifi.password);
            Assert.Equal(1, wifi.ap_count);
            Assert.Equal(1, wifi.bar_type);
            WechatWiFiApi.GetHomePage(token, shop, ref errcode, ref errmsg, ref template, ref home);
            Assert.Equal("http://example.com/home", home);
            WechatWiFiApi.OpenPlugin(token, "http://example.com/cb", ref errcode, ref errmsg, ref open, ref wifiToken);
            Assert.True(open);
            WechatWiFiApi.GetQrCode(token, shop, 1, ref errcode, ref errmsg, ref qrcode);
            WechatWiFiApi.GetConnectUrl(token, ref errcode, ref errmsg, ref connect);
            Assert.NotEqual("", qrcode);
            Assert.NotEqual("", connect);
            Assert.Equal(3, WechatWiFiApi.GetWiFiStatistics(token, shop, DateTime.Today.AddDays(-2).ToString("yyyy-MM-dd"), DateTime.Today.ToString("yyyy-MM-dd"),
                ref errcode, ref errmsg).Count);
        }
    }
}
