// WeChat stand-in, WeChat Pay v2 paths (XML, MD5 sign with the merchant key, over HTTPS) and the two
// IP lookups. Unified orders give a prepay_id; /pay/confirm?prepay_id= is the payer paying it; order
// query and the day's bill (WeChat's CSV form) read the orders; red packets and coupons need the
// merchant's client certificate (CN = mch_id).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;

namespace WechatServer
{
    public partial class Server
    {
        static void MapPay()
        {
            Pay("/pay/unifiedorder", (r, d, mch) =>
            {
                string missing = new[] { "nonce_str", "body", "out_trade_no", "total_fee", "spbill_create_ip", "notify_url", "trade_type" }.FirstOrDefault(k => Value(d, k) == "");
                if (missing != null) return PayFail("缺少参数" + missing);
                int fee;
                if (Value(d, "appid") != (string)mch["appid"]) return PayError(mch, d, "APPID_MCHID_NOT_MATCH", "appid和mch_id不匹配");
                if (!int.TryParse(Value(d, "total_fee"), out fee) || fee <= 0) return PayError(mch, d, "PARAM_ERROR", "total_fee参数错误");
                if (Value(d, "trade_type") == "JSAPI" && Value(d, "openid") == "" && Value(d, "sub_openid") == "") return PayError(mch, d, "PARAM_ERROR", "JSAPI支付必须传openid");
                if (Value(d, "openid") != "" && User(Value(d, "appid"), Value(d, "openid")) == null) return PayError(mch, d, "OPENID_MISMATCH", "openid和appid不匹配");
                JObject order = Get("order", mch["mch_id"] + "|" + Value(d, "out_trade_no"));
                if ((string)order?["trade_state"] == "SUCCESS") return PayError(mch, d, "ORDERPAID", "该订单已支付");
                if (order != null && (string)order["total_fee"] != fee.ToString()) return PayError(mch, d, "OUT_TRADE_NO_USED", "商户订单号重复");
                if (order == null)
                {
                    order = Put("order", mch["mch_id"] + "|" + Value(d, "out_trade_no"), JObject.FromObject(d));
                    order["prepay_id"] = "wx" + DateTime.Now.ToString("ddHHmmss") + NewId(24, "0123456789abcdef");
                    order["trade_state"] = "NOTPAY";
                    Put("prepay", (string)order["prepay_id"], order);
                }
                return PayReply(mch, d, "result_code", "SUCCESS", "trade_type", Value(d, "trade_type"), "prepay_id", (string)order["prepay_id"]);
            });
            Open("/pay/confirm", r =>
            {
                JObject order = Get("prepay", r.Q("prepay_id"));
                if (order == null) return new Reply { Status = 400, Body = Encoding.UTF8.GetBytes("prepay_id无效") };
                if ((string)order["trade_state"] != "SUCCESS")
                {
                    order["trade_state"] = "SUCCESS";
                    order["transaction_id"] = "4200" + NewId(24, "0123456789");
                    order["time_end"] = DateTime.Now.ToString("yyyyMMddHHmmss");
                    order["bank_type"] = "CFT";
                    order["cash_fee"] = order["total_fee"];
                    order["is_subscribe"] = User((string)order["appid"], (string)order["openid"]) != null ? "Y" : "N";
                }
                return "SUCCESS";
            });
            Pay("/pay/orderquery", (r, d, mch) =>
            {
                if (Value(d, "transaction_id") == "" && Value(d, "out_trade_no") == "") return PayFail("缺少参数out_trade_no");
                JObject order = Value(d, "transaction_id") != "" ? All("order", o => (string)o["transaction_id"] == Value(d, "transaction_id")).FirstOrDefault()
                    : Get("order", mch["mch_id"] + "|" + Value(d, "out_trade_no"));
                if (order == null || (string)order["mch_id"] != (string)mch["mch_id"]) return PayError(mch, d, "ORDERNOTEXIST", "此交易订单号不存在");
                bool paid = (string)order["trade_state"] == "SUCCESS";
                return PayReply(mch, d, new[] { "device_info", "openid", "is_subscribe", "trade_type", "bank_type", "total_fee", "cash_fee",
                    "transaction_id", "out_trade_no", "attach", "time_end", "trade_state" }.SelectMany(k => new[] { k, (string)order[k] })
                    .Concat(new[] { "result_code", "SUCCESS", "fee_type", (string)order["fee_type"] ?? "CNY", "trade_state_desc", paid ? "支付成功" : "订单未支付" }).ToArray());
            });
            Pay("/pay/downloadbill", (r, d, mch) =>
            {
                string date = Value(d, "bill_date"), type = Value(d, "bill_type");
                if (!Regex.IsMatch(date, @"^\d{8}$")) return PayFail("invalid bill_date");
                if (!new[] { "ALL", "SUCCESS", "REFUND" }.Contains(type)) return PayFail("invalid bill_type");
                // no refunds are made here, so a REFUND bill is never found
                List<JObject> paid = All("order", o => (string)o["mch_id"] == (string)mch["mch_id"] && type != "REFUND"
                    && (string)o["trade_state"] == "SUCCESS" && ((string)o["time_end"]).StartsWith(date));
                if (paid.Count == 0) return PayFail("No Bill Exist");
                StringBuilder bill = new StringBuilder("交易时间,公众账号ID,商户号,子商户号,设备号,微信订单号,商户订单号,用户标识,交易类型,交易状态,付款银行,货币种类,总金额,"
                    + "代金券或立减优惠金额,微信退款单号,商户退款单号,退款金额,代金券或立减优惠退款金额,退款类型,退款状态,商品名称,商户数据包,手续费,费率\r\n");
                foreach (JObject o in paid)
                    bill.Append("`" + string.Join(",`", DateTime.ParseExact((string)o["time_end"], "yyyyMMddHHmmss", null).ToString("yyyy-MM-dd HH:mm:ss"),
                        o["appid"], o["mch_id"], o["sub_mch_id"] ?? "0", o["device_info"] ?? "", o["transaction_id"], o["out_trade_no"], o["openid"] ?? o["sub_openid"],
                        o["trade_type"], "SUCCESS", o["bank_type"], "CNY", Yuan((int)o["total_fee"]), "0.00", "0", "0", "0.00", "0.00", "", "", o["body"],
                        o["attach"] ?? "", Yuan(Charge(o)), "0.60%") + "\r\n");
                bill.Append("总交易单数,总交易额,总退款金额,总代金券或立减优惠退款金额,手续费总金额\r\n");
                bill.Append("`" + paid.Count + ",`" + Yuan(paid.Sum(o => (int)o["total_fee"])) + ",`0.00,`0.00,`" + Yuan(paid.Sum(Charge)) + "\r\n");
                return bill.ToString();
            });
            Pay("/mmpaymkttransfers/sendredpack", (r, d, mch) =>
            {
                int amount;
                if (r.ClientCert != "CN=" + mch["mch_id"]) return PayFail("证书错误，请使用商户的API证书");
                if (Value(d, "wxappid") != (string)mch["appid"]) return PayError(mch, d, "PARAM_ERROR", "wxappid与商户号不匹配");
                if (User(Value(d, "wxappid"), Value(d, "re_openid")) == null) return PayError(mch, d, "OPENID_ERROR", "openid与appid不匹配");
                if (!int.TryParse(Value(d, "total_amount"), out amount) || amount < 100 || amount > 20000) return PayError(mch, d, "MONEY_LIMIT", "红包金额须在1元至200元之间");
                if (Get("redpack", mch["mch_id"] + "|" + Value(d, "mch_billno")) != null) return PayError(mch, d, "PARAM_ERROR", "商户订单号重复");
                Put("redpack", mch["mch_id"] + "|" + Value(d, "mch_billno"), JObject.FromObject(d));
                return PayReply(mch, d, "result_code", "SUCCESS", "mch_billno", Value(d, "mch_billno"), "wxappid", Value(d, "wxappid"),
                    "re_openid", Value(d, "re_openid"), "total_amount", amount.ToString(), "send_listid", "1000041701" + NewId(18, "0123456789"));
            });
            Pay("/mmpaymkttransfers/send_coupon", (r, d, mch) =>
            {
                if (r.ClientCert != "CN=" + mch["mch_id"]) return PayFail("证书错误，请使用商户的API证书");
                if (Value(d, "appid") != (string)mch["appid"]) return PayError(mch, d, "PARAM_ERROR", "appid与商户号不匹配");
                if (Value(d, "coupon_stock_id") == "" || Value(d, "openid_count") != "1") return PayError(mch, d, "PARAM_ERROR", "coupon_stock_id或openid_count错误");
                if (User(Value(d, "appid"), Value(d, "openid")) == null) return PayError(mch, d, "OPENID_ERROR", "openid与appid不匹配");
                if (Get("coupon", mch["mch_id"] + "|" + Value(d, "partner_trade_no")) != null) return PayError(mch, d, "PARAM_ERROR", "商户单据号重复");
                string couponId = NewId(10, "0123456789");
                Put("coupon", mch["mch_id"] + "|" + Value(d, "partner_trade_no"), JObject.FromObject(d))["coupon_id"] = couponId;
                return PayReply(mch, d, "result_code", "SUCCESS", "coupon_stock_id", Value(d, "coupon_stock_id"), "resp_count", "1", "success_count", "1",
                    "failed_count", "0", "openid", Value(d, "openid"), "ret_code", "SUCCESS", "coupon_id", couponId);
            });

            // the IP lookups: location of an address (gb2312 text, tab separated, range first), and the caller's own address
            Open("/iplookup/iplookup.php", r =>
            {
                JObject range = IpRange(r.Q("ip"));
                string text = range == null ? "-2" : string.Join("\t", "1", range["start"], range["end"], range["country"], range["province"], range["city"], "", range["isp"], "", "");
                return Text(text, "text/html; charset=gb2312", Encoding.GetEncoding("gb2312"));
            });
            Open("/ip2city.asp", r =>
            {
                JObject range = IpRange(r.RemoteIp);
                return Text("<html><head><title>您的IP地址</title></head><body><center>您的IP是：[" + r.RemoteIp + "] 来自："
                    + (range == null ? "未知" : (string)range["province"] + range["city"]) + "</center></body></html>", "text/html; charset=utf-8");
            });
        }

