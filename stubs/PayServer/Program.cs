// PayServer: stand-in for the payment platform the BankPay cashier talks to (login, account application,
// passwords, scanned-code and QR payments with the customer's scan of the QR, cash and POS records, order query,
// refunds, members and coupons, the report calls GetOrder/GetAllTotal/GetNearlyTotal) and for the branding and
// agent-config download server FormLogin reads (/WinForm/..., files under www/). It moves no money.
// Listens on 127.0.0.1 only; port = first argument (default 8686). Accounts, members and coupons come from
// accounts.json beside the exe; orders, sessions, balances and password changes live in memory.
// The API, call by call: README.md beside this file.
//
// Sign (FormMain.getSign computes the same): take every query and form parameter except client, version and
// sign, drop those whose value is empty, sort by name (ordinal), join as name=value with '&', append
// "&key=" + sign key, MD5 over the UTF-8 bytes, lower-case hex (SelveNo.Tools.Utils.Md5). Values are signed
// URL-decoded, as the caller passed them to getSign. Sign key: BankPay/Login -> the account's password;
// BankPay/Apply -> the public key "BankPayApply"; every other call -> a signkey that BankPay/Login returned for
// the call's cashid (each key issued since the stand-in started stays valid).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using ALRITRA.ClassLibrary;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PayServer
{
    class Account { public string deviceId, password, refundPwd, company, store, cashier, addtime, tecSurport, tecTel, companyUrl; public int cashId, siteId; public string[] rights; }
    class Member { public string cardNo, name, level; public decimal discount, balance, points; }
    class Coupon { public string code, name; public decimal discount, minFee; public bool used; }
    class Store { public List<Account> accounts; public List<Member> members; public List<Coupon> coupons; }
    class Order { public string no, tradeNo, card; public int cashId, payType, type, state; public decimal fee, refundFee, discount; public DateTime addTime, payTime, refundTime; }

    static class Program
    {
        const string ApplyKey = "BankPayApply";
        const string BadCode = "付款码无效，请扫描微信、支付宝、百度钱包、QQ钱包或京东钱包的付款码";
        // paytype 1-9 and type 1-5, as every answer gives them (README).
        static readonly string[] Channels = { "", "微信", "支付宝", "百度钱包", "QQ钱包", "京东钱包", "现金", "POS机", "会员卡", "卡券" };
        static readonly string[] Modes = { "", "被扫", "主扫", "记账", "消费", "充值" };
        static readonly string[] Tabs = { "code", "wx", "alipay", "bfb", "qq", "jd", "cash", "pos", "ref" };
        // VipPay op 133 paycode per channel: index 1-5 = scanned wx/alipay/baidu/qq/jd code, 6 = cash or POS.
        static readonly int[] PayCodes = { -1, 2, 55, 35, 81, 71, 24 };
        static readonly string[] FeeCalls = { "BankPay/BarcodePay", "BankPay/NativePay", "BankPay/CashPay", "BankPay/PosPay", "BankPay/MemberPay" };
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        static readonly List<Order> orders = new List<Order>();
        static readonly Dictionary<int, HashSet<string>> keys = new Dictionary<int, HashSet<string>>();
        static Store data;
        static string www;
        static int seq, applications;

        static void Main(string[] args)
        {
            string port = args.Length > 0 ? args[0] : "8686", dir = AppDomain.CurrentDomain.BaseDirectory;
            data = JsonConvert.DeserializeObject<Store>(File.ReadAllText(Path.Combine(dir, "accounts.json"), Encoding.UTF8));
            www = Path.Combine(dir, "www");
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("PayServer listening on http://127.0.0.1:" + port + "/");
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                try
                {
                    Handle(ctx);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                }
                ctx.Response.Close();
            }
        }

        #region《请求分发》
        static void Handle(HttpListenerContext ctx)
        {
            string raw = ctx.Request.RawUrl, type = "application/json; charset=utf-8";
            int q = raw.IndexOf('?');
            string path = Regex.Replace(Uri.UnescapeDataString(q < 0 ? raw : raw.Substring(0, q)), "/+", "/");
            NameValueCollection p = HttpUtility.ParseQueryString(q < 0 ? "" : raw.Substring(q + 1));
            if (ctx.Request.HasEntityBody)
                using (StreamReader r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    p.Add(HttpUtility.ParseQueryString(r.ReadToEnd()));
            byte[] body;
            if (path.StartsWith("/api/"))
            {
                body = Encoding.UTF8.GetBytes(Api(path.Substring(5), p, "http://" + ctx.Request.Headers["Host"]).ToString(Formatting.None));
            }
            else if (path.StartsWith("/pay/"))
            {
                type = "text/html; charset=utf-8";
                body = Encoding.UTF8.GetBytes("<html><head><meta charset=\"utf-8\"></head><body><h3>" + Scan(path.Substring(5)) + "</h3></body></html>");
            }
            else if (path.StartsWith("/WinForm/") && !path.Contains("..") && File.Exists(www + path))
            {
                type = path.EndsWith(".png") ? "image/png" : path.EndsWith(".ico") ? "image/x-icon" : "application/javascript";
                body = File.ReadAllBytes(www + path);
            }
            else
            {
                ctx.Response.StatusCode = 404;
                body = Encoding.UTF8.GetBytes("404");
            }
            ctx.Response.ContentType = type;
            ctx.Response.ContentLength64 = body.Length;
            ctx.Response.OutputStream.Write(body, 0, body.Length);
        }

        static JObject Api(string action, NameValueCollection p, string host)
        {
            if (action == "BankPay/Login")
                return Login(p);
            if (action == "BankPay/Apply")
                return Apply(p);
            Account a = data.accounts.Find(x => x.cashId.ToString() == p["cashid"]);
            HashSet<string> ks;
            if (a == null || !keys.TryGetValue(a.cashId, out ks))
                return Fail("未登录或登录已过期，请重新登录");
            if (!ks.Any(k => Sign(p, k) == p["sign"]))
                return Fail("签名错误");
            decimal fee = Money(p["total_fee"]);
            if (FeeCalls.Contains(action) && fee <= 0)
                return Fail("请输入正确的金额");
            Order o = orders.Find(x => x.cashId == a.cashId && x.no == p["out_trade_no"]);
            switch (action)
            {
                case "BankPay/UpdatePwd":
                case "BankPay/UpdateRefundPwd":
                    bool login = action == "BankPay/UpdatePwd";
                    string what = login ? "登录密码" : "退款密码";
                    if (p["pwd"] != (login ? a.password : a.refundPwd))
                        return Fail("原" + what + "错误");
                    if (string.IsNullOrEmpty(p["npwd"]))
                        return Fail("新" + what + "不能为空");
                    if (login)
                        a.password = p["npwd"];
                    else
                        a.refundPwd = p["npwd"];
                    return Ok(null, what + "修改成功");
                case "BankPay/BarcodePay":
                    int ch = WechatApi.GetBarCodeType(p["auth_code"] ?? "");
                    return ch < 1 || ch > 5 ? Fail(BadCode) : Ok(View(Paid(NewOrder(a, ch, 1, fee))), "支付成功");
                case "BankPay/NativePay":
                    int pt = ToInt(p["paytype"]);
                    if (pt < 1 || pt > 5)
                        return Fail("不支持的支付渠道");
                    o = NewOrder(a, pt, 2, fee);
                    JObject v = View(o);
                    v["code_url"] = host + "/pay/" + o.no;
                    return Ok(v, "下单成功");
                case "BankPay/CashPay":
                    decimal received = Money(p["receive_fee"]);
                    if (received < fee)
                        return Fail("收到金额不能小于应收金额");
                    v = View(Paid(NewOrder(a, 6, 3, fee)));
                    v["receive_fee"] = M(received);
                    v["change_fee"] = M(received - fee);
                    return Ok(v, "记账成功");
                case "BankPay/PosPay":
                    return Ok(View(Paid(NewOrder(a, 7, 3, fee))), "记账成功");
                case "BankPay/OrderQuery":
                    return o == null ? Fail("订单不存在") : Ok(View(o));
                case "BankPay/RecentOrders":
                    return Recent(a, p);
                case "BankPay/Refund":
                    return Refund(a, o, p);
                case "BankPay/MemberQuery":
                case "BankPay/MemberPay":
                    return Members(a, action == "BankPay/MemberPay", fee, p["code"] ?? "");
                case "BankPay/VipPay":
                    return VipPay(a, p);
                case "BankReport/GetOrder":
                case "BankReport/GetAllTotal":
                case "BankReport/GetNearlyTotal":
                    return Report(a, action, p);
            }
            return Fail("接口不存在");
        }
        #endregion

        #region《登录、申请》
        static JObject Login(NameValueCollection p)
        {
            Account a = data.accounts.Find(x => x.deviceId == p["deviceid"]);
            if (a == null)
                return Fail("帐号不存在");
            if (Sign(p, a.password) != p["sign"])
                return Fail("帐号或密码错误");
            string key = Guid.NewGuid().ToString("N");
            if (!keys.ContainsKey(a.cashId))
                keys[a.cashId] = new HashSet<string>();
            keys[a.cashId].Add(key);
            return Ok(new
            {
                cashid = a.cashId, siteid = a.siteId, companyName = a.company, storeName = a.store, cashierName = a.cashier,
                a.addtime, a.tecSurport, a.tecTel, a.companyUrl, a.rights, signkey = key
            }, "登录成功");
        }

        static JObject Apply(NameValueCollection p)
        {
            if (Sign(p, ApplyKey) != p["sign"])
                return Fail("签名错误");
            if (new[] { "contact", "tel", "company", "address" }.Any(k => string.IsNullOrWhiteSpace(p[k])))
                return Fail("请填写完整的申请信息");
            string no = DateTime.Now.ToString("yyyyMMdd") + (++applications).ToString("0000");
            return Ok(new { applyno = no }, "申请已提交，申请编号" + no + "，请等待审核");
        }
        #endregion

        #region《订单》
        static string NewNo(Account a)
        {
            return DateTime.Now.ToString("yyyyMMddHHmmss") + a.cashId + (++seq % 10000).ToString("0000");
        }

        static Order NewOrder(Account a, int payType, int type, decimal fee)
        {
            Order o = new Order { no = NewNo(a), cashId = a.cashId, payType = payType, type = type, fee = fee, addTime = DateTime.Now };
            orders.Add(o);
            return o;
        }

        static Order Paid(Order o)
        {
            o.state = 10;
            o.payTime = DateTime.Now;
            o.tradeNo = o.payType.ToString("00") + o.no;
            return o;
        }

        /// <summary>客户扫码：GET 二维码地址即支付该主扫订单</summary>
        static string Scan(string no)
        {
            Order o = orders.Find(x => x.no == no && x.type == 2);
            if (o == null)
                return "订单不存在";
            if (o.state != 0)
                return "订单已支付";
            Paid(o);
            return Channels[o.payType] + "支付成功，金额￥" + M(o.fee);
        }

        static string StateText(Order o)
        {
            return o.state == 0 ? "未支付" : o.refundFee == 0 ? "支付成功" : o.refundFee < o.fee ? "部分退款" : "已退款";
        }

        static JObject View(Order o)
        {
            return JObject.FromObject(new
            {
                out_trade_no = o.no, transaction_id = o.tradeNo ?? "", paytype = o.payType, o.type, channel = Channels[o.payType],
                mode = Modes[o.type], o.state, stateText = StateText(o), total_fee = M(o.fee), refund_fee = M(o.refundFee),
                discount = M(o.discount), addtime = T(o.addTime), time_end = o.state == 0 ? "" : T(o.payTime),
                refund_time = o.refundFee == 0 ? "" : T(o.refundTime), reftype = o.payType,
                cardno = o.card ?? ""
            });
        }

        static JObject Recent(Account a, NameValueCollection p)
        {
            int tab = Array.IndexOf(Tabs, p["tab"]);
            if (tab < 0)
                return Fail("tab不正确");
            DateTime from = DateTime.Today.AddDays(1 - Math.Max(1, ToInt(p["days"])));
            string no = p["out_trade_no"] ?? "";
            // The refund page lists orders by the time of their last refund.
            Func<Order, DateTime> when = o => tab == 8 ? o.refundTime : o.addTime;
            var rows = orders.Where(o => o.cashId == a.cashId && o.state != 0 && when(o) >= from && (no == "" || o.no == no)
                    && (tab == 0 ? o.type == 1 || o.type >= 4 : tab <= 5 ? o.payType == tab : tab == 8 ? o.refundFee > 0 : o.payType == tab && o.type == 3))
                .OrderByDescending(when).Take(20)
                .Select(o => new { OrderId = o.no, type = Channels[o.payType] + Modes[o.type], state = StateText(o), Fee = M(o.fee), addDate = T(o.addTime), payType = o.payType, RefFee = M(o.refundFee) })
                .ToList();
            return Ok(new { orders = rows, count = rows.Count }, rows.Count == 0 ? "暂无数据" : "");
        }

        static JObject Refund(Account a, Order o, NameValueCollection p)
        {
            if (o == null || o.state == 0)
                return Fail("订单不存在或未支付");
            if (p["refund_pwd"] != a.refundPwd)
                return Fail("退款密码错误");
            decimal fee = Money(p["refund_fee"]), left = o.fee - o.refundFee;
            if (fee <= 0 || fee > left)
                return Fail("退款金额不正确，该订单最多还能退款" + M(left) + "元");
            o.refundFee += fee;
            o.state = 8;
            o.refundTime = DateTime.Now;
            Member m = data.members.Find(x => o.payType == 8 && x.cardNo == o.card);
            if (m != null)
                m.balance += fee;
            return Ok(View(o), "退款成功");
        }
        #endregion

        #region《会员、卡券》
        static JObject Members(Account a, bool pay, decimal fee, string code)
        {
            Member m = data.members.Find(x => x.cardNo == code);
            Coupon c = data.coupons.Find(x => x.code == code);
            if (m == null && c == null)
                return Fail("会员卡或卡券不存在");
            Order o = null;
            if (pay && m != null)
            {
                decimal due = Math.Round(fee * m.discount, 2);
                if (m.balance < due)
                    return Fail("会员卡余额不足，余额" + M(m.balance) + "元，应付" + M(due) + "元");
                m.balance -= due;
                o = Paid(NewOrder(a, 8, 4, due));
            }
            else if (pay)
            {
                if (c.used)
                    return Fail("该卡券已核销");
                if (fee < c.minFee)
                    return Fail("消费满" + M(c.minFee) + "元才能使用该卡券");
                c.used = true;
                o = Paid(NewOrder(a, 9, 4, fee - Math.Min(c.discount, fee)));
            }
            JObject v = m != null
                ? JObject.FromObject(new { kind = "member", cardno = m.cardNo, m.name, m.level, balance = M(m.balance), points = P(m.points), rate = m.discount })
                : JObject.FromObject(new { kind = "coupon", cardno = c.code, c.name, discount = M(c.discount), minfee = M(c.minFee), c.used });
            if (o == null)
                return Ok(v);
            o.card = code;
            o.discount = fee - o.fee;
            v.Merge(View(o));
            return Ok(v, m != null ? "会员卡支付成功" : "卡券核销成功");
        }

        static JObject VipPay(Account a, NameValueCollection p)
        {
            Member m = data.members.Find(x => x.cardNo == p["vipno"]);
            int op = ToInt(p["op"]);
            decimal value = Money(p["value"]);
            if (m == null)
                return Fail("会员卡不存在");
            if (value <= 0)
                return Fail("请输入正确的数值");
            string no, trade, method;
            decimal after;
            if (op == 133)
            {
                int ch = Array.IndexOf(PayCodes, ToInt(p["paycode"]));
                if (ch < 1)
                    return Fail("不支持的充值方式");
                if (ch < 6 && WechatApi.GetBarCodeType(p["barcode"] ?? "") != ch)
                    return Fail(BadCode);
                Order o = Paid(NewOrder(a, ch, 5, value));
                o.card = m.cardNo;
                m.balance += value;
                no = o.no;
                after = m.balance;
                trade = "会员充值";
                method = Channels[ch] + "," + (ch < 6 ? "被扫" : "记账");
            }
            else if (op == 134 || op == 135)
            {
                if (op == 134 && m.points < value)
                    return Fail("积分不足");
                m.points += op == 134 ? -value : value;
                no = NewNo(a);
                after = m.points;
                trade = op == 134 ? "积分消费" : "积分充值";
                method = "积分," + (op == 134 ? "消费" : "充值");
            }
            else
            {
                return Fail("不支持的会员操作");
            }
            return Ok(new
            {
                out_trade_no = no, cardno = m.cardNo, m.name, time = T(DateTime.Now), balance = op == 133 ? M(after) : P(after),
                amount = op == 133 ? M(value) : P(value), tradetype = trade, paymethod = method
            }, trade + "成功");
        }
        #endregion

        #region《报表》
        static JObject Report(Account a, string action, NameValueCollection p)
        {
            DateTime s, e;
            if (!Time(p["start_time"], out s) || !Time(p["end_time"], out e))
                return Fail("时间格式不正确");
            List<Order> list = orders.Where(o => o.cashId == a.cashId && o.state != 0 && o.addTime >= s && o.addTime <= e)
                .OrderByDescending(o => o.addTime).ToList();
            if (action == "BankReport/GetOrder")
            {
                int pt = ToInt(p["paytype"]), st = ToInt(p["state"]), page = Math.Max(1, ToInt(p["page"])), size = Math.Max(1, ToInt(p["pagesize"]));
                string no = p["out_trade_no"] ?? "";
                list = list.Where(o => (pt == 0 || o.payType == pt) && (st == 0 || o.state == st) && (no == "" || o.no == no)).ToList();
                return Ok(new
                {
                    orders = list.Skip((page - 1) * size).Take(size).Select(o => new
                    {
                        out_trade_no = o.no, paytype = o.payType, o.type, o.state, total_fee = M(o.fee), refund_fee = M(o.refundFee), addtime = T(o.addTime)
                    }),
                    count = list.Count,
                    amount = M(list.Sum(o => o.fee - o.refundFee))
                }, list.Count == 0 ? "暂无数据" : "");
            }
            // Three rows, WeChat, Alipay and the total over every channel: FormBalanceCenter prints only then.
            return Ok(new[] { 1, 2, 0 }.Select(t =>
            {
                List<Order> l = list.Where(o => t == 0 || o.payType == t).ToList();
                return new
                {
                    paytype = t, total_all_amount = M(l.Sum(o => o.fee)), total_refund_amount = M(l.Sum(o => o.refundFee)),
                    total_amount = M(l.Sum(o => o.fee - o.refundFee)), count = l.Count, refund_count = l.Count(o => o.refundFee > 0)
                };
            }));
        }
        #endregion

        #region《工具》
        public static string Sign(NameValueCollection p, string key)
        {
            IEnumerable<string> pairs = p.AllKeys.Where(k => k != null && k != "client" && k != "version" && k != "sign" && !string.IsNullOrEmpty(p[k]))
                .OrderBy(k => k, StringComparer.Ordinal).Select(k => k + "=" + p[k]);
            return SelveNo.Tools.Utils.Md5(string.Join("&", pairs) + "&key=" + key);
        }

        /// <summary>客户端的日期文本随其区域设置，先按不变区域再按 zh-CN 解析</summary>
        static bool Time(string s, out DateTime t)
        {
            t = DateTime.MinValue;
            return s != null && (DateTime.TryParse(s, Inv, DateTimeStyles.None, out t) || DateTime.TryParse(s, new CultureInfo("zh-CN"), DateTimeStyles.None, out t));
        }

        static decimal Money(string s)
        {
            decimal d;
            return decimal.TryParse(s, NumberStyles.Number, Inv, out d) ? Math.Round(d, 2) : -1;
        }

        static int ToInt(string s)
        {
            int i;
            return int.TryParse(s, out i) ? i : 0;
        }

        static string M(decimal d) { return d.ToString("0.00", Inv); }

        static string P(decimal d) { return d.ToString("0.##", Inv); }

        static string T(DateTime t) { return t.ToString("yyyy-MM-dd HH:mm:ss", Inv); }

        static JObject Ok(object d, string msg = "")
        {
            return new JObject { ["Result"] = "0", ["Error"] = msg, ["data"] = d == null ? JValue.CreateNull() : JToken.FromObject(d) };
        }

        static JObject Fail(string error)
        {
            return new JObject { ["Result"] = "1", ["Error"] = error, ["data"] = JValue.CreateNull() };
        }
        #endregion
    }
}
