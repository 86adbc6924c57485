/*
 * Lists a merchant's payment orders and the totals per payment type in a two-page form, fetching
 * each view as JSON from a remote report service through the owning FormMain. A side menu of
 * WPImage items switches a TabControl whose tab headers are hidden, through ShowTab. The detail
 * page builds a query from the date pickers, the pay-type and state combos and an optional order
 * number. It fills a DataTable from data.orders and keeps pageIndex1, pageCount1 and record1 in
 * step with the Home, Previous, Next and End buttons. The summary page sends only the date range
 * and shows one row per entry in data, and the print column of a detail row hands that order to
 * FormMain.
 */
using SelveNo.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALRITRA.ClassLibrary;
using TypeParse = ALRITRA.ClassLibrary.TypeParse;
using WP_Control;
namespace BankPay
{
    public class FormDataCenter : WPForm
    {
        /// <summary>
        /// Owning main form; every request, its sign value, the HTTP GET and receipt printing go
        /// through it.
        /// </summary>
        private FormMain main;
        /// <summary>
        /// Side-menu items in tab order: list index i selects tabMain page i in ShowTab. Load
        /// rebuilds it, so it must run before any ShowTab call.
        /// </summary>
        private List<WPImage> list = new List<WPImage>();        //左侧菜单集合
        /// <summary>
        /// 1-based page requested by BindData1. The query, Home, Previous, Next and End handlers
        /// set it before each call.
        /// </summary>
        private int pageIndex1 = 1;         //页码
        /// <summary>
        /// Used for the page-count arithmetic and the page-size label. The request itself sends a
        /// literal 12, so both must change together.
        /// </summary>
        private int pageSize1 = 12;         //每页显示行数
        /// <summary>
        /// Set by each BindData1 call (0 when no data) and read by the End button.
        /// </summary>
        private int pageCount1 = 1;         //总页数
        /// <summary>
        /// Total order count reported by the service for the current filter, not the number of rows
        /// on this page.
        /// </summary>
        private int record1 = 0;            //总条数
        public string hostIp = "";
        public string key = "";
        public string code = "";
        public string deviceId = "";
        public int port = 0;      //本机绑定云播端口号
        public int cashId = 0;
        public decimal countFee = 0;          //记录总金额
        /// <summary>
        /// 构造函数 -- 实例化
        /// </summary>
        /// <param name="form">主窗体实例</param>
        public FormDataCenter(FormMain form)
        {
            // Stored before InitializeComponent so that no later event handler can run with main
            // still unset.
            main = form;
            InitializeComponent();
            // The path is relative to the working directory. When the file is absent, the logo
            // keeps its designer image.
            if (System.IO.File.Exists("./img/当班结算.png"))
            {
                imgLogo.Image = Image.FromFile("./img/当班结算.png");
            }
        }
        #region 窗体事件相关代码
        /// <summary>
        /// FormDataCenter窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormDataCenter_Load(object sender, EventArgs e)
        {
            // The pickers start at today's midnight and end now, replacing the design-time values.
            // Both tabs start as same-day ranges that pass their month checks.
            dtp1From.Value = DateTime.Now.Date;
            dtp1To.Value = DateTime.Now;
            dtp2From.Value = DateTime.Now.Date;
            dtp2To.Value = DateTime.Now;
            list = new List<WPImage> { img1_Detail, img2_Classfy };
            // With auto-generation off, the grids show only the designer columns, each filled from
            // the DataTable column named by its DataPropertyName.
            dgv1Data.AutoGenerateColumns = false;
            dgv2Data.AutoGenerateColumns = false;
            //初始顯示第一个选项卡
            ShowTab(0);
        }
        #endregion
        #region 关闭按钮
        /// <summary>
        /// 鼠标单击关闭按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        #endregion
        #region 切换面板
        /// <summary>
        /// 切换面板
        /// </summary>
        /// <param name="index"></param>
        private void ShowTab(int index)
        {
            // Every item is cleared first, so exactly one item ends up highlighted even when the
            // same tab is chosen twice.
            for (int i = 0; i < this.list.Count; i++)
            {
                list[i].BackColor = Color.Transparent;
                list[i].Selected = false;
            }
            this.list[index].Selected = true;
            this.list[index].BackColor = Color.FromArgb(210, 239, 255);
            // tabMain sits 22 px above its panel, which hides its tab strip, so this assignment is
            // the only way pages change.
            this.tabMain.SelectedIndex = index;
        }
        #endregion
        #region 左侧
        #region 账单明细
        /// <summary>
        /// 账单数据明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void img1_Detail_Click(object sender, EventArgs e)
        {
            ShowTab(0);
        }
        #endregion
        #region 账单分类统计
        /// <summary>
        /// 账单分类统计
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void img2_Classfy_Click(object sender, EventArgs e)
        {
            ShowTab(1);
        }
        private void img3_Detail_Click(object sender, EventArgs e)
        {
            ShowTab(2);
        }
        private void img4_Classfy_Click(object sender, EventArgs e)
        {
            ShowTab(3);
        }
        #endregion
        #endregion 左侧
        #region 账单明细
        #region 绑定账单数据
        /// <summary>
        /// 绑定账单数据
        /// </summary>
        private void BindData1()
        {
            try
            {
                DateTime dtBegin = new DateTime();               //订单开始时间
                DateTime dtEnd = new DateTime();                 //订单结束时间
                dtBegin = dtp1From.Value;
                dtEnd = dtp1To.Value;
                // A start equal to the end fails this strict test and gets the same "start later
                // than end" message.
                if (dtBegin < dtEnd)
                {
                    // A start and end with the same month number must also share the year. A
                    // cross-month range is accepted only when today is the 1st or 2nd of the
                    // month, so a range ending on the new day can still reach back into the
                    // previous month.
                    if ((dtBegin.Month != dtEnd.Month && (DateTime.Now.Day == 1 || DateTime.Now.Day == 2)) || (dtBegin.Year == dtEnd.Year && dtBegin.Month == dtEnd.Month))
                    {
                        string starttime = dtp1From.Text;
                        string endtime = dtp1To.Text;
                        string orderid = txt1OrderId.Text.Trim();
                        int Payment = 0;
                        // Combo index 0 gives paytype 1 and index 1 gives 2. With no selection
                        // (-1), the service receives 0.
                        int TradeType = cbo1PayType.SelectedIndex + 1;
                        int State = cbo1PayState.SelectedIndex;
                        // State index 0 sends 10 and index 1 sends 8. Any other index leaves
                        // Payment at 0.
                        switch (State)
                        {
                            case 0: Payment = 10;
                                break;
                            case 1: Payment = 8;
                                break;
                        }
                        string orderData = string.Empty;
                        string sign = string.Empty;
                        string re = string.Empty;
                        // The name/value pairs passed to getSign match the query string.
                        // out_trade_no joins them only when an order number was typed, although
                        // the URL always carries the parameter, empty or not.
                        if (orderid.Trim() == "")
                        {
                            sign = main.getSign("cashid", main.cashId, "start_time", dtBegin.ToString(), "end_time", dtEnd.ToString(), "paytype", TradeType, "state", Payment, "page", pageIndex1, "pagesize", 12);
                        }
                        else
                        {
                            sign = main.getSign("cashid", main.cashId, "start_time", dtBegin.ToString(), "end_time", dtEnd.ToString(), "paytype", TradeType, "state", Payment, "page", pageIndex1, "pagesize", 12, "out_trade_no", orderid);
                        }
                        // Dates go into the sign unchanged but into the URL with spaces replaced
                        // by '+', the form-encoded space, because ToString puts a space between
                        // date and time.
                        orderData = "https://bankapi.example//api/BankReport/GetOrder?client=0&version=0&cashid=" + main.cashId + "&sign=" + sign + "&start_time=" + dtBegin.ToString().Replace(" ", "+") + "&end_time=" + dtEnd.ToString().Replace(" ", "+") + "&paytype=" + TradeType + "&state=" + Payment + "&page=" + pageIndex1 + "&pagesize=" + 12 + "&out_trade_no=" + orderid.Trim();
                        re = main.getGetData(orderData);
                        // A reply counts as data only when Result is "0" and Error is not the
                        // no-data text. Anything else takes the empty-result branch below.
                        if (JsonHelper.GetJsonResult(re, "Result") == "0" && JsonHelper.GetJsonResult(re, "Error") != "暂无数据")
                        {
                            SelveNo.Tools.Log.Info("接收数据成功");
                            DataTable dt = new DataTable();
                            dt.Columns.Add("orderId");
                            dt.Columns.Add("type");
                            dt.Columns.Add("goods_tag");
                            dt.Columns.Add("State");
                            dt.Columns.Add("Fee");
                            dt.Columns.Add("AddDate");
                            dt.Columns.Add("total_feeLast");
                            dt.Columns.Add("refund_total_fee");
                            dt.Columns.Add("ordertype");
                            JObject jsonInfo = JObject.Parse(re);
                            // Each order becomes one row. A missing field makes the indexer return
                            // null, and the exception ends in the catch at the bottom, which
                            // leaves the grid and labels as they were.
                            for (int i = 0; i < jsonInfo["data"]["orders"].Count(); i++)
                            {
                                // Splitting five commas gives six empty strings. Rows.Add fills
                                // the first six of the nine columns, and the last three stay
                                // empty.
                                string[] a = ",,,,,".Split(',');
                                a[0] = jsonInfo["data"]["orders"][i]["out_trade_no"].ToString();
                                // Only paytype "1" maps to WeChat. Every other value, including
                                // unknown ones, shows as Alipay.
                                a[1] = jsonInfo["data"]["orders"][i]["paytype"].ToString() == "1" ? "微信支付" : "支付宝支付";
                                // type 1 and 2 get their own labels, and every other value shows
                                // as H5.
                                if (jsonInfo["data"]["orders"][i]["type"].ToString() == "1")
                                {
                                    a[2] = "被扫支付";
                                }
                                else if (jsonInfo["data"]["orders"][i]["type"].ToString() == "2")
                                {
                                    a[2] = "主扫支付";
                                }
                                else
                                {
                                    a[2] = "H5支付";
                                }
                                // Only state "10" reads as paid. Every other state, whatever its
                                // code, shows as refunded.
                                a[3] = jsonInfo["data"]["orders"][i]["state"].ToString() == "10" ? "支付成功" : "退款成功";
                                a[4] = jsonInfo["data"]["orders"][i]["total_fee"].ToString();
                                a[5] = jsonInfo["data"]["orders"][i]["addtime"].ToString();
                                dt.Rows.Add(a);
                            }
                            // Assigning the source fires dgv1Data_DataBindingComplete, which
                            // restyles the rows.
                            dgv1Data.DataSource = dt;
                            //计算总页数以及总记录数
                            record1 = TypeParse.ToInt(jsonInfo["data"]["count"], 0);
                            this.lbl1DataRecords.Text = record1.ToString();
                            lbl1DataPageSize.Text = pageSize1.ToString();

                            lbl1TotalLastFee.Text = jsonInfo["data"]["amount"].ToString() + "元";
                            lbl1Count.Text = record1.ToString() + "笔";
                            // Example: 25 records at 12 per page gives 25/12 = 2 with remainder 1,
                            // so pageCount1 becomes 3. Zero records gives 0.
                            pageCount1 = record1 / pageSize1;
                            if (record1 % pageSize1 > 0)
                            {
                                pageCount1++;
                            }
                            //根据当前页与总页数的大小关系，设置下一页按钮是否启用
                            if (pageCount1 <= pageIndex1)
                            {
                                btn1PageNext.Enabled = false;
                            }
                            else
                            {
                                btn1PageNext.Enabled = true;
                            }
                            //根据当前页设置上一页按钮是否启用
                            if (pageIndex1 == 1)
                            {
                                btn1PageLast.Enabled = false;
                            }
                            else
                            {
                                btn1PageLast.Enabled = true;
                            }
                            this.lbl1PageIndex.Text = pageIndex1.ToString() + "/" + pageCount1.ToString();
                            //取消选择
                            dgv1Data.ClearSelection();

                        }
                        else
                        {
                            // On the empty path pageCount1 becomes 0 but the Next and Previous
                            // buttons keep their last state. End then falls back to page 1.
                            dgv1Data.DataSource = null;
                            lbl1DataRecords.Text = "0";
                            lbl1DataPageSize.Text = "0";
                            lbl1TotalLastFee.Text = "0元";
                            lbl1Count.Text = "0笔";
                            lbl1PageIndex.Text = "0/0";
                            lbl1DataPageSize.Text = pageSize1.ToString();
                            pageCount1 = 0;
                        }

                    }
                    else
                    {
                        // The return exits before the try ends, so the grid and labels keep the
                        // previous query's results.
                        MessageBox.Show("不支持跨月查询，请选择同一个月份查询！");
                        return;
                    }

                }
                else
                {
                    MessageBox.Show("查询开始时间不能大于结束时间！请重新输入！");
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any failure in parsing or binding is only logged. The user sees no message, and
                // the previous results stay on screen.
                Log.Error("获取数据源出错" + ex.ToString());
            }
        }
        #endregion
        #region 收款类型选择事件
        /// <summary>
        /// 收款类型选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbo1PayType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any filter change restarts at page 1, so an old page number is never sent with new
            // criteria.
            pageIndex1 = 1;
            BindData1();
        }
        #endregion
        #region 交易状态选择事件
        /// <summary>
        /// 交易状态选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbo1PayState_SelectedIndexChanged(object sender, EventArgs e)
        {
            pageIndex1 = 1;
            BindData1();
        }
        #endregion
        #region 查询--按钮事件
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn1Query_Click(object sender, EventArgs e)
        {
            pageIndex1 = 1;
            BindData1();
        }
        #endregion
        #region 分页
        #region 首页
        /// <summary>
        /// 首页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn1PageHome_Click(object sender, EventArgs e)
        {
            pageIndex1 = 1;
            BindData1();
        }
        #endregion
        #region 上一页
        /// <summary>
        /// 上一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn1PageLast_Click(object sender, EventArgs e)
        {
            // Relies on BindData1 having disabled this button on page 1. The index is not clamped
            // here.
            pageIndex1 = pageIndex1 - 1;
            BindData1();
        }
        #endregion
        #region 下一页
        /// <summary>
        /// 下一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn1PageNext_Click(object sender, EventArgs e)
        {
            // Relies on BindData1 having disabled this button on the last page. The index is not
            // clamped here.
            pageIndex1 = pageIndex1 + 1;
            BindData1();
        }
        #endregion
        #region 末页
        /// <summary>
        /// 末页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn1PageEnd_Click(object sender, EventArgs e)
        {
            // pageCount1 comes from the most recent BindData1 call, so End reaches the last page
            // known at that time.
            pageIndex1 = Math.Max(pageCount1, 1);
            BindData1();
        }
        #endregion
        #endregion
        /// <summary>
        /// Handles the refund and print image columns of the detail grid. The clicked row is read
        /// through SelectedRows[0], which with FullRowSelect and MultiSelect off is the row the
        /// user clicked. Any exception is logged and shown as a generic failure hint.
        /// </summary>
        private void dgv1Data_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            FormHint hint = new FormHint();
            try
            {
                // Header clicks come with RowIndex -1 and are ignored.
                if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
                {
                    int payway = 0;
                    // The pay type is recovered from the display text that BindData1 wrote.
                    // Display text other than the two known labels leaves payway at 0.
                    string paytype = TypeParse.To_String(dgv1Data.SelectedRows[0].Cells["col_type"].Value, "");
                    string orderid = dgv1Data.SelectedRows[0].Cells["col_orderid"].Value.ToString();
                    decimal total_feeLast = TypeParse.ToDecimal(dgv1Data.SelectedRows[0].Cells["col_total_feelast"].Value.ToString(), 2, 0M);
                    decimal total_refund_fee = TypeParse.ToDecimal(dgv1Data.SelectedRows[0].Cells["col_total_refund_fee"].Value.ToString(), 2, 0M);
                    Log.Error("总金额：" + total_feeLast.ToString() + "退款金额：" + total_refund_fee);
                    switch (paytype)
                    {
                        case "微信支付":
                            payway = 1;
                            break;
                        case "支付宝支付":
                            payway = 2;
                            break;
                    }
                    DataGridViewColumn dr = dgv1Data.Columns[e.ColumnIndex];
                    // Text columns take no action. Image columns are told apart only by
                    // HeaderText, so renaming a header changes which branch runs.
                    if (dr is DataGridViewImageColumn)
                    {
                        #region 退款
                        if (dr.HeaderText == "退款")
                        {
                            MessageBox.Show("该功能未开通");
                            return;
                        }
                        #endregion
                        #region 打印
                        else if (dr.HeaderText == "打印")
                        {
                            string state = dgv1Data.SelectedRows[0].Cells["col_state"].Value.ToString();
                            // Only these three display states may print. Any other text in the
                            // state cell stops here with a hint.
                            if (state != "支付成功" && state != "退款成功" && state != "部分退款")
                            {
                                hint.ShowTip(this, "该订单的状态不允许打印小票", "打印提示", 0, 2);
                                return;
                            }
                            // OrderState is called before PrintReceipt, both with the same payway
                            // and order id. The final true is passed through to PrintReceipt.
                            this.main.OrderState(payway, orderid);
                            this.main.PrintReceipt(payway, orderid, true);
                        }
                        #endregion
                    }
                }
            }
            catch (Exception ex)
            {
                SelveNo.Tools.Log.Info(ex.ToString());
                hint.ShowTip(this, "操作失败，系统异常！", "");
            }
        }
      