        /// <summary>A pay path: the XML body's mch_id must be a merchant and its sign that merchant's.</summary>
        static void Pay(string path, Func<Req, Dictionary<string, string>, JObject, object> f)
        {
            Routes[path] = r =>
            {
                Dictionary<string, string> d = XDocument.Parse(r.Body).Root.Elements().ToDictionary(e => e.Name.LocalName, e => e.Value);
                JObject mch = Find("merchants", "mch_id", Value(d, "mch_id"));
                if (mch == null) return PayFail("mch_id参数错误");
                return Value(d, "sign") != PaySign(d, (string)mch["key"]) ? PayFail("签名错误") : f(r, d, mch);
            };
        }

        static string Value(Dictionary<string, string> d, string key)
        {
            string v;
            return d.TryGetValue(key, out v) ? v : "";
        }

        /// <summary>WeChat Pay's MD5 sign: the non-empty fields but sign, sorted by name (character code), as k=v joined by &amp;, then &amp;key=merchant key; upper-case hex.</summary>
        static string PaySign(Dictionary<string, string> d, string key)
        {
            string text = string.Join("&", d.Where(p => p.Key != "sign" && p.Value != "").OrderBy(p => p.Key, StringComparer.Ordinal).Select(p => p.Key + "=" + p.Value));
            return string.Concat(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(text + "&key=" + key)).Select(b => b.ToString("X2")));
        }

