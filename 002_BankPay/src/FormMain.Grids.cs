using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using SelveNo.Tools;
using TypeParse = ALRITRA.ClassLibrary.TypeParse;
using WP_Control;

namespace BankPay
{
    /// <summary>
    /// 订单列表、退款、数据中心、当班结算、设置中心
    /// </summary>
    public partial class FormMain
    {
        #region《订单列表》

        /// <summary>
        /// 列表每页的行数（列表高165，表头25，行高28）
        /// </summary>
        private const int OrderPageSize = 5;

        /// <summary>
        /// 一个订单列表：表格、页码、上一页、下一页、订单号输入框，平台的列表名和天数（1今天，2最近两天），取回的行和当前页
        /// </summary>
        private class OrderGrid
        {
            public DataGridView Grid;
            public Label Page;
            public Button Last, Next;
            public WPTextBox OrderId;
            public string Tab;
            public int Days;
            public DataTable Rows = new DataTable();
            public int PageIndex = 1;
        }

        private OrderGrid[] orderGrids;

        /// <summary>
        /// 订单列表：0智慧扫码，1现金记账，2POS机记账，3退款，4微信，5支付宝，6百度钱包，7QQ钱包，8京东钱包
        /// </summary>
        private OrderGrid Orders(int index)
        {
            if (orderGrids == null)
            {
                Func<DataGridView, Label, Button, Button, WPTextBox, string, int, OrderGrid> grid = (g, page, last, next, orderId, tab, days) =>
                    new OrderGrid { Grid = g, Page = page, Last = last, Next = next, OrderId = orderId, Tab = tab, Days = days };
                orderGrids = new[]
                {
                    grid(dgvCombineData, lblcodePageIndex, btnCmbPageLast, btnCmbPageNext, txtCombineDataOrderId, "code", 1),
                    grid(dgvCmbCashData, lblCashPageIndex, btnCashPageLast, btnCashPageNext, txtCmbCashDataOrderId, "cash", 2),
                    grid(dgvCmbPosData, lblPosPageIndex, btnPosPageLast, btnPosPageNext, txtCmbPosDataOrderId, "pos", 2),
                    grid(dgvCmbRefData, lblRefPageIndex, btnRefPageLast, btnRefPageNext, txtCmbRefDataOrderId, "ref", 2),
                    grid(dgvWxData, lblWxPageIndex, btnWxPageLast, btnWxPageNext, txtWxDataOrderId, "wx", 1),
                    grid(dgvAliPayData, lblAliPayPageIndex, btnAliPay1PageLast, btnAliPay1PageNext, txtAliPayDataOrderId, "alipay", 1),
                    grid(dgvBfbData, lblBfbPageIndex, btnBfbPageLast, btnBfbPageNext, txtBfbDataOrderId, "bfb", 2),
                    grid(dgvQQData, lblQQPageIndex, btnQQPageLast, btnQQPageNext, txtQQDataOrderId, "qq", 2),
                    grid(dgvJdData, lblJdPageIndex, btnJdPageLast, btnJdPageNext, txtJdDataOrderId, "jd", 2)
                };
            }
            return orderGrids[index];
        }

        /// <summary>
        /// 从平台取列表的最近订单（最多20条，填了订单号时只查该单），显示第一页
        /// </summary>
        private void LoadOrders(int index)
        {
            OrderGrid g = Orders(index);
            g.Rows = new DataTable();
            g.PageIndex = 1;
            try
            {
                JObject re = CallApi("BankPay/RecentOrders", "tab", g.Tab, "days", g.Days, "out_trade_no", g.OrderId.Text.Trim());
                if (re["Result"].ToString() == "0")
                {
                    g.Rows = re["data"]["orders"].ToObject<DataTable>();
                }
            }
            catch (Exception ex)
            {
                Log.Info(ex, "");
            }
            ShowOrders(g, 0);
        }

