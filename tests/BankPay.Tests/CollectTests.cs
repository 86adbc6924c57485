using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using WP_Control;
using Xunit;
using ZXing;
using Timer = System.Windows.Forms.Timer;

namespace BankPay.Tests
{
    /// <summary>
    /// FormMain's collection jobs against the PayServer stand-in, through the handlers the designer wires. Modal
    /// dialogs are driven by WinForms timers that find the open dialog and press its button. Receipts go to the
    /// default printer (the CUPS PDF queue, .ci/run) and are read back from ~/PDF with pdftotext.
    /// </summary>
    [Collection("PayServer")]
    public class CollectTests : IDisposable
    {
        private const string WxCode = "134567890123456789";
        private readonly FormMain main;
        private readonly Timer watchdog = new Timer { Interval = 30000 };
        private static readonly List<Timer> waiting = new List<Timer>();

        public CollectTests(PayServerFixture server)
        {
            Config.Setting.PrintReceipt = false;
            Config.Setting.UserPlugins = false;
            main = server.LoggedIn();
            main.Show();
            // a dialog that no step closes is closed after 30 s, so the test fails instead of hanging
            watchdog.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Dispose());
            watchdog.Start();
        }

        public void Dispose()
        {
            watchdog.Dispose();
            waiting.ForEach(t => t.Dispose());
            waiting.Clear();
            main.Dispose();
        }

        #region《helpers》

        private static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        private static void Call(object o, string method, params object[] args)
        {
            o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
        }

        private string Text(string box)
        {
            return Get<WPTextBox>(main, box).Text;
        }

        private void Type(string box, string text)
        {
            Get<WPTextBox>(main, box).Text = text;
        }

        /// <summary>Enter in one of FormMain's boxes.</summary>
        private void Enter(string box)
        {
            Call(main, box + "_KeyDown", Get<WPTextBox>(main, box), new KeyEventArgs(Keys.Enter));
        }

        /// <summary>Once a visible form of type T is open, runs act on it (from a timer, so inside its modal loop).</summary>
        private static void When<T>(Action<T> act) where T : Form
        {
            When(f => f is T, f => act((T)f));
        }