        /// <summary>A SUCCESS answer with the given non-empty fields, signed with the merchant key.</summary>
        static Reply PayReply(JObject mch, Dictionary<string, string> request, params string[] nameValues)
        {
            Dictionary<string, string> d = new Dictionary<string, string> { ["return_code"] = "SUCCESS", ["return_msg"] = "OK", ["appid"] = Value(request, "appid"),
                ["mch_id"] = (string)mch["mch_id"], ["sub_mch_id"] = Value(request, "sub_mch_id"), ["nonce_str"] = NewId(32) };
            for (int i = 0; i + 1 < nameValues.Length; i += 2) d[nameValues[i]] = nameValues[i + 1] ?? "";
            d["sign"] = PaySign(d, (string)mch["key"]);
            return XmlReply(d.Where(p => p.Value != ""));
        }

        static Reply PayError(JObject mch, Dictionary<string, string> request, string code, string description)
        {
            return PayReply(mch, request, "result_code", "FAIL", "err_code", code, "err_code_des", description);
        }

        static Reply PayFail(string message)
        {
            return XmlReply(new Dictionary<string, string> { ["return_code"] = "FAIL", ["return_msg"] = message });
        }

        static Reply XmlReply(IEnumerable<KeyValuePair<string, string>> fields)
        {
            return Text(new XElement("xml", fields.Select(p => new XElement(p.Key, new XCData(p.Value)))).ToString(), "text/xml; charset=utf-8");
        }

        /// <summary>The service charge of a paid order in fen, at 0.60%.</summary>
        static int Charge(JObject order)
        {
            return (int)Math.Round((int)order["total_fee"] * 0.006m);
        }

        static string Yuan(int fen)
        {
            return (fen / 100m).ToString("0.00");
        }

        static JObject IpRange(string ip)
        {
            IPAddress address;
            if (!IPAddress.TryParse(ip ?? "", out address)) return null;
            Func<string, long> number = s => IPAddress.Parse(s).GetAddressBytes().Aggregate(0L, (n, b) => n * 256 + b);
            long value = number(address.ToString());
            return Data["ips"].Children<JObject>().FirstOrDefault(o => number((string)o["start"]) <= value && value <= number((string)o["end"]));
        }
    }
}