        /// <summary>
        /// 翻页（step为-1上一页，1下一页，0当前页），显示页码“当前页/总页数”，第一页和最后一页时停用上一页、下一页
        /// </summary>
        private void ShowOrders(OrderGrid g, int step)
        {
            int pageCount = (g.Rows.Rows.Count + OrderPageSize - 1) / OrderPageSize;
            g.PageIndex = Math.Max(1, Math.Min(g.PageIndex + step, pageCount));
            DataTable page = g.Rows.Clone();
            foreach (DataRow row in g.Rows.Rows.Cast<DataRow>().Skip((g.PageIndex - 1) * OrderPageSize).Take(OrderPageSize))
            {
                page.ImportRow(row);
            }
            g.Grid.AutoGenerateColumns = false;
            g.Grid.DataSource = page;
            g.Grid.ClearSelection();
            g.Page.Text = g.PageIndex + "/" + Math.Max(1, pageCount);
            g.Last.Enabled = g.PageIndex > 1;
            g.Next.Enabled = g.PageIndex < pageCount;
        }

        /// <summary>
        /// 查询和刷新：刷新先清空订单号
        /// </summary>
        private void QueryOrders(int index, object sender)
        {
            if (sender is Button && ((Button)sender).Text == "刷新")
            {
                Orders(index).OrderId.Clear();
            }
            LoadOrders(index);
        }

        /// <summary>
        /// 点击图片列：“退款”打开退款窗口，“打印”查询订单后补打收款/退款小票
        /// </summary>
        private void OrderCellClick(int index, DataGridViewCellEventArgs e)
        {
            OrderGrid g = Orders(index);
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !(g.Grid.Columns[e.ColumnIndex] is DataGridViewImageColumn))
            {
                return;
            }
            try
            {
                DataRowView row = (DataRowView)g.Grid.Rows[e.RowIndex].DataBoundItem;
                string orderId = row["OrderId"].ToString();
                int payType = TypeParse.ToInt(row["payType"], 0);
                if (g.Grid.Columns[e.ColumnIndex].HeaderText == "退款")
                {
                    ShowRefund(payType, orderId, TypeParse.ToDecimal(row["Fee"].ToString(), 2, 0) - TypeParse.ToDecimal(row["RefFee"].ToString(), 2, 0));
                }
                else if (g.Grid.Columns[e.ColumnIndex].HeaderText == "打印")
                {
                    OrderState(payType, orderId);
                    PrintReceipt(5, orderId, true);
                }
            }
            catch (Exception ex)
            {
                Log.Info(ex, "");
                new FormHint().ShowTip(this, "操作失败，系统异常！", "");
            }
        }

        /// <summary>
        /// 图片列的提示为列名
        /// </summary>
        private void OrderToolTip(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            if (e.ColumnIndex >= 0 && grid.Columns[e.ColumnIndex] is DataGridViewImageColumn)
            {
                e.ToolTipText = grid.Columns[e.ColumnIndex].HeaderText;
            }
        }

        private void btnCmbQrCodeDataRefresh_Click(object sender, EventArgs e)
        {
            QueryOrders(0, sender);
        }

        private void btnCmbPageLast_Click(object sender, EventArgs e)
        {
            ShowOrders(Orders(0), -1);
        }

        private void btnCmbPageNext_Click(object sender, EventArgs e)
        {
            ShowOrders(Orders(0), 1);
        }

