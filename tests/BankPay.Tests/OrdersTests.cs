using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WP_Control;
using Xunit;
using static BankPay.Tests.Modal;

namespace BankPay.Tests
{
    /// <summary>
    /// The order grids, refunds, data center and shift settlement, against the PayServer stand-in.
    /// </summary>
    [Collection("PayServer")]
    public class OrdersTests
    {
        private readonly PayServerFixture _server;

        public OrdersTests(PayServerFixture server)
        {
            _server = server;
        }

        /// <summary>The tab handler that shows each grid's page, and the grid: 智慧扫码, cash, POS, refunds, five channels.</summary>
        private static readonly string[] Tabs = { "tabpCombineQrCode", "tabpCombinecash", "tabpCombinepos", "tabpCombineref",
            "tabpWxQrCode", "tabpAliPayQrCode", "tabpBfbQrCode", "tabpQQQrCode", "tabpJdQrCode" };
        private static readonly string[] Grids = { "dgvCombineData", "dgvCmbCashData", "dgvCmbPosData", "dgvCmbRefData",
            "dgvWxData", "dgvAliPayData", "dgvBfbData", "dgvQQData", "dgvJdData" };

        private static DataGridView ShowPage(FormMain main, int page)
        {
            Call(main, Tabs[page] + "_Click", null, EventArgs.Empty);
            return Field<DataGridView>(main, Grids[page]);
        }

        private static string Cell(DataGridView grid, int row, string column)
        {
            return ((DataRowView)grid.Rows[row].DataBoundItem)[column].ToString();
        }

        private static int ColumnOf(DataGridView grid, string header)
        {
            return grid.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == header).Index;
        }

        [Fact]
        public void RecentOrdersShowOnEveryPageAndQueryFindsOne()
        {
            FormMain main = _server.LoggedIn("10002", "654321");
            string[] paid = Enumerable.Range(1, 5).Select(ch => Pay(main, "3.00", ch)).ToArray();
            string cash = Api(main, "BankPay/CashPay", "total_fee", "4.00", "receive_fee", "5.00")["data"]["out_trade_no"].ToString();
            string pos = Api(main, "BankPay/PosPay", "total_fee", "6.00")["data"]["out_trade_no"].ToString();
            Api(main, "BankPay/Refund", "out_trade_no", paid[0], "refund_fee", "1.00", "refund_pwd", "666666");
            string[] newest = { paid[4], cash, pos, paid[0], paid[0], paid[1], paid[2], paid[3], paid[4] };
            for (int page = 0; page < 9; page++)
            {
                Assert.Equal(newest[page], Cell(ShowPage(main, page), 0, "OrderId"));
            }

            DataGridView wx = ShowPage(main, 4);
            TextBox orderId = Field<WPTextBox>(main, "txtWxDataOrderId");
            orderId.Text = paid[0];
            Call(main, "btnWxDataRefresh_Click", Field<Button>(main, "btnWxDataQuery"), EventArgs.Empty);
            Assert.Equal(1, wx.Rows.Count);
            Assert.Equal("1.00", Cell(wx, 0, "RefFee"));
            orderId.Text = "20000101000000100020000";
            Call(main, "btnWxDataRefresh_Click", Field<Button>(main, "btnWxDataQuery"), EventArgs.Empty);
            Assert.Equal(0, wx.Rows.Count);
            Call(main, "btnWxDataRefresh_Click", Field<Button>(main, "btnWxDataRefresh"), EventArgs.Empty);
            Assert.Equal("", orderId.Text);
            Assert.Equal(paid[0], Cell(wx, 0, "OrderId"));
            DateTime since = DateTime.Now;
            Call(main, "dgvWxData_CellContentClick", wx, new DataGridViewCellEventArgs(ColumnOf(wx, "打印"), 0));
            Assert.Contains("部分退款", Printed(paid[0], since));
            main.Dispose();
        }

        [Fact]
        public void PagesHoldFiveRowsAndStopAtTheEnds()
        {
            FormMain main = _server.LoggedIn("10002", "654321");
            for (int i = 0; i < 6; i++)
                Pay(main, "1.00", 1);
            int count = Math.Min(20, (int)Api(main, "BankPay/RecentOrders", "tab", "wx", "days", 1)["data"]["count"]);
            int pages = (count + 4) / 5;
            DataGridView grid = ShowPage(main, 4);
            Label label = Field<Label>(main, "lblWxPageIndex");
            Button last = Field<Button>(main, "btnWxPageLast"), next = Field<Button>(main, "btnWxPageNext");
            Call(main, "btnWxPageLast_Click", null, EventArgs.Empty);
            Assert.Equal("1/" + pages, label.Text);
            Assert.False(last.Enabled);
            for (int page = 1; page <= pages; page++)
            {
                Assert.Equal(page + "/" + pages, label.Text);
                Assert.Equal(page < pages ? 5 : count - 5 * (pages - 1), grid.Rows.Count);
                Assert.Equal(page < pages, next.Enabled);
                Call(main, "btnWxPageNext_Click", null, EventArgs.Empty);
            }
            Assert.Equal(pages + "/" + pages, label.Text);
            Assert.True(last.Enabled);
            main.Dispose();
        }

