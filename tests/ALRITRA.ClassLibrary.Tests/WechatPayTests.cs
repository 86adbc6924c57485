using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;
using Xunit;
using static ALRITRA.ClassLibrary.Tests.WechatFixture;

namespace ALRITRA.ClassLibrary.Tests
{
    /// <summary>WeChat Pay against stubs/WechatServer (HTTPS), and the sign and barcode rules it rests on.</summary>
    [Collection("Wechat")]
    public class WechatPayTests
    {
        private static string Mch { get { return (string)Merchant["mch_id"]; } }
        private static string Key { get { return (string)Merchant["key"]; } }
        private const string Nonce = "5K8264ILTKCH16CQ2502SI8ZNMTM67VS", Notify = "http://localhost/notify";

        [Fact]
        public void UnifiedOrderIsPaidThenQueriedAndBilled()
        {
            string no = "T" + DateTime.Now.ToString("yyyyMMddHHmmssfff"), error = "", xml = "";
            JObject pay = JObject.Parse(WechatApi.RequestPayment(AppId, Mch, Nonce, "会员充值", no, 1, "127.0.0.1", Notify, OpenId, Key, "attach1"));
            string package = (string)pay["package"];
            Assert.Equal(Md5("appId=" + AppId + "&nonceStr=" + Nonce + "&package=" + package + "&signType=MD5&timeStamp=" + pay["timeStamp"] + "&key=" + Key), (string)pay["paySign"]);
            Assert.False(WechatApi.OrderQuery(AppId, Mch, no, Nonce, Key));
            new WebClient().DownloadString(Base + "/pay/confirm?" + package);
            Assert.True(WechatApi.OrderQuery(AppId, Mch, no, Nonce, Key));
            WechatOrderInfo order = WechatApi.GetWechatOrderInfo(AppId, Mch, no, Nonce, Key);
            Assert.Equal("SUCCESS", order.trade_state);
            Assert.Equal(1, order.total_fee);
            Assert.Equal("attach1", order.attach);
            Assert.Equal(OpenId, order.openid);
            Assert.Equal(no, WechatApi.GetWechatOrderInfo(AppId, Mch, "", Nonce, Key, "", order.transaction_id).out_trade_no);

            // the other three forms of the unified order
            Assert.NotEqual("", WechatApi.RequestPayment(AppId, Mch, Nonce, "会员充值", no + "b", 2, "127.0.0.1", Notify, OpenId, Key, "", ref error));
            Assert.Equal("", error);
            WechatApi.RequestPayment(AppId, Mch, "", Nonce, "会员充值", no + "c", 3, "127.0.0.1", Notify, OpenId, Key, "", "", ref xml, ref error);
            Assert.Equal("", error);
            Assert.Contains("prepay_id", xml);
            WechatApi.RequestSLPayment(AppId, Mch, "1900000110", Nonce, "会员充值", no + "d", 4, "127.0.0.1", Notify, "JSAPI", "", "oSubUser0001", Key, ref xml, ref error);
            Assert.Equal("", error);
            WechatApi.RequestPayment(AppId, Mch, Nonce, "会员充值", no + "e", 5, "127.0.0.1", Notify, OpenId, "wrong-key", "", ref error);
            Assert.Equal("签名错误", error);
            Assert.Equal("", WechatApi.RequestPayment(AppId, Mch, Nonce, "会员充值", no + "f", 6, "127.0.0.1", Notify, OpenId, "wrong-key", ""));
            Assert.Equal("", WechatApi.RequestPayment(AppId, Mch, Nonce, "会员充值", no + "g", 0, "127.0.0.1", Notify, OpenId, Key, ""));

            // the day's bill lists the paid order; a day without orders has none
            string[] titles = null;
            string code = "", message = "";
            DataTable bill = WechatPayApi.DownloadBill(AppId, Mch, Key, long.Parse(DateTime.Now.ToString("yyyyMMdd")), ref titles, ref code, ref message);
            Assert.Equal("交易时间", titles[0]);
            DataRow row = bill.Rows.Cast<DataRow>().Single(r => r["商户订单号"].ToString() == no);
            Assert.Equal("0.01", row["总金额"]);
            Assert.Equal("0.60%", row["费率"]);
            Assert.Null(WechatPayApi.DownloadBill(AppId, Mch, Key, 20000101, ref titles, ref code, ref message));
            Assert.Equal("No Bill Exist", message);
        }

        [Fact]
        public void RedPacketAndCouponNeedTheMerchantCertificate()
        {
            string cert = Path.Combine(Path.GetTempPath(), "apiclient_cert_" + Guid.NewGuid().ToString("N") + ".p12");
            string other = Path.Combine(Path.GetTempPath(), "apiclient_cert_" + Guid.NewGuid().ToString("N") + ".p12");
            WechatServer.Server.MakeCert(Mch, cert, "certpw");
            WechatServer.Server.MakeCert("1900000999", other, "certpw");
            Func<string, XElement> redPacket = c => XElement.Parse(WechatApi.SendRedPacket(AppId, Mch, Mch + Guid.NewGuid().ToString("N").Substring(0, 18), "示例商户", OpenId,
                100, "开业", "恭喜发财", "备注", "127.0.0.1", Key, c, "certpw"));
            Assert.Equal("SUCCESS", (string)redPacket(cert).Element("result_code"));
            Assert.Equal("FAIL", (string)redPacket(other).Element("return_code"));
            XElement coupon = XElement.Parse(WechatApi.SendCoupon("1757", "C" + Guid.NewGuid().ToString("N"), OpenId, AppId, Mch, Key, cert, "certpw"));
            Assert.Equal("SUCCESS", (string)coupon.Element("result_code"));
            Assert.NotNull(coupon.Element("coupon_id"));
        }

        [Fact]
        public void PaySignLeavesOutEmptyValuesAndSortsByName()
        {
            Dictionary<string, string> data = new Dictionary<string, string> { ["mch_id"] = "1900000109", ["sub_mch_id"] = "", ["appid"] = "wxA", ["body"] = "充值" };
            Assert.Equal(Md5("appid=wxA&body=充值&mch_id=1900000109&key=K"), WechatApi.CreateMD5Sign(data, "K"));
        }

        [Fact]
        public void BarCodeTypeFollowsThePrefixOfAnEighteenDigitCode()
        {
            Assert.Equal(1, WechatApi.GetBarCodeType("134567890123456789"));
            Assert.Equal(2, WechatApi.GetBarCodeType("281234567890123456"));
            Assert.Equal(3, WechatApi.GetBarCodeType("311234567890123456"));
            Assert.Equal(4, WechatApi.GetBarCodeType("911234567890123456"));
            Assert.Equal(5, WechatApi.GetBarCodeType("181234567890123456"));
            Assert.Equal(0, WechatApi.GetBarCodeType("13456789012345678"));
            Assert.Equal(0, WechatApi.GetBarCodeType("13456789012345678a"));
            Assert.Equal(0, WechatApi.GetBarCodeType("991234567890123456"));
        }
    }
}