        private void dgvCombineData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            OrderCellClick(0, e);
        }

        private void dgvCombineData_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            OrderToolTip(sender, e);
        }

        private void btnCmbCashDataRefresh_Click(object sender, EventArgs e)
        {
            QueryOrders(1, sender);
        }

        private void btnCashPageLast_Click(object sender, EventArgs e)
        {
            ShowOrders(Orders(1), -1);
        }

        private void btnCashPageNext_Click(object sender, EventArgs e)
        {
            ShowOrders(Orders(1), 1);
        }

        private void dgvCmbCashData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            OrderCellClick(1, e);
        }

        private void btnCmbPosDataRefresh_Click(object sender, EventArgs e)
        {
            QueryOrders(2, sender);
        }

        private void btnPosPageLast_Click(object sender, EventArgs e)
        {
            ShowOrders(Orders(2), -1);
        }

        private void btnPosPageNext_Click(object sender, EventArgs e)
        {
            ShowOrders(Orders(2), 1);
        }

        private void dgvCmbPosData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            OrderCellClick(2, e);
        }

        private void btnCmbRefDataRefresh_Click(object sender, EventArgs e)
        {
            QueryOrders(3, sender);
        }

        private void btnRefPageLast_Click(object sender, EventArgs e)
        {
            ShowOrders(Orders(3), -1);
        }

        private void btnRefPageNext_Click(object sender, EventArgs e)
        {
            ShowOrders(Orders(3), 1);
        }

        private void dgvCmbRefData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            OrderCellClick(3, e);
        }

        private void btnWxDataRefresh_Click(object sender, EventArgs e)
        {
            QueryOrders(4, sender);
        }

        private void btnWxPageLast_Click(object sender, EventArgs e)
        {
            ShowOrders(Orders(4), -1);
        }

        private void btnWxPageNext_Click(object sender, EventArgs e)
        {
            ShowOrders(Orders(4), 1);
        }

        private void dgvWxData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            OrderCellClick(4, e);
        }

        private void dgvWxData_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            OrderToolTip(sender, e);
        }

        private void btnAliPayDataRefresh_Click(object sender, EventArgs e)
        {
            QueryOrders(5, sender);
        }

        private void btnAliPayPageLast_Click(object sender, EventArgs e)
        {
            ShowOrders(Orders(5), -1);
        }

        private void btnAliPayPageNext_Click(object sender, EventArgs e)
        {
            ShowOrders(Orders(5), 1);
        }

        private void dgvAliPayData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            OrderCellClick(5, e);
        }

        private void dgvAliPayData_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            OrderToolTip(sender, e);
        }

        private void btnBfbDataRefresh_Click(object sender, EventArgs e)
        {
            QueryOrders(6, sender);
        }

        private void btnBfbPageLast_Click(object sender, EventArgs e)
        {
            ShowOrders(Orders(6), -1);
        }

        private void btnBfbPageNext_Click(object sender, EventArgs e)
        {
            ShowOrders(Orders(6), 1);
        }

        private void dgvBfbData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            OrderCellClick(6, e);
        }

        private void dgvBfbData_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            OrderToolTip(sender, e);
        }

        private void btnQQDataRefresh_Click(object sender, EventArgs e)
        {
            QueryOrders(7, sender);
        }

        private void btnQQPageLast_Click(object sender, EventArgs e)
        {
            ShowOrders(Orders(7), -1);
        }

        private void btnQQPageNext_Click(object sender, EventArgs e)
        {
            ShowOrders(Orders(7), 1);
        }

        private void dgvQQData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            OrderCellClick(7, e);
        }

        private void dgvQQData_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            OrderToolTip(sender, e);
        }

        private void btnJdDataRefresh_Click(object sender, EventArgs e)
        {
            QueryOrders(8, sender);
        }

        private void btnJdPageLast_Click(object sender, EventArgs e)
        {
            ShowOrders(Orders(8), -1);
        }

        private void btnJdPageNext_Click(object sender, EventArgs e)
        {
            ShowOrders(Orders(8), 1);
        }

        private void dgvJdData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            OrderCellClick(8, e);
        }

        private void dgvJdData_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            OrderToolTip(sender, e);
        }

        #endregion

        #region《退款》

        /// <summary>
        /// 列表的退款窗口，关闭后隐藏，下次再用
        /// </summary>
        private FormRefund refund;

        /// <summary>
        /// 打开退款窗口，退款金额先填为该单还能退的金额
        /// </summary>
        private void ShowRefund(int payType, string orderId, decimal surplus)
        {
            if (refund == null)
            {
                refund = new FormRefund(this);
                refund.ev_AmountPress += AmountPress;
                refund.ev_AmountChanged += AmountChanged;
                refund.ev_CombineRefund += CombineRefund;
            }
            refund.type = payType;
            refund.orderId = orderId;
            refund.lblSurpRefundFee.Text = surplus.ToString("0.00") + "元";
            refund.txtRefundAmount.Text = surplus.ToString("0.00");
            refund.txtRefundPwd.Text = "";
            refund.ShowDialog(this);
        }

        /// <summary>
        /// 退款（FormRefund.ev_CombineRefund）：失败时抛出平台的提示，由退款窗口显示；成功后提示，关闭退款窗口并刷新列表
        /// </summary>
        private void CombineRefund(int type, string orderId, string refundPwd, decimal refundFee)
        {
            string[] re = CardTypePay(14, (double)refundFee, orderId, refundPwd, type);
            if (re[0] != "0")
            {
                throw new Exception(re[1]);
            }
            new FormHint().ShowTip(refund, re[1], "退款提示", 0, 1);
            refund.DialogResult = DialogResult.OK;
            toolBar_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// 卡券订单操作：14退款，返回[0]结果（"0"成功）、[1]信息
        /// </summary>
        public string[] CardTypePay(int type, double amount, string orderNo, string pwd, int refType)
        {
            try
            {
                JObject re = CallApi("BankPay/Refund", "out_trade_no", orderNo, "refund_fee", amount, "refund_pwd", pwd, "reftype", refType);
                return new[] { re["Result"].ToString(), re["Error"].ToString() };
            }
            catch (Exception ex)
            {
                Log.Info(ex, "");
                return new[] { "1", ex.Message };
            }
        }

        /// <summary>
        /// 退款页：按商户单号查出订单，在退款确认窗口中输入退款密码全额退款，之后刷新退款列表
        /// </summary>
        private void btnCombineRef_Click(object sender, EventArgs e)
        {
            string orderId = txtCombineRef.Text.Trim();
            if (orderId.Length == 0)
            {
                txtCombineRef.Select();
                return;
            }
            try
            {
                JObject re = CallApi("BankPay/OrderQuery", "out_trade_no", orderId);
                if (re["Result"].ToString() != "0")
                {
                    new FormHint().ShowTip(this, re["Error"].ToString(), "退款提示", 0, 2);
                    return;
                }
                JToken o = re["data"];
                string[] data = { "", o["out_trade_no"].ToString(), o["transaction_id"].ToString(), o["reftype"].ToString(), o["channel"].ToString(),
                    o["mode"].ToString(), o["stateText"].ToString(), o["total_fee"].ToString(), o["time_end"].ToString() };
                new FormRefAmount(this).ShowTip(this, "订单退款", 0, data);
                txtCombineRef.Clear();
                LoadOrders(3);
            }
            catch (Exception ex)
            {
                Log.Info(ex, "");
                new FormHint().ShowTip(this, ex.Message, "退款提示", 0, 2);
            }
        }

        private void txtCombineRef_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnCombineRef_Click(null, null);
            }
        }

        #endregion

        #region《数据中心、当班结算、设置中心》

        private void btnDataCenter_Click(object sender, EventArgs e)
        {
            using (FormDataCenter form = new FormDataCenter(this))
            {
                form.cashId = cashId;
                form.deviceId = Config.Setting.DeviceId;
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// 当班结算：收银员信息和小票页脚，结算今天0点到现在
        /// </summary>
        private void btnDataBalance_Click(object sender, EventArgs e)
        {
            using (FormBalanceCenter form = new FormBalanceCenter(this))
            {
                form.lblCompany.Text = companyName;
                form.lblStoreName.Text = storeName;
                form.lblCashName.Text = cashierName;
                form.lblDeviceId.Text = cashId.ToString();
                form.tecSurport = tecSurport;
                form.tel = tecTel;
                form.siteId = siteId;
                form.cashId = cashId;
                form.deviceId = Config.Setting.DeviceId;
                form.fromTime.Value = DateTime.Today;
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// 设置中心；在其中退出或重启程序时（退出登录、内网设置、刷新资源），Mono只结束设置窗口的消息循环，
        /// 主窗口已关闭而程序不退出，这里结束进程
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {
            bool exiting = false;
            using (FormSet form = new FormSet(this))
            {
                form.ev_updatePwd += UpdatePwd;
                form.ev_updateRefundPwd += UpdateRefundPwd;
                form.FormClosing += (s, ev) => exiting |= ev.CloseReason == CloseReason.ApplicationExitCall;
                form.ShowDialog(this);
            }
            if (exiting)
            {
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// 修改登录密码（FormSet.ev_updatePwd）：返回平台应答的json
        /// </summary>
        private string UpdatePwd(string pwd, string nPwd)
        {
            return CallApi("BankPay/UpdatePwd", "pwd", pwd, "npwd", nPwd).ToString();
        }

        /// <summary>
        /// 修改退款密码（FormSet.ev_updateRefundPwd）：返回[结果,提示]
        /// </summary>
        private string[] UpdateRefundPwd(string pwd, string nPwd)
        {
            JObject re = CallApi("BankPay/UpdateRefundPwd", "pwd", pwd, "npwd", nPwd);
            return new[] { re["Result"].ToString(), re["Error"].ToString() };
        }

        #endregion
    }
}