        [Fact]
        public void PartialRefundFromAGridWithItsMessages()
        {
            FormMain main = _server.LoggedIn();
            string order = Pay(main, "20.00", 1);
            DataGridView wx = ShowPage(main, 4);
            Assert.Equal(order, Cell(wx, 0, "OrderId"));
            Modal modal = new Modal()
                .Then<FormRefund>(f =>
                {
                    Assert.Equal("20.00元", f.lblSurpRefundFee.Text);
                    f.txtRefundAmount.Text = "25";
                    f.txtRefundPwd.Text = "888888";
                    Click(f, "btnRefundEnter");
                })
                .Then<FormRefund>(f =>
                {
                    f.txtRefundAmount.Text = "5";
                    f.txtRefundPwd.Text = "000000";
                    Click(f, "btnRefundEnter");
                })
                .Then<FormRefund>(f =>
                {
                    f.txtRefundPwd.Text = "888888";
                    Click(f, "btnRefundEnter");
                });
            using (modal)
                Call(main, "dgvWxData_CellContentClick", wx, new DataGridViewCellEventArgs(ColumnOf(wx, "退款"), 0));
            Assert.Equal(0, modal.Pending);
            Assert.Equal(new[] { "该订单最多还能退款20.00元", "退款密码错误", "退款成功" }, modal.Hints);

            DataGridView refunds = ShowPage(main, 3);
            Assert.Equal(order, Cell(refunds, 0, "OrderId"));
            Assert.Equal("5.00", Cell(refunds, 0, "RefFee"));
            Assert.Equal("部分退款", Cell(refunds, 0, "state"));
            main.Dispose();
        }

        [Fact]
        public void RefundLimitIsWhatIsLeftOfTheOrder()
        {
            FormMain main = _server.LoggedIn();
            string order = Pay(main, "10.00", 2);
            Api(main, "BankPay/Refund", "out_trade_no", order, "refund_fee", "4.00", "refund_pwd", "888888");
            DataGridView alipay = ShowPage(main, 5);
            Modal modal = new Modal()
                .Then<FormRefund>(f =>
                {
                    Assert.Equal("6.00元", f.lblSurpRefundFee.Text);
                    Assert.Equal("6.00", f.txtRefundAmount.Text);
                    f.txtRefundAmount.Text = "6.01";
                    f.txtRefundPwd.Text = "888888";
                    Click(f, "btnRefundEnter");
                })
                .Then<FormRefund>(f =>
                {
                    f.txtRefundAmount.Text = "0";
                    Click(f, "btnRefundEnter");
                })
                .Then<FormRefund>(f => Click(f, "btnRefundClose"));
            using (modal)
                Call(main, "dgvAliPayData_CellContentClick", alipay, new DataGridViewCellEventArgs(ColumnOf(alipay, "退款"), 0));
            Assert.Equal(0, modal.Pending);
            Assert.Equal("该订单最多还能退款6.00元", modal.Hints[0]);
            Assert.Equal("该订单最多还能退款6.00元", modal.Hints[1]);
            Assert.Equal("部分退款", Cell(alipay, 0, "state"));
            main.Dispose();
        }

        [Fact]
        public void FullRefundOnTheRefundPage()
        {
            FormMain main = _server.LoggedIn();
            string order = Pay(main, "15.00", 2);
            ShowPage(main, 3);
            WPTextBox box = Field<WPTextBox>(main, "txtCombineRef");
            box.Text = order;
            Modal modal = new Modal()
                .Then<FormRefAmount>(f =>
                {
                    Assert.Equal(order, Find<Label>(f, "txtMerNo1").Text);
                    Assert.Equal("15.00", Find<Label>(f, "lblRefAmount").Text);
                    Find<WPTextBox>(f, "txtRefPwd").Text = "000000";
                    Click(f, "btnCombineQrCode");
                })
                .Then<FormRefAmount>(f =>
                {
                    Find<WPTextBox>(f, "txtRefPwd").Text = "888888";
                    Click(f, "btnCombineQrCode");
                });
            using (modal)
                Call(main, "txtCombineRef_KeyDown", box, new KeyEventArgs(Keys.Enter));
            Assert.Equal(0, modal.Pending);
            Assert.Equal(new[] { "退款密码错误" }, modal.Hints);
            DataGridView refunds = Field<DataGridView>(main, "dgvCmbRefData");
            Assert.Equal(order, Cell(refunds, 0, "OrderId"));
            Assert.Equal("15.00", Cell(refunds, 0, "RefFee"));
            Assert.Equal("已退款", Cell(refunds, 0, "state"));
            main.Dispose();
        }