        private static void When(Func<Form, bool> match, Action<Form> act)
        {
            Timer t = new Timer { Interval = 100 };
            waiting.Add(t);
            t.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && match(x));
                if (f != null)
                {
                    t.Dispose();
                    act(f);
                }
            };
            t.Start();
        }

        /// <summary>Closes the next FormHint and gives back its text.</summary>
        private static Func<string> Hint()
        {
            string text = null;
            When<FormHint>(f =>
            {
                text = Get<Label>(f, "labText").Text;
                f.Dispose();
            });
            return () => text;
        }

        private static string Label(Form f, string label)
        {
            return Get<Label>(f, label).Text;
        }

        private static void Press(Form f, string button)
        {
            Get<Button>(f, button).PerformClick();
        }

        /// <summary>
        /// The texts of the receipt PDFs printed since then that hold the order number, once there are count of them
        /// (Mono names every print job "Untitled", so pages are told apart by their text).
        /// </summary>
        private static List<string> Receipts(string orderId, DateTime since, int count = 1)
        {
            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            List<string> found = new List<string>();
            for (int i = 0; i < 100 && found.Count < count; i++)
            {
                Thread.Sleep(200);
                found = (Directory.Exists(dir) ? Directory.GetFiles(dir, "*.pdf") : new string[0])
                    .Where(f => File.GetLastWriteTime(f) >= since.AddSeconds(-1))
                    .Select(f => Run("pdftotext", "\"" + f + "\" -").Replace(" ", "")).Where(t => t.Contains(orderId)).ToList();
            }
            Assert.True(found.Count >= count, "receipts printed for " + orderId + ": " + found.Count);
            return found;
        }

        private static string Run(string exe, string args)
        {
            using (Process p = Process.Start(new ProcessStartInfo(exe, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true }))
            {
                string text = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return text;
            }
        }

        /// <summary>A call of the cashier to the stand-in, signed as FormMain signs.</summary>
        private JToken Api(string action, params object[] keyValues)
        {
            object[] all = new object[] { "cashid", main.cashId }.Concat(keyValues).ToArray();
            string url = SelveNo.Tools.WebConfigHelper.GetConfig("PayApiUrl") + "/api/" + action + "?client=0&version=0";
            for (int i = 0; i < all.Length; i += 2)
            {
                url += "&" + all[i] + "=" + Uri.EscapeDataString(all[i + 1].ToString());
            }
            return JObject.Parse(main.getGetData(url + "&sign=" + main.getSign(all)))["data"];
        }

        /// <summary>The order numbers that a page of the cashier lists today.</summary>
        private List<string> Listed(string tab)
        {
            return Api("BankPay/RecentOrders", "tab", tab, "days", 1)["orders"].Select(o => o["OrderId"].ToString()).ToList();
        }

        #endregion

        [Fact]
        public void ScannedCodeIsChargedShownAndPrinted()
        {
            Config.Setting.PrintReceipt = true;
            DateTime start = DateTime.Now;
            Type("txtCombineFee", "12.5");
            Enter("txtCombineFee");
            Type("txtCombineBarCode", WxCode);
            string shown = null;
            // Enter on the success dialog presses its focused print button
            When<FormSuccess>(f =>
            {
                shown = Label(f, "txtMerNo1");
                Press(f, "btnCombineQrCode");
            });
            Enter("txtCombineBarCode");

            Assert.True(main.OrderState(1, shown));
            Assert.Equal("微信被扫", main.print_data4);
            Assert.Equal("12.50", main.print_data7);
            Assert.Contains(shown, Listed("code"));
            // printed when paid (自动打印) and again from the success dialog
            Assert.Single(Receipts(shown, start, 2), t => t.Contains("重打"));
            Assert.Equal("", Text("txtCombineBarCode"));
        }

        [Fact]
        public void ScannedCodeErrorsGiveTheirMessages()
        {
            Func<string> hint = Hint();
            Type("txtCombineBarCode", WxCode);
            Enter("txtCombineBarCode");
            Assert.Equal("请输入正确的收款金额", hint());

            hint = Hint();
            Type("txtCombineFee", "0.00");
            Enter("txtCombineBarCode");
            Assert.Equal("请输入正确的收款金额", hint());

            hint = Hint();
            Type("txtCombineFee", "3");
            Type("txtCombineBarCode", "");
            Enter("txtCombineBarCode");
            Assert.Equal("请输入收款码", hint());

            // 18 digits with no wallet's prefix, and no member card or coupon: the platform declines it
            hint = Hint();
            Type("txtCombineBarCode", "990000000000000001");
            Enter("txtCombineBarCode");
            Assert.StartsWith("付款码无效", hint());
        }

        [Fact]
        public void QrCodeOfEachChannelIsPaidByTheCustomersScan()
        {
            string[] pages = { "Wx", "AliPay", "Bfb", "QQ", "Jd" };
            string[] tabs = { "wx", "alipay", "bfb", "qq", "jd" };
            for (int i = 0; i < pages.Length; i++)
            {
                string url = null, order = null;
                When<FormQrcode>(f =>
                {
                    // the customer scans the QR shown: a request to its URL
                    url = new BarcodeReader().Decode((Bitmap)Get<PictureBox>(f, "picQrcode").Image).Text;
                    new WebClient().DownloadString(url);
                });
                When<FormSuccess>(f =>
                {
                    order = Label(f, "txtMerNo1");
                    f.Dispose();
                });
                Type("txtQrcodeAccount" + pages[i], "8.8");
                Enter("txtQrcodeAccount" + pages[i]);

                Assert.EndsWith("/pay/" + order, url);
                Assert.Contains(order, Listed(tabs[i]));
                Assert.Equal("", Text("txtQrcodeAccount" + pages[i]));
            }
        }

        [Fact]
        public void ClosingAnUnpaidQrCodeAsksAndAborts()
        {
            string order = null, question = null;
            bool success = false;
            When<FormQrcode>(f =>
            {
                order = Get<string>(f, "orderId");
                When(box => box.GetType().Name.Contains("MessageBox"), box =>
                {
                    question = box.Controls.Cast<Control>().Select(c => c.Text).FirstOrDefault(t => t.Contains("确认关闭")) ?? box.Text;
                    box.DialogResult = DialogResult.Yes;
                });
                Call(f, "btnClose_Click", null, null);
            });
            When<FormSuccess>(f => success = true);
            Type("txtQrcodeAccountAliPay", "6");
            Enter("txtQrcodeAccountAliPay");

            Assert.NotNull(question);
            Assert.False(success);
            Assert.False(main.OrderState(2, order));
            Assert.Equal("6", Text("txtQrcodeAccountAliPay"));
        }

        [Fact]
        public void CashIsRecordedWithItsChangeAndPrinted()
        {
            Config.Setting.PrintReceipt = true;
            DateTime start = DateTime.Now;
            Call(main, "tabpCombinecash_Click", null, null);
            Type("txtCombineCash", "12.3");
            Enter("txtCombineCash");
            Type("txtCombineCash2", "20");
            Assert.Equal("7.70", Text("txtCombineRefCash"));
            string order = null;
            When<FormSuccess>(f =>
            {
                order = Label(f, "txtMerNo1");
                f.Dispose();
            });
            Enter("txtCombineCash2");

            Assert.Contains(order, Listed("cash"));
            Assert.Contains("现金记账", Receipts(order, start)[0]);
            Assert.Equal("", Text("txtCombineCash") + Text("txtCombineCash2") + Text("txtCombineRefCash"));
        }

        [Fact]
        public void CashChangeNeedsEnoughReceived()
        {
            Type("txtCombineCash", "50");
            Type("txtCombineCash2", "20");
            Assert.Equal("", Text("txtCombineRefCash"));
            Func<string> hint = Hint();
            Enter("txtCombineCash2");
            Assert.Equal("收到金额不能小于应收金额", hint());
            Type("txtCombineCash2", "50.5");
            Assert.Equal("0.50", Text("txtCombineRefCash"));
        }

        [Fact]
        public void PosCardPaymentIsRecordedAndPrinted()
        {
            Config.Setting.PrintReceipt = true;
            DateTime start = DateTime.Now;
            string order = null;
            When<FormSuccess>(f =>
            {
                order = Label(f, "txtMerNo1");
                f.Dispose();
            });
            Type("txtCombinePos", "99.99");
            Enter("txtCombinePos");

            Assert.Contains(order, Listed("pos"));
            Assert.Contains("POS机记账", Receipts(order, start)[0]);
        }

        [Fact]
        public void EachReceiptTypePrintsItsFieldsAndTheOrdersBarcode()
        {
            DateTime start = DateTime.Now;
            string[] fields = { null, "实收金额", "实收金额", "抵扣金额", "充值金额", "实收金额" };
            for (int type = 1; type <= 5; type++)
            {
                string order = DateTime.Now.ToString("yyyyMMddHHmmssfff") + type;
                main.print_data1 = order;
                main.print_data5 = main.print_data7 = "1.2" + type;
                main.print_data7 = type == 4 ? "充值" : main.print_data7;
                main.print_data8 = "充值金额";
                main.PrintReceipt(type, order, true);

                string text = Receipts(order, start)[0];
                Assert.Contains(fields[type] + "：1.2" + type, text);
                Assert.Contains(main.companyName, text);
            }
            // the barcode of the last one, read back from the page
            string pdf = Directory.GetFiles(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF"), "*.pdf")
                .OrderBy(File.GetLastWriteTime).Last();
            Run("pdftoppm", "-png -r 200 -singlefile \"" + pdf + "\" /tmp/receipt_test");
            using (Bitmap page = new Bitmap("/tmp/receipt_test.png"))
            {
                Assert.Equal(main.print_data1, new BarcodeReader { Options = { PossibleFormats = new[] { BarcodeFormat.CODE_128 }, TryHarder = true } }.Decode(page).Text);
            }
        }

        [Fact]
        public void MemberDiscountAndCouponFailureFollowTheCashiersChoice()
        {
            DateTime start = DateTime.Now;
            string order = null, discount = null;
            When<FormVIPSuccess>(f =>
            {
                order = Label(f, "txtMerNo1");
                discount = Label(f, "txtAmount");
                Press(f, "btnCombineQrCode");
            });
            Type("txtCombineFee", "10");
            Type("txtCombineBarCode", "880000000001");
            Enter("txtCombineBarCode");
            // 金卡 pays 90 % from the balance
            Assert.Equal("1.00", discount);
            Assert.Contains("抵扣金额：1.00", Receipts(order, start)[0]);

            // a coupon for 50 and more: FormCardFail, 重新核销 (Y) asks the platform again, then 直接收款 (N)
            List<string> fails = new List<string>();
            When<FormCardFail>(f =>
            {
                fails.Add(Label(f, "labText"));
                When<FormCardFail>(g =>
                {
                    fails.Add(Label(g, "labText"));
                    Press(g, "btnBarCode");
                });
                Press(f, "btnReturn");
            });
            Type("txtCombineFee", "30");
            Type("txtCombineBarCode", "660000000001");
            Enter("txtCombineBarCode");
            Assert.Equal(new[] { "消费满50.00元才能使用该卡券", "消费满50.00元才能使用该卡券" }, fails);
            Assert.Equal("", Text("txtCombineBarCode"));
            Assert.Equal("30", Text("txtCombineFee"));
        }

        [Fact]
        public void MemberTopUpAndPointsGoThroughVipTypePay()
        {
            const string card = "880000000002";
            DateTime start = DateTime.Now;
            JToken before = Api("BankPay/MemberQuery", "code", card);
            // the balance is short: 会员充值 (N), top up 12.34 by a scanned code
            string amount = null, balance = null, order = null;
            When<FormCardFail>(f => Press(f, "btnBarCode"));
            When<FormVIPRcg>(f =>
            {
                Get<WPTextBox>(f, "txtRcgFee").Text = "12.34";
                Get<WPTextBox>(f, "txtBarCode").Text = WxCode;
                When<FormVIPSuccess>(g =>
                {
                    order = Label(g, "txtMerNo1");
                    balance = Label(g, "txtAmount");
                    amount = Label(g, "txtRefTime");
                    Press(g, "btnCombineQrCode");
                });
                Press(f, "btnCombineQrCode");
            });
            Type("txtCombineFee", "99999");
            Type("txtCombineBarCode", card);
            Enter("txtCombineBarCode");
            Assert.Equal("12.34", amount);
            Assert.Equal(((decimal)before["balance"] + 12.34m).ToString("0.00"), balance);
            Assert.Contains("充值金额：12.34", Receipts(order, start)[0]);

            // no amount: spend points, more than there are: 去充值 adds 100 points instead
            List<string> titles = new List<string>();
            When<FormVIPRcg>(f =>
            {
                titles.Add(Label(f, "labTitle"));
                Get<WPTextBox>(f, "txtRcgPoint").Text = ((int)before["points"] + 1).ToString();
                When<FormCardFail>(g => Press(g, "btnPointRcg"));
                When(g => g is FormVIPRcg && g != f, g =>
                {
                    titles.Add(Label(g, "labTitle"));
                    Get<WPTextBox>(g, "txtRcgPoint").Text = "100";
                    Press((Form)g, "btnCombineQrCode");
                });
                Press(f, "btnCombineQrCode");
            });
            Type("txtCombineFee", "");
            Type("txtCombineBarCode", card);
            Enter("txtCombineBarCode");
            Assert.Equal(new[] { "积分消费", "积分充值" }, titles);
            Assert.Equal((int)before["points"] + 100, (int)Api("BankPay/MemberQuery", "code", card)["points"]);
        }

        [Fact]
        public void PluginRunsItsStepsAroundTheScanPage()
        {
            List<RunModel> saved = Config.RunList;
            Call(main, "tabpCombinepos_Click", null, null);
            Button pos = Get<Button>(main, "btnCombinePos");
            // before: a click on the POS page's button (here: no amount yet); after a payment: the cursor moves away
            Config.RunList = new List<RunModel>
            {
                new RunModel { Name = "click", Step = 0, Type = 0, MouseArea = pos.RectangleToScreen(pos.ClientRectangle) },
                new RunModel { Name = "after", Step = 1, Type = 0, Timer = 10, MouseArea = new Rectangle(10, 20, 30, 40) }
            };
            try
            {
                Func<string> hint = Hint();
                Call(main, "ShowPlugin");
                Assert.Equal("请先在设置中心启用插件收款", hint());

                Config.Setting.UserPlugins = true;
                hint = Hint();
                Call(main, "ShowPlugin");
                Assert.Equal("请输入正确的收款金额", hint());
                Assert.Equal(0, Get<TabControl>(main, "tab_Combine_Show").SelectedIndex);
                Assert.NotEqual(new Point(25, 40), Cursor.Position);

                When<FormSuccess>(f => f.Dispose());
                Type("txtCombineFee", "1");
                Type("txtCombineBarCode", WxCode);
                Enter("txtCombineBarCode");
                Assert.Equal(new Point(25, 40), Cursor.Position);
            }
            finally
            {
                Config.RunList = saved;
            }
        }

        [Fact]
        public void MoneyInputTakesDigitsAndOnePointWithTwoDecimals()
        {
            WPTextBox box = Get<WPTextBox>(main, "txtCombineFee");
            Func<string, int, char, bool> typed = (text, caret, key) =>
            {
                box.Text = text;
                box.SelectionStart = caret;
                KeyPressEventArgs e = new KeyPressEventArgs(key);
                Call(main, "txtCombineFee_KeyPress", box, e);
                return !e.Handled;
            };
            Assert.True(typed("12", 2, '.'));
            Assert.True(typed("12.3", 4, '4'));
            Assert.False(typed("12.34", 5, '5'));
            Assert.True(typed("12.34", 1, '5'));
            Assert.False(typed("12.3", 4, '.'));
            Assert.False(typed("", 0, '.'));
            Assert.False(typed("12", 2, 'a'));
            Assert.True(typed("12.34", 5, '\b'));
            box.Text = " 8 ";
            Assert.Equal("8", box.Text);
        }

        [Fact]
        public void MemberAmountsKeepTheirCents()
        {
            // ToDouble(x, 0) rounded to whole yuan: a 0.5 top-up was taken for 0 and refused
            string[] data = { "0", "880000000001", "王五", "金卡会员", "0", "0" };
            string amount = null;
            When<FormVIPRcg>(f =>
            {
                Get<WPTextBox>(f, "txtRcgFee").Text = "0.5";
                Get<WPTextBox>(f, "txtBarCode").Text = WxCode;
                When<FormVIPSuccess>(g =>
                {
                    amount = Label(g, "txtRefTime");
                    g.Dispose();
                });
                Press(f, "btnCombineQrCode");
            });
            new FormVIPRcg(main).ShowTip(main, "会员充值", 0, data);
            Assert.Equal("0.50", amount);
        }
    }
}