        /// <summary>
        /// Runs after every rebind, centres the text and stripes rows from index 0: even rows light
        /// grey (242,242,242), odd rows white.
        /// </summary>
        private void dgv1Data_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (this.dgv1Data.Rows.Count != 0)
            {
                for (int i = 0; i < dgv1Data.Rows.Count; i++)
                {
                    dgv1Data.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dgv1Data.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    if (i % 2 == 0)
                        dgv1Data.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(242, 242, 242);
                    else
                        dgv1Data.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }
        #endregion
        #region 账单分类统计
        /// <summary>
        /// 绑定账单分类统计数据
        /// </summary>
        private void BindData2()
        {
            // Cleared first, so a rejected range, an empty reply or an error leaves the summary
            // grid blank rather than showing stale totals.
            this.dgv2Data.DataSource = null;
            try
            {
                try
                {
                    DateTime dtBegin = dtp2From.Value;               //订单开始时间
                    DateTime dtEnd = dtp2To.Value;                   //订单结束时间
                    // Unlike the detail tab, an equal start and end is accepted here.
                    if (dtBegin > dtEnd)
                    {
                        MessageBox.Show("查询开始时间不能大于结束时间！请重新输入！");
                        return;
                    }
                    else if (dtBegin.Year != dtEnd.Year || dtBegin.Month != dtEnd.Month)
                    {
                        MessageBox.Show("不支持跨月查询，请选择同一个月份查询！");
                        return;
                    }
                    else
                    {
                        string starttime = dtp2From.Text;
                        string endtime = dtp2To.Text;
                        string orderData = string.Empty;
                        string sign = string.Empty;
                        string re = string.Empty;
                        // The DateTime values go into getSign and the URL directly, using their
                        // default string form. Unlike BindData1, spaces are not replaced with '+'.
                        sign = main.getSign("cashid", this.main.cashId, "start_time", dtBegin, "end_time", dtEnd);
                        orderData = "https://bankapi.example//api/BankReport/GetAllTotal?client=0&version=0&cashid=" + main.cashId + "&sign=" + sign + "&start_time=" + dtBegin + "&end_time=" + dtEnd;
                        re = main.getGetData(orderData);
                        // The same success test as the detail tab. A failing reply simply leaves
                        // the grid cleared.
                        if (JsonHelper.GetJsonResult(re, "Result") == "0" && JsonHelper.GetJsonResult(re, "Error") != "暂无数据")
                        {
                            SelveNo.Tools.Log.Info("接收数据成功");
                            DataTable dt = new DataTable();
                            dt.Columns.Add("paytype");
                            dt.Columns.Add("sumfee");
                            dt.Columns.Add("sumrefundfee");
                            dt.Columns.Add("sumincomefee");
                            dt.Columns.Add("countorder");
                            dt.Columns.Add("countrefundorder");
                            JObject jsonInfo = JObject.Parse(re);
                            // Here data is read as an array of summary entries, one per row.
                            for (int i = 0; i < jsonInfo["data"].Count(); i++)
                            {
                                // Six slots match the six DataTable columns one to one, in the
                                // order the designer columns bind them.
                                string[] a = ",,,,,".Split(',');
                                a[1] = jsonInfo["data"][i]["total_all_amount"].ToString();
                                a[2] = jsonInfo["data"][i]["total_refund_amount"].ToString();
                                // paytype 1 and 2 get their names. Any other value is labelled as
                                // the total row.
                                if (jsonInfo["data"][i]["paytype"].ToString() == "1")
                                {
                                    a[0] = "微信";
                                }
                                else if (jsonInfo["data"][i]["paytype"].ToString() == "2")
                                {
                                    a[0] = "支付宝";
                                }
                                else
                                {
                                    a[0] = "合计";
                                }
                                a[3] = jsonInfo["data"][i]["total_amount"].ToString();
                                a[4] = jsonInfo["data"][i]["count"].ToString();
                                a[5] = jsonInfo["data"][i]["refund_count"].ToString();
                                dt.Rows.Add(a);
                            }
                            dgv2Data.DataSource = dt;
                        }

                    }
                }
                catch (Exception ex)
                {
                    // Errors from the request or from parsing land here and are logged as errors.
                    // The outer catch is reached only by an exception thrown by this logging.
                    Log.Error("获取数据源出错" + ex.ToString());
                }
            }
            catch (Exception ex)
            {
                SelveNo.Tools.Log.Info(ex, TypeParse.To_String(ex, ""));
            }
        }
        /// <summary>
        /// 查詢分類統計
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn2Query_Click(object sender, EventArgs e)
        {
            BindData2();
        }
        private void dgv2Data_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (this.dgv2Data.Rows.Count != 0)
            {
                for (int i = 0; i < dgv2Data.Rows.Count; i++)
                {
                    dgv2Data.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dgv2Data.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    if (i % 2 == 0)
                        dgv2Data.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(242, 242, 242);
                    else
                        dgv2Data.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }
        private void dgv2Data_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        #endregion
        /// <summary>
        /// 数据中心 -- ESC关闭效果
        /// </summary>
        private void FormDataCenter_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape sets the same Cancel result as the close button. For a form shown with
            // ShowDialog, this closes it.
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Container for designer components, disposed together with the form in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose. The base class then
            // releases the form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls: the side menu on the left and a 640 px right panel holding tabMain.
        /// tabMain sits at y = -22 so its tab headers are hidden. The design-time picker values set
        /// here are overwritten in Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDataCenter));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panMain = new System.Windows.Forms.Panel();
            this.img2_Classfy = new WP_Control.WPImage();
            this.img1_Detail = new WP_Control.WPImage();
            this.panRight = new System.Windows.Forms.Panel();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panBfbDataPage = new System.Windows.Forms.Panel();
            this.lbl1PageIndex = new System.Windows.Forms.Label();
            this.lbl1Data5 = new System.Windows.Forms.Label();
            this.btn1PageNext = new System.Windows.Forms.Button();
            this.btn1PageEnd = new System.Windows.Forms.Button();
            this.btn1PageLast = new System.Windows.Forms.Button();
            this.btn1PageHome = new System.Windows.Forms.Button();
            this.lbl1Data4 = new System.Windows.Forms.Label();
            this.lbl1DataPageSize = new System.Windows.Forms.Label();
            this.lbl1Data3 = new System.Windows.Forms.Label();
            this.lbl1Data2 = new System.Windows.Forms.Label();
            this.lbl1DataRecords = new System.Windows.Forms.Label();
            this.lbl1Data1 = new System.Windows.Forms.Label();
            this.lbl1Count = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl1CountTitle = new System.Windows.Forms.Label();
            this.lbl1TotalLastFee = new System.Windows.Forms.Label();
            this.lbl1TotalFeeTitle = new System.Windows.Forms.Label();
            this.cbo1PayState = new System.Windows.Forms.ComboBox();
            this.cbo1PayType = new System.Windows.Forms.ComboBox();
            this.txt1OrderId = new WP_Control.WPTextBox();
            this.pan1Data = new System.Windows.Forms.Panel();
            this.dgv1Data = new System.Windows.Forms.DataGridView();
            this.col_orderid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_goods_tag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_state = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_fee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnRefund = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.col_adddate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_total_feelast = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_total_refund_fee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_ordertype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn1Query = new WP_Control.WPButton();
            this.dtp1To = new System.Windows.Forms.DateTimePicker();
            this.dtp1From = new System.Windows.Forms.DateTimePicker();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.pan2Data = new System.Windows.Forms.Panel();
            this.dgv2Data = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtp2To = new System.Windows.Forms.DateTimePicker();
            this.dtp2From = new System.Windows.Forms.DateTimePicker();
            this.btn2Query = new WP_Control.WPButton();
            this.labTitle = new System.Windows.Forms.Label();
            this.imgLogo = new WP_Control.WPImageButton();
            this.btnClose = new WP_Control.WPImageButton();
            this.panMain.SuspendLayout();
            this.panRight.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panBfbDataPage.SuspendLayout();
            this.pan1Data.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1Data)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.pan2Data.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv2Data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            this.SuspendLayout();
            // 
            // panMain
            // 
            this.panMain.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.panMain.Controls.Add(this.img2_Classfy);
            this.panMain.Controls.Add(this.img1_Detail);
            this.panMain.Controls.Add(this.panRight);
            this.panMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panMain.Location = new System.Drawing.Point(0, 40);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(800, 560);
            this.panMain.TabIndex = 9;
            // 
            // img2_Classfy
            // 
            this.img2_Classfy.BackColor = System.Drawing.Color.Transparent;
            this.img2_Classfy.BgImage = null;
            this.img2_Classfy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.img2_Classfy.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.img2_Classfy.ForeColor = System.Drawing.Color.Black;
            this.img2_Classfy.Image = ((System.Drawing.Image)(resources.GetObject("img2_Classfy.Image")));
            this.img2_Classfy.ImgLocation = new System.Drawing.Point(20, 14);
            this.img2_Classfy.Location = new System.Drawing.Point(0, 42);
            this.img2_Classfy.Name = "img2_Classfy";
            this.img2_Classfy.SelectBgImage = null;
            this.img2_Classfy.SelectColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.img2_Classfy.Selected = false;
            this.img2_Classfy.SelectImage = ((System.Drawing.Image)(resources.GetObject("img2_Classfy.SelectImage")));
            this.img2_Classfy.Size = new System.Drawing.Size(160, 42);
            this.img2_Classfy.TabIndex = 13;
            this.img2_Classfy.TabStop = false;
            this.img2_Classfy.Text = "账单分类统计";
            this.img2_Classfy.TextLocation = new System.Drawing.Point(45, 14);
            this.img2_Classfy.Click += new System.EventHandler(this.img2_Classfy_Click);
            // 
            // img1_Detail
            // 
            this.img1_Detail.BackColor = System.Drawing.Color.Transparent;
            this.img1_Detail.BgImage = null;
            this.img1_Detail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.img1_Detail.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.img1_Detail.ForeColor = System.Drawing.Color.Black;
            this.img1_Detail.Image = ((System.Drawing.Image)(resources.GetObject("img1_Detail.Image")));
            this.img1_Detail.ImgLocation = new System.Drawing.Point(20, 14);
            this.img1_Detail.Location = new System.Drawing.Point(0, 0);
            this.img1_Detail.Name = "img1_Detail";
            this.img1_Detail.SelectBgImage = null;
            this.img1_Detail.SelectColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.img1_Detail.Selected = true;
            this.img1_Detail.SelectImage = ((System.Drawing.Image)(resources.GetObject("img1_Detail.SelectImage")));
            this.img1_Detail.Size = new System.Drawing.Size(160, 42);
            this.img1_Detail.TabIndex = 12;
            this.img1_Detail.TabStop = false;
            this.img1_Detail.Text = "账单数据明细";
            this.img1_Detail.TextLocation = new System.Drawing.Point(45, 14);
            this.img1_Detail.Click += new System.EventHandler(this.img1_Detail_Click);
            // 
            // panRight
            // 
            this.panRight.BackColor = System.Drawing.Color.White;
            this.panRight.Controls.Add(this.tabMain);
            this.panRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panRight.Location = new System.Drawing.Point(160, 0);
            this.panRight.Name = "panRight";
            this.panRight.Size = new System.Drawing.Size(640, 560);
            this.panRight.TabIndex = 11;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabPage1);
            this.tabMain.Controls.Add(this.tabPage2);
            this.tabMain.Location = new System.Drawing.Point(-4, -22);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(648, 585);
            this.tabMain.TabIndex = 8;
            this.tabMain.TabStop = false;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.panBfbDataPage);
            this.tabPage1.Controls.Add(this.lbl1Count);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.lbl1CountTitle);
            this.tabPage1.Controls.Add(this.lbl1TotalLastFee);
            this.tabPage1.Controls.Add(this.lbl1TotalFeeTitle);
            this.tabPage1.Controls.Add(this.cbo1PayState);
            this.tabPage1.Controls.Add(this.cbo1PayType);
            this.tabPage1.Controls.Add(this.txt1OrderId);
            this.tabPage1.Controls.Add(this.pan1Data);
            this.tabPage1.Controls.Add(this.btn1Query);
            this.tabPage1.Controls.Add(this.dtp1To);
            this.tabPage1.Controls.Add(this.dtp1From);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(640, 559);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            // 
            // panBfbDataPage
            // 
            this.panBfbDataPage.Controls.Add(this.lbl1PageIndex);
            this.panBfbDataPage.Controls.Add(this.lbl1Data5);
            this.panBfbDataPage.Controls.Add(this.btn1PageNext);
            this.panBfbDataPage.Controls.Add(this.btn1PageEnd);
            this.panBfbDataPage.Controls.Add(this.btn1PageLast);
            this.panBfbDataPage.Controls.Add(this.btn1PageHome);
            this.panBfbDataPage.Controls.Add(this.lbl1Data4);
            this.panBfbDataPage.Controls.Add(this.lbl1DataPageSize);
            this.panBfbDataPage.Controls.Add(this.lbl1Data3);
            this.panBfbDataPage.Controls.Add(this.lbl1Data2);
            this.panBfbDataPage.Controls.Add(this.lbl1DataRecords);
            this.panBfbDataPage.Controls.Add(this.lbl1Data1);
            this.panBfbDataPage.Location = new System.Drawing.Point(134, 490);
            this.panBfbDataPage.Name = "panBfbDataPage";
            this.panBfbDataPage.Size = new System.Drawing.Size(509, 42);
            this.panBfbDataPage.TabIndex = 50;
            // 
            // lbl1PageIndex
            // 
            this.lbl1PageIndex.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.lbl1PageIndex.ForeColor = System.Drawing.Color.FromArgb(96, 162, 26);
            this.lbl1PageIndex.Location = new System.Drawing.Point(162, 13);
            this.lbl1PageIndex.Margin = new System.Windows.Forms.Padding(0);
            this.lbl1PageIndex.Name = "lbl1PageIndex";
            this.lbl1PageIndex.Size = new System.Drawing.Size(59, 19);
            this.lbl1PageIndex.TabIndex = 9;
            this.lbl1PageIndex.Text = "1/1";
            this.lbl1PageIndex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl1Data5
            // 
            this.lbl1Data5.AutoSize = true;
            this.lbl1Data5.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.lbl1Data5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl1Data5.Location = new System.Drawing.Point(233, 13);
            this.lbl1Data5.Name = "lbl1Data5";
            this.lbl1Data5.Size = new System.Drawing.Size(22, 19);
            this.lbl1Data5.TabIndex = 10;
            this.lbl1Data5.Text = "页";
            // 
            // btn1PageNext
            // 
            this.btn1PageNext.AutoSize = true;
            this.btn1PageNext.BackColor = System.Drawing.Color.Transparent;
            this.btn1PageNext.Location = new System.Drawing.Point(387, 11);
            this.btn1PageNext.Name = "btn1PageNext";
            this.btn1PageNext.Size = new System.Drawing.Size(72, 28);
            this.btn1PageNext.TabIndex = 6;
            this.btn1PageNext.Text = "下一页";
            this.btn1PageNext.UseVisualStyleBackColor = false;
            this.btn1PageNext.Click += new System.EventHandler(this.btn1PageNext_Click);
            // 
            // btn1PageEnd
            // 
            this.btn1PageEnd.AutoSize = true;
            this.btn1PageEnd.BackColor = System.Drawing.Color.Transparent;
            this.btn1PageEnd.Location = new System.Drawing.Point(452, 11);
            this.btn1PageEnd.Name = "btn1PageEnd";
            this.btn1PageEnd.Size = new System.Drawing.Size(54, 28);
            this.btn1PageEnd.TabIndex = 7;
            this.btn1PageEnd.Text = "末页";
            this.btn1PageEnd.UseVisualStyleBackColor = false;
            this.btn1PageEnd.Click += new System.EventHandler(this.btn1PageEnd_Click);
            // 
            // btn1PageLast
            // 
            this.btn1PageLast.AutoSize = true;
            this.btn1PageLast.BackColor = System.Drawing.Color.Transparent;
            this.btn1PageLast.Location = new System.Drawing.Point(321, 10);
            this.btn1PageLast.Name = "btn1PageLast";
            this.btn1PageLast.Size = new System.Drawing.Size(72, 28);
            this.btn1PageLast.TabIndex = 5;
            this.btn1PageLast.Text = "上一页";
            this.btn1PageLast.UseVisualStyleBackColor = false;
            this.btn1PageLast.Click += new System.EventHandler(this.btn1PageLast_Click);
            // 
            // btn1PageHome
            // 
            this.btn1PageHome.AutoSize = true;
            this.btn1PageHome.BackColor = System.Drawing.Color.Transparent;
            this.btn1PageHome.Location = new System.Drawing.Point(261, 11);
            this.btn1PageHome.Name = "btn1PageHome";
            this.btn1PageHome.Size = new System.Drawing.Size(54, 28);
            this.btn1PageHome.TabIndex = 4;
            this.btn1PageHome.Text = "首页";
            this.btn1PageHome.UseVisualStyleBackColor = false;
            this.btn1PageHome.Click += new System.EventHandler(this.btn1PageHome_Click);
            // 
            // lbl1Data4
            // 
            this.lbl1Data4.AutoSize = true;
            this.lbl1Data4.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.lbl1Data4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl1Data4.Location = new System.Drawing.Point(143, 13);
            this.lbl1Data4.Name = "lbl1Data4";
            this.lbl1Data4.Size = new System.Drawing.Size(25, 19);
            this.lbl1Data4.TabIndex = 9;
            this.lbl1Data4.Text = "条;";
            // 
            // lbl1DataPageSize
            // 
            this.lbl1DataPageSize.AutoSize = true;
            this.lbl1DataPageSize.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.lbl1DataPageSize.ForeColor = System.Drawing.Color.FromArgb(96, 162, 26);
            this.lbl1DataPageSize.Location = new System.Drawing.Point(120, 13);
            this.lbl1DataPageSize.Name = "lbl1DataPageSize";
            this.lbl1DataPageSize.Size = new System.Drawing.Size(25, 19);
            this.lbl1DataPageSize.TabIndex = 9;
            this.lbl1DataPageSize.Text = "12";
            // 
            // lbl1Data3
            // 
            this.lbl1Data3.AutoSize = true;
            this.lbl1Data3.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.lbl1Data3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl1Data3.Location = new System.Drawing.Point(89, 13);
            this.lbl1Data3.Name = "lbl1Data3";
            this.lbl1Data3.Size = new System.Drawing.Size(35, 19);
            this.lbl1Data3.TabIndex = 9;
            this.lbl1Data3.Text = "每页";
            // 
            // lbl1Data2
            // 
            this.lbl1Data2.AutoSize = true;
            this.lbl1Data2.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.lbl1Data2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl1Data2.Location = new System.Drawing.Point(68, 13);
            this.lbl1Data2.Name = "lbl1Data2";
            this.lbl1Data2.Size = new System.Drawing.Size(25, 19);
            this.lbl1Data2.TabIndex = 9;
            this.lbl1Data2.Text = "条;";
            // 
            // lbl1DataRecords
            // 
            this.lbl1DataRecords.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.lbl1DataRecords.ForeColor = System.Drawing.Color.FromArgb(96, 162, 26);
            this.lbl1DataRecords.Location = new System.Drawing.Point(16, 13);
            this.lbl1DataRecords.Margin = new System.Windows.Forms.Padding(0);
            this.lbl1DataRecords.Name = "lbl1DataRecords";
            this.lbl1DataRecords.Size = new System.Drawing.Size(49, 19);
            this.lbl1DataRecords.TabIndex = 9;
            this.lbl1DataRecords.Text = "0";
            this.lbl1DataRecords.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl1Data1
            // 
            this.lbl1Data1.AutoSize = true;
            this.lbl1Data1.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.lbl1Data1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl1Data1.Location = new System.Drawing.Point(-1, 13);
            this.lbl1Data1.Name = "lbl1Data1";
            this.lbl1Data1.Size = new System.Drawing.Size(22, 19);
            this.lbl1Data1.TabIndex = 9;
            this.lbl1Data1.Text = "共";
            // 
            // lbl1Count
            // 
            this.lbl1Count.AutoSize = true;
            this.lbl1Count.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.lbl1Count.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.lbl1Count.Location = new System.Drawing.Point(72, 515);
            this.lbl1Count.Name = "lbl1Count";
            this.lbl1Count.Size = new System.Drawing.Size(34, 19);
            this.lbl1Count.TabIndex = 10;
            this.lbl1Count.Text = "0 笔";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(263, 536);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(373, 19);
            this.label1.TabIndex = 10;
            this.label1.Text = "此处数据仅做参考，实际收款金额以相应支付通道后台数据为准";
            // 
            // lbl1CountTitle
            // 
            this.lbl1CountTitle.AutoSize = true;
            this.lbl1CountTitle.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.lbl1CountTitle.ForeColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.lbl1CountTitle.Location = new System.Drawing.Point(6, 515);
            this.lbl1CountTitle.Name = "lbl1CountTitle";
            this.lbl1CountTitle.Size = new System.Drawing.Size(74, 19);
            this.lbl1CountTitle.TabIndex = 10;
            this.lbl1CountTitle.Text = "笔数合计：";
            // 
            // lbl1TotalLastFee
            // 
            this.lbl1TotalLastFee.AutoSize = true;
            this.lbl1TotalLastFee.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.lbl1TotalLastFee.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.lbl1TotalLastFee.Location = new System.Drawing.Point(72, 494);
            this.lbl1TotalLastFee.Name = "lbl1TotalLastFee";
            this.lbl1TotalLastFee.Size = new System.Drawing.Size(34, 19);
            this.lbl1TotalLastFee.TabIndex = 10;
            this.lbl1TotalLastFee.Text = "0 元";
            // 
            // lbl1TotalFeeTitle
            // 
            this.lbl1TotalFeeTitle.AutoSize = true;
            this.lbl1TotalFeeTitle.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.lbl1TotalFeeTitle.ForeColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.lbl1TotalFeeTitle.Location = new System.Drawing.Point(6, 494);
            this.lbl1TotalFeeTitle.Name = "lbl1TotalFeeTitle";
            this.lbl1TotalFeeTitle.Size = new System.Drawing.Size(74, 19);
            this.lbl1TotalFeeTitle.TabIndex = 10;
            this.lbl1TotalFeeTitle.Text = "收款合计：";
            // 
            // cbo1PayState
            // 
            this.cbo1PayState.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbo1PayState.FormattingEnabled = true;
            this.cbo1PayState.Items.AddRange(new object[] {
            "支付成功",
            "已申请退款"});
            this.cbo1PayState.Location = new System.Drawing.Point(175, 46);
            this.cbo1PayState.Name = "cbo1PayState";
            this.cbo1PayState.Size = new System.Drawing.Size(155, 25);
            this.cbo1PayState.TabIndex = 5;
            this.cbo1PayState.Text = "支付成功";
            this.cbo1PayState.SelectedIndexChanged += new System.EventHandler(this.cbo1PayState_SelectedIndexChanged);
            // 
            // cbo1PayType
            // 
            this.cbo1PayType.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cbo1PayType.FormattingEnabled = true;
            this.cbo1PayType.Items.AddRange(new object[] {
            "微信支付",
            "支付宝支付"});
            this.cbo1PayType.Location = new System.Drawing.Point(9, 46);
            this.cbo1PayType.Name = "cbo1PayType";
            this.cbo1PayType.Size = new System.Drawing.Size(155, 25);
            this.cbo1PayType.TabIndex = 4;
            this.cbo1PayType.Text = "微信支付";
            this.cbo1PayType.SelectedIndexChanged += new System.EventHandler(this.cbo1PayType_SelectedIndexChanged);
            // 
            // txt1OrderId
            // 
            this.txt1OrderId.BackColor = System.Drawing.Color.White;
            this.txt1OrderId.BorderColor = System.Drawing.Color.FromArgb(211, 215, 218);
            this.txt1OrderId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt1OrderId.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt1OrderId.Location = new System.Drawing.Point(344, 14);
            this.txt1OrderId.Name = "txt1OrderId";
            this.txt1OrderId.Size = new System.Drawing.Size(200, 25);
            this.txt1OrderId.TabIndex = 3;
            this.txt1OrderId.WaterColor = System.Drawing.Color.DarkGray;
            this.txt1OrderId.WaterText = "请输入支付单号/商户订单号";
            // 
            // pan1Data
            // 
            this.pan1Data.BackColor = System.Drawing.Color.FromArgb(212, 216, 219);
            this.pan1Data.Controls.Add(this.dgv1Data);
            this.pan1Data.Location = new System.Drawing.Point(9, 85);
            this.pan1Data.Name = "pan1Data";
            this.pan1Data.Size = new System.Drawing.Size(616, 395);
            this.pan1Data.TabIndex = 9;
            // 
            // dgv1Data
            // 
            this.dgv1Data.AllowUserToAddRows = false;
            this.dgv1Data.AllowUserToDeleteRows = false;
            this.dgv1Data.AllowUserToResizeColumns = false;
            this.dgv1Data.AllowUserToResizeRows = false;
            this.dgv1Data.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgv1Data.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv1Data.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgv1Data.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(212, 216, 219);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(100, 100, 100);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(212, 216, 219);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(100, 100, 100);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv1Data.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv1Data.ColumnHeadersHeight = 25;
            this.dgv1Data.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_orderid,
            this.col_type,
            this.col_goods_tag,
            this.col_state,
            this.col_fee,
            this.btnRefund,
            this.btnPrint,
            this.col_adddate,
            this.col_total_feelast,
            this.col_total_refund_fee,
            this.col_ordertype});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(88, 134, 229);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv1Data.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv1Data.Location = new System.Drawing.Point(1, 1);
            this.dgv1Data.MultiSelect = false;
            this.dgv1Data.Name = "dgv1Data";
            this.dgv1Data.ReadOnly = true;
            this.dgv1Data.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgv1Data.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv1Data.RowHeadersVisible = false;
            this.dgv1Data.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgv1Data.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(99, 101, 100);
            this.dgv1Data.RowTemplate.Height = 30;
            this.dgv1Data.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv1Data.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.dgv1Data.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv1Data.Size = new System.Drawing.Size(614, 391);
            this.dgv1Data.TabIndex = 3;
            this.dgv1Data.TabStop = false;
            this.dgv1Data.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv1Data_CellContentClick);
            this.dgv1Data.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv1Data_DataBindingComplete);
            // 
            // col_orderid
            // 
            this.col_orderid.DataPropertyName = "OrderId";
            this.col_orderid.FillWeight = 180F;
            this.col_orderid.HeaderText = "商户单号";
            this.col_orderid.Name = "col_orderid";
            this.col_orderid.ReadOnly = true;
            this.col_orderid.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_orderid.Width = 260;
            // 
            // col_type
            // 
            this.col_type.DataPropertyName = "type";
            this.col_type.FillWeight = 79F;
            this.col_type.HeaderText = "支付方式";
            this.col_type.Name = "col_type";
            this.col_type.ReadOnly = true;
            this.col_type.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_type.Width = 95;
            // 
            // col_goods_tag
            // 
            this.col_goods_tag.DataPropertyName = "goods_tag";
            this.col_goods_tag.HeaderText = "订单标记";
            this.col_goods_tag.Name = "col_goods_tag";
            this.col_goods_tag.ReadOnly = true;
            this.col_goods_tag.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_goods_tag.Width = 75;
            // 
            // col_state
            // 
            this.col_state.DataPropertyName = "state";
            this.col_state.HeaderText = "订单状态";
            this.col_state.Name = "col_state";
            this.col_state.ReadOnly = true;
            this.col_state.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_state.Width = 75;
            // 
            // col_fee
            // 
            this.col_fee.DataPropertyName = "Fee";
            this.col_fee.HeaderText = "实收金额";
            this.col_fee.Name = "col_fee";
            this.col_fee.ReadOnly = true;
            this.col_fee.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_fee.Width = 90;
            // 
            // btnRefund
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle13.NullValue = resources.GetObject("dataGridViewCellStyle13.NullValue");
            dataGridViewCellStyle13.Padding = new System.Windows.Forms.Padding(15, 4, 15, 4);
            this.btnRefund.DefaultCellStyle = dataGridViewCellStyle13;
            this.btnRefund.HeaderText = "退款";
            this.btnRefund.Image = ((System.Drawing.Image)(resources.GetObject("btnRefund.Image")));
            this.btnRefund.Name = "btnRefund";
            this.btnRefund.ReadOnly = true;
            this.btnRefund.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.btnRefund.Width = 73;
            // 
            // btnPrint
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle14.NullValue = resources.GetObject("dataGridViewCellStyle14.NullValue");
            dataGridViewCellStyle14.Padding = new System.Windows.Forms.Padding(15, 4, 15, 4);
            this.btnPrint.DefaultCellStyle = dataGridViewCellStyle14;
            this.btnPrint.HeaderText = "打印";
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.ReadOnly = true;
            this.btnPrint.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.btnPrint.Width = 73;
            // 
            // col_adddate
            // 
            this.col_adddate.DataPropertyName = "addDate";
            this.col_adddate.HeaderText = "交易时间";
            this.col_adddate.Name = "col_adddate";
            this.col_adddate.ReadOnly = true;
            this.col_adddate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_adddate.Width = 139;
            // 
            // col_total_feelast
            // 
            this.col_total_feelast.DataPropertyName = "total_feelast";
            this.col_total_feelast.HeaderText = "支付金额";
            this.col_total_feelast.Name = "col_total_feelast";
            this.col_total_feelast.ReadOnly = true;
            this.col_total_feelast.Visible = false;
            this.col_total_feelast.Width = 86;
            // 
            // col_total_refund_fee
            // 
            this.col_total_refund_fee.DataPropertyName = "refund_total_fee";
            this.col_total_refund_fee.HeaderText = "已退款金额";
            this.col_total_refund_fee.Name = "col_total_refund_fee";
            this.col_total_refund_fee.ReadOnly = true;
            this.col_total_refund_fee.Visible = false;
            this.col_total_refund_fee.Width = 99;
            // 
            // col_ordertype
            // 
            this.col_ordertype.DataPropertyName = "ordertype";
            this.col_ordertype.HeaderText = "订单类型";
            this.col_ordertype.Name = "col_ordertype";
            this.col_ordertype.ReadOnly = true;
            this.col_ordertype.Visible = false;
            this.col_ordertype.Width = 86;
            // 
            // btn1Query
            // 
            this.btn1Query.BackColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.btn1Query.DownColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.btn1Query.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn1Query.ForeColor = System.Drawing.Color.White;
            this.btn1Query.Location = new System.Drawing.Point(344, 46);
            this.btn1Query.Name = "btn1Query";
            this.btn1Query.Size = new System.Drawing.Size(88, 28);
            this.btn1Query.TabIndex = 6;
            this.btn1Query.Text = "查 询";
            this.btn1Query.UseVisualStyleBackColor = false;
            this.btn1Query.Click += new System.EventHandler(this.btn1Query_Click);
            // 
            // dtp1To
            // 
            this.dtp1To.CalendarFont = new System.Drawing.Font("微软雅黑", 9F);
            this.dtp1To.CalendarForeColor = System.Drawing.Color.Gray;
            this.dtp1To.Checked = false;
            this.dtp1To.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtp1To.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtp1To.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp1To.Location = new System.Drawing.Point(175, 14);
            this.dtp1To.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.dtp1To.MinDate = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.dtp1To.Name = "dtp1To";
            this.dtp1To.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtp1To.Size = new System.Drawing.Size(155, 23);
            this.dtp1To.TabIndex = 2;
            this.dtp1To.Value = new System.DateTime(2016, 3, 17, 9, 41, 50, 0);
            // 
            // dtp1From
            // 
            this.dtp1From.CalendarFont = new System.Drawing.Font("微软雅黑", 9F);
            this.dtp1From.CalendarForeColor = System.Drawing.Color.Gray;
            this.dtp1From.Checked = false;
            this.dtp1From.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtp1From.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dtp1From.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp1From.Location = new System.Drawing.Point(9, 14);
            this.dtp1From.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.dtp1From.MinDate = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.dtp1From.Name = "dtp1From";
            this.dtp1From.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtp1From.Size = new System.Drawing.Size(155, 23);
            this.dtp1From.TabIndex = 1;
            this.dtp1From.Value = new System.DateTime(2016, 3, 17, 9, 41, 50, 0);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.pan2Data);
            this.tabPage2.Controls.Add(this.dtp2To);
            this.tabPage2.Controls.Add(this.dtp2From);
            this.tabPage2.Controls.Add(this.btn2Query);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(640, 559);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            // 
            // pan2Data
            // 
            this.pan2Data.BackColor = System.Drawing.Color.FromArgb(212, 216, 219);
            this.pan2Data.Controls.Add(this.dgv2Data);
            this.pan2Data.Location = new System.Drawing.Point(9, 54);
            this.pan2Data.Name = "pan2Data";
            this.pan2Data.Size = new System.Drawing.Size(616, 412);
            this.pan2Data.TabIndex = 11;
            // 
            // dgv2Data
            // 
            this.dgv2Data.AllowUserToAddRows = false;
            this.dgv2Data.AllowUserToDeleteRows = false;
            this.dgv2Data.AllowUserToResizeColumns = false;
            this.dgv2Data.AllowUserToResizeRows = false;
            this.dgv2Data.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgv2Data.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv2Data.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgv2Data.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(212, 216, 219);
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(100, 100, 100);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(212, 216, 219);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(100, 100, 100);
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv2Data.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv2Data.ColumnHeadersHeight = 28;
            this.dgv2Data.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(88, 134, 229);
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv2Data.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgv2Data.Location = new System.Drawing.Point(1, 1);
            this.dgv2Data.MultiSelect = false;
            this.dgv2Data.Name = "dgv2Data";
            this.dgv2Data.ReadOnly = true;
            this.dgv2Data.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgv2Data.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgv2Data.RowHeadersVisible = false;
            this.dgv2Data.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgv2Data.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(99, 101, 100);
            this.dgv2Data.RowTemplate.Height = 30;
            this.dgv2Data.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv2Data.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgv2Data.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv2Data.Size = new System.Drawing.Size(614, 410);
            this.dgv2Data.TabIndex = 10;
            this.dgv2Data.TabStop = false;
            this.dgv2Data.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv2Data_CellContentClick);
            this.dgv2Data.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv2Data_DataBindingComplete);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "paytype";
            this.dataGridViewTextBoxColumn1.FillWeight = 180F;
            this.dataGridViewTextBoxColumn1.HeaderText = "收款类型";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.Width = 180;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "sumfee";
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = "0";
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn2.FillWeight = 79F;
            this.dataGridViewTextBoxColumn2.HeaderText = "收款总额";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.Width = 95;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "sumrefundfee";
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = "0";
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn3.HeaderText = "退款总额";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn3.Width = 75;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "sumincomefee";
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = "0";
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewTextBoxColumn4.HeaderText = "净收款";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn4.Width = 75;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "countorder";
            this.dataGridViewTextBoxColumn5.HeaderText = "交易笔数";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn5.Width = 90;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "countrefundorder";
            this.dataGridViewTextBoxColumn6.HeaderText = "退款笔数";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // dtp2To
            // 
            this.dtp2To.CalendarFont = new System.Drawing.Font("微软雅黑", 9F);
            this.dtp2To.CalendarForeColor = System.Drawing.Color.Gray;
            this.dtp2To.Checked = false;
            this.dtp2To.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtp2To.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dtp2To.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp2To.Location = new System.Drawing.Point(176, 14);
            this.dtp2To.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.dtp2To.MinDate = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.dtp2To.Name = "dtp2To";
            this.dtp2To.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtp2To.Size = new System.Drawing.Size(155, 23);
            this.dtp2To.TabIndex = 8;
            this.dtp2To.Value = new System.DateTime(2016, 3, 17, 9, 41, 50, 0);
            // 
            // dtp2From
            // 
            this.dtp2From.CalendarFont = new System.Drawing.Font("微软雅黑", 9F);
            this.dtp2From.CalendarForeColor = System.Drawing.Color.Gray;
            this.dtp2From.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtp2From.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dtp2From.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp2From.Location = new System.Drawing.Point(9, 14);
            this.dtp2From.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.dtp2From.MinDate = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.dtp2From.Name = "dtp2From";
            this.dtp2From.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtp2From.Size = new System.Drawing.Size(155, 23);
            this.dtp2From.TabIndex = 1;
            this.dtp2From.Value = new System.DateTime(2016, 3, 17, 0, 0, 0, 0);
            // 
            // btn2Query
            // 
            this.btn2Query.BackColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.btn2Query.DownColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.btn2Query.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn2Query.ForeColor = System.Drawing.Color.White;
            this.btn2Query.Location = new System.Drawing.Point(345, 12);
            this.btn2Query.Name = "btn2Query";
            this.btn2Query.Size = new System.Drawing.Size(88, 28);
            this.btn2Query.TabIndex = 9;
            this.btn2Query.Text = "查 询";
            this.btn2Query.UseVisualStyleBackColor = false;
            this.btn2Query.Click += new System.EventHandler(this.btn2Query_Click);
            // 
            // labTitle
            // 
            this.labTitle.AutoSize = true;
            this.labTitle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.labTitle.ForeColor = System.Drawing.Color.White;
            this.labTitle.Location = new System.Drawing.Point(81, 11);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(65, 20);
            this.labTitle.TabIndex = 12;
            this.labTitle.Text = "数据中心";
            // 
            // imgLogo
            // 
            this.imgLogo.BackColor = System.Drawing.Color.Transparent;
            this.imgLogo.Image = ((System.Drawing.Image)(resources.GetObject("imgLogo.Image")));
            this.imgLogo.LeaveColor = System.Drawing.Color.Transparent;
            this.imgLogo.Location = new System.Drawing.Point(2, 9);
            this.imgLogo.MoveColor = System.Drawing.Color.Transparent;
            this.imgLogo.Name = "imgLogo";
            this.imgLogo.Size = new System.Drawing.Size(73, 25);
            this.imgLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.imgLogo.TabIndex = 9;
            this.imgLogo.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.LeaveColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(765, 0);
            this.btnClose.MoveColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(35, 30);
            this.btnClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnClose.TabIndex = 10;
            this.btnClose.TabStop = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FormDataCenter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(52, 64, 80);
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.panMain);
            this.Controls.Add(this.labTitle);
            this.Controls.Add(this.imgLogo);
            this.Controls.Add(this.btnClose);
            this.Name = "FormDataCenter";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "数据中心";
            this.Load += new System.EventHandler(this.FormDataCenter_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormDataCenter_KeyDown);
            this.panMain.ResumeLayout(false);
            this.panRight.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.panBfbDataPage.ResumeLayout(false);
            this.panBfbDataPage.PerformLayout();
            this.pan1Data.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv1Data)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.pan2Data.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv2Data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labTitle;
        private System.Windows.Forms.Panel panRight;
        private WP_Control.WPButton btn1Query;
        private WP_Control.WPImageButton imgLogo;
        private WP_Control.WPImageButton btnClose;
        private System.Windows.Forms.Panel panMain;
        private System.Windows.Forms.Panel pan1Data;
        private WP_Control.WPImage img1_Detail;
        private WP_Control.WPImage img2_Classfy;
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private WP_Control.WPTextBox txt1OrderId;
        private System.Windows.Forms.ComboBox cbo1PayType;
        private System.Windows.Forms.ComboBox cbo1PayState;
        private System.Windows.Forms.Label lbl1Count;
        private System.Windows.Forms.Label lbl1CountTitle;
        private System.Windows.Forms.Label lbl1TotalLastFee;
        private System.Windows.Forms.Label lbl1TotalFeeTitle;
        private System.Windows.Forms.Panel panBfbDataPage;
        private System.Windows.Forms.Button btn1PageNext;
        private System.Windows.Forms.Button btn1PageEnd;
        private System.Windows.Forms.Button btn1PageLast;
        private System.Windows.Forms.Button btn1PageHome;
        private System.Windows.Forms.Label lbl1Data4;
        private System.Windows.Forms.Label lbl1DataPageSize;
        private System.Windows.Forms.Label lbl1Data3;
        private System.Windows.Forms.Label lbl1Data2;
        private System.Windows.Forms.Label lbl1DataRecords;
        private System.Windows.Forms.Label lbl1Data1;
        private System.Windows.Forms.Label lbl1Data5;
        private System.Windows.Forms.Label lbl1PageIndex;
        private WP_Control.WPButton btn2Query;
        private System.Windows.Forms.DateTimePicker dtp2From;
        private System.Windows.Forms.DataGridView dgv2Data;
        private System.Windows.Forms.Panel pan2Data;
        private System.Windows.Forms.DataGridView dgv1Data;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        /// <summary>
        /// Public, unlike the other controls, so code outside the form can reach the detail
        /// end-time picker.
        /// </summary>
        public System.Windows.Forms.DateTimePicker dtp1To;
        /// <summary>
        /// CellContentClick looks cells up by these column Names ("col_type", "col_orderid",
        /// "col_state", "col_total_feelast", "col_total_refund_fee"), so renaming a column breaks
        /// those lookups.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn col_orderid;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_goods_tag;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_state;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_fee;
        /// <summary>
        /// These two image columns are the click targets, told apart in CellContentClick by their
        /// header texts.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn btnRefund;
        private System.Windows.Forms.DataGridViewImageColumn btnPrint;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_adddate;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_total_feelast;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_total_refund_fee;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_ordertype;
        private System.Windows.Forms.DateTimePicker dtp2To;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        /// <summary>
        /// Red note under the detail grid saying the figures are for reference and that the payment
        /// channel's own records govern.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtp1From;
        #endregion
    }
}