        [Fact]
        public void DataCenterPagesFiltersAndTotals()
        {
            FormMain main = _server.LoggedIn();
            string[] orders = Enumerable.Range(0, 13).Select(i => Pay(main, "1.00", 1)).ToArray();
            Modal modal = new Modal().Then<FormDataCenter>(f =>
            {
                Find<DateTimePicker>(f, "dtp1To").Value = DateTime.Now.AddMinutes(1);
                Find<ComboBox>(f, "cbo1PayType").SelectedIndex = 0;
                Find<ComboBox>(f, "cbo1PayState").SelectedIndex = 0;
                Click(f, "btn1Query");
                DataGridView grid = Find<DataGridView>(f, "dgv1Data");
                Label page = Find<Label>(f, "lbl1PageIndex");
                Assert.Equal(12, grid.Rows.Count);
                Assert.True(int.Parse(Find<Label>(f, "lbl1Count").Text.TrimEnd('笔')) >= 13);
                Assert.StartsWith("1/", page.Text);
                Click(f, "btn1PageNext");
                Assert.StartsWith("2/", page.Text);
                Find<WPTextBox>(f, "txt1OrderId").Text = orders[0];
                Click(f, "btn1Query");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("1笔", Find<Label>(f, "lbl1Count").Text);
                Assert.Equal("1.00元", Find<Label>(f, "lbl1TotalLastFee").Text);
                DateTime since = DateTime.Now;
                grid.Rows[0].Selected = true;
                Call(f, "dgv1Data_CellContentClick", grid, new DataGridViewCellEventArgs(ColumnOf(grid, "打印"), 0));
                Assert.Contains("重打", Printed(orders[0], since));

                Click(f, "img2_Classfy");
                Find<DateTimePicker>(f, "dtp2To").Value = DateTime.Now.AddMinutes(1);
                Click(f, "btn2Query");
                DataGridView totals = Find<DataGridView>(f, "dgv2Data");
                Assert.Equal(new[] { "微信", "支付宝", "合计" }, totals.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()));
                Assert.True(int.Parse(totals.Rows[0].Cells[4].Value.ToString()) >= 13);
                Click(f, "btnClose");
            });
            using (modal)
                Call(main, "btnDataCenter_Click", null, EventArgs.Empty);
            Assert.Equal(0, modal.Pending);
            main.Dispose();
        }

        [Fact]
        public void ShiftSettlementTotalsAndPrintsTheSlip()
        {
            FormMain main = _server.LoggedIn();
            DateTime since = DateTime.Now;
            Modal modal = new Modal().Then<FormBalanceCenter>(f =>
            {
                DataGridView grid = Find<DataGridView>(f, "dgvData");
                Assert.Equal(new[] { "微信", "支付宝", "合计" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()));
                Assert.Equal(DateTime.Today, f.fromTime.Value);
                Assert.Equal(main.companyName, f.lblCompany.Text);
                decimal fee = decimal.Parse(grid.Rows[0].Cells[1].Value.ToString());
                int count = int.Parse(grid.Rows[0].Cells[4].Value.ToString());
                Pay(main, "7.00", 1);
                f.toTime.Value = DateTime.Now.AddMinutes(1);
                Click(f, "searchBtn");
                Assert.Equal(fee + 7, decimal.Parse(grid.Rows[0].Cells[1].Value.ToString()));
                Assert.Equal(count + 1, int.Parse(grid.Rows[0].Cells[4].Value.ToString()));
                Click(f, "btnPrintTab");
                Click(f, "btnClose");
            });
            using (modal)
                Call(main, "btnDataBalance_Click", null, EventArgs.Empty);
            Assert.Equal(0, modal.Pending);
            string slip = Printed("结算单", since);
            Assert.Contains("公司名称：" + main.companyName, slip);
            Assert.Contains("收银账户：" + main.cashId, slip);
            main.Dispose();

            // an account with every wallet's right still gets the total section, and not under 百度钱包
            main = _server.LoggedIn("10002", "654321");
            since = DateTime.Now;
            modal = new Modal().Then<FormBalanceCenter>(f => { Click(f, "btnPrintTab"); Click(f, "btnClose"); });
            using (modal)
                Call(main, "btnDataBalance_Click", null, EventArgs.Empty);
            slip = Printed("收银账户：" + main.cashId, since);
            Assert.Contains("合计", slip);
            Assert.DoesNotContain("百度钱包", slip);
            main.Dispose();
        }
    }
}
