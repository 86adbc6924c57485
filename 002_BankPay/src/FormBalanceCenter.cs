/*
 * Shows a cashier's settlement summary for a chosen time range and prints it as a slip. BindData
 * signs the cash id and the two picker times through the owning FormMain and fetches the report.
 * It turns each returned entry into a row of the shared DataTable dt and binds that table to the
 * grid. The constructor, Load, the Enter key and the query button all run BindData. The print
 * button checks dt, stamps printTime and starts a PrintDocument whose PrintPage handler draws the
 * slip from dt, the info labels and the support fields, so dt is the only link between querying
 * and printing.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using SelveNo.Tools;
using ALRITRA.ClassLibrary;
using System.Security.Cryptography;
using SiteCommon;
using WP_Control;
using System.Drawing.Drawing2D;
using ThoughtWorks.QRCode.Codec;


namespace BankPay
{
    public class FormBalanceCenter : WPForm
    {
        public int siteId;

        public int port;

        public int cashId;

        private IContainer components;

        private WPImageButton btnClose;

        private Panel panMain;

        private Label labTitle;

        private WPImageButton imgLogo;

        private Panel panCashierInfo;

        /// <summary>
        /// Set by btnPrintTab_Click just before printing. PrintReceipt and PrintPage both lock on
        /// it, and PrintPage prints it in the footer.
        /// </summary>
        private string printTime;

        /// <summary>
        /// Public labels whose text PrintPage copies onto the slip; nothing in this form assigns
        /// their text.
        /// </summary>
        public Label lblCompany;

        public Label lblDeviceId;

        public Label lblCashName;

        public Label lblStoreName;

        private Label lblStoreNameTitle;

        private Label lblCompanyTitle;

        private Label lblCashNameTitle;

        private WPButton btnPrintTab;

        private DataGridView dgvData;

        private Label lblDeviceIdTitle;

        private Label dataLab;

        private Button searchBtn;

        private Label label1;

        /// <summary>
        /// Public pickers: BindData sends their Value to the server, and PrintPage prints their
        /// displayed Text in the yyyy-MM-dd HH:mm:ss custom format.
        /// </summary>
        public DateTimePicker fromTime;

        public DateTimePicker toTime;

        private Label label2;

        public string deviceId = "";

        /// <summary>
        /// tecSurport and tel are only read by PrintPage, for the footer; left at "", the footer
        /// shows just the labels.
        /// </summary>
        public string tecSurport = "";

        public string tel = "";

        public string hostIp = "";

        public string key = "";

        public string code = "";

        /// <summary>
        /// Supplies cashId, getSign, getGetData and isRight_data; it must be non-null before
        /// BindData runs.
        /// </summary>
        private FormMain main;

        /// <summary>
        /// Holds the last query's rows, or null after a query that failed or found no data;
        /// printing reads only this table, never the grid.
        /// </summary>
        private DataTable dt = new DataTable();

        private DataGridViewTextBoxColumn col_paytype;

        private DataGridViewTextBoxColumn col_sumfee;

        private DataGridViewTextBoxColumn col_sumrefundfee;

        private DataGridViewTextBoxColumn col_sumincomefee;

        private DataGridViewTextBoxColumn col_countorder;

        private DataGridViewTextBoxColumn col_countrefundorder;


        /// <summary>
        /// main is stored before BindData because the query signs and sends through it, and
        /// InitializeComponent runs first so the date pickers exist. The logo from resources is
        /// replaced only when the image file exists; the relative path resolves against the process
        /// working directory.
        /// </summary>
        public FormBalanceCenter(FormMain form)
        {
            this.main = form;
            this.InitializeComponent();
            if (File.Exists("./img/当班结算.png"))
            {
                this.imgLogo.Image = Image.FromFile("./img/当班结算.png");
            }

            this.BindData();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // For a form shown with ShowDialog, setting DialogResult closes it and returns Cancel
            // to the caller.
            base.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// KeyPreview is enabled in InitializeComponent, so these keys reach the form even while a
        /// picker has focus. Enter reruns the query; Escape disposes the form directly instead of
        /// setting a DialogResult.
        /// </summary>
        private void FormBalanceCenter_KeyDown(object sender, KeyEventArgs e)
        {
            bool flag = e.KeyCode == Keys.Return;
            if (flag)
            {
                this.BindData();
            }
            else
            {
                bool flag2 = e.KeyCode == Keys.Escape;
                if (flag2)
                {
                    base.Dispose();
                }
            }
        }

        /// <summary>
        /// Runs the query again when the form first shows, with the same picker values the
        /// constructor used.
        /// </summary>
        private void FormBalanceCenter_Load(object sender, EventArgs e)
        {
            this.BindData();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            this.BindData();
        }

        //绑定数据源
        private void BindData()
        {
            try
            {
                DateTime dateTime = default(DateTime);
                DateTime dateTime2 = default(DateTime);
                dateTime = this.fromTime.Value;
                dateTime2 = this.toTime.Value;
                // Equal times pass; only a start strictly after the end is rejected, and then
                // neither dt nor the grid changes.
                bool flag = dateTime > dateTime2;
                if (flag)
                {
                    MessageBox.Show("开始时间不能大于结束时间，请重新选择查询时间！");
                }
                else
                {
                    string text = string.Empty;
                    string text2 = string.Empty;
                    string text3 = string.Empty;
                    // getSign receives name/value pairs, and the same three values are placed in
                    // the query string, so the signed pairs and the URL parameters have to be
                    // changed together.
                    text2 = this.main.getSign(new object[]
                    {
                        "cashid",
                        this.main.cashId,
                        "start_time",
                        dateTime,
                        "end_time",
                        dateTime2
                    });
                    // string.Concat turns the DateTime values into text with the current culture's
                    // default ToString format.
                    text = string.Concat(new object[]
                    {
                        "https://bkapi.example//api/BankReport/GetNearlyTotal?client=0&version=0&cashid=",
                        this.main.cashId,
                        "&sign=",
                        text2,
                        "&start_time=",
                        dateTime,
                        "&end_time=",
                        dateTime2
                    });
                    // The response body comes back as a string; JsonHelper reads Result and Error
                    // from it, and it is parsed again as a JObject only when a table is built.
                    text3 = this.main.getGetData(text);
                    // A table is built only when Result is "0" and Error is not the no-data
                    // message. In every other case dt and the grid are cleared, so the print
                    // button cannot print the previous query's rows under the new dates.
                    bool flag2 = JsonHelper.GetJsonResult(text3, "Result") == "0" && JsonHelper.GetJsonResult(text3, "Error") != "暂无数据";
                    if (flag2)
                    {
                        this.dt = new DataTable();
                        Log.Info("接收数据成功");
                        this.dt.Columns.Add("paytype");
                        this.dt.Columns.Add("sumfee");
                        this.dt.Columns.Add("sumrefundfee");
                        this.dt.Columns.Add("sumincomefee");
                        this.dt.Columns.Add("countorder");
                        this.dt.Columns.Add("countrefundorder");
                        JObject value = JObject.Parse(text3);
                        // The count is re-read from the data array on each pass. A missing data
                        // property makes value["data"] null, Count throws, and the catch below
                        // logs it.
                        for (int i = 0; i < value["data"].Count<JToken>(); i++)
                        {
                            // Splitting five commas gives six empty strings, one per dt column in
                            // the order the columns were added. Example entry {paytype:"2",
                            // total_all_amount:"10.00", total_refund_amount:"1.00",
                            // total_amount:"9.00", count:"3", refund_count:"1"} becomes row 支付宝,
                            // 10.00, 1.00, 9.00, 3, 1; note that sumincomefee comes from
                            // total_amount.
                            string[] array = ",,,,,".Split(new char[]
                            {
                                ','
                            });
                            array[1] = value["data"][i]["total_all_amount"].ToString();
                            array[2] = value["data"][i]["total_refund_amount"].ToString();
                            // Only "1" and "2" map to named payment types; every other paytype
                            // value is labelled as the total row.
                            bool flag3 = value["data"][i]["paytype"].ToString() == "1";
                            if (flag3)
                            {
                                array[0] = "微信";
                            }
                            else
                            {
                                bool flag4 = value["data"][i]["paytype"].ToString() == "2";
                                if (flag4)
                                {
                                    array[0] = "支付宝";
                                }
                                else
                                {
                                    array[0] = "合计";
                                }
                            }
                            array[3] = value["data"][i]["total_amount"].ToString();
                            array[4] = value["data"][i]["count"].ToString();
                            array[5] = value["data"][i]["refund_count"].ToString();
                            // The columns were added without a type, so they are string columns;
                            // the grid's N2 formats and PrintPage's {0:F} leave these values as
                            // the server sent them.
                            this.dt.Rows.Add(array);
                        }
                        // Binding raises DataBindingComplete, which stripes the rows;
                        // ClearSelection then drops the selection the grid places on its first row
                        // when bound.
                        this.dgvData.DataSource = this.dt;
                        this.dgvData.ClearSelection();
                    }
                    else
                    {
                        this.dt = null;
                        this.dgvData.DataSource = null;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, so the user sees no message. An exception after the new
                // table is created leaves dt with the rows added so far while the grid keeps its
                // previous source.
                Log.Error("获取数据源出错" + ex.ToString());
            }
        }

        private void dgvData_Paint(object sender, PaintEventArgs e)
        {
            // Redraws the grid's border through PaintControl on every paint.
            PaintControl.SetControlBorderColor(this.dgvData, e);
        }

        private void panCashierInfo_Paint(object sender, PaintEventArgs e)
        {
            PaintControl.SetControlBorderColor(this.panCashierInfo, e);
        }

        private void dgvData_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Rebinding to null also raises this event, with zero rows, so the loop is skipped.
            // Even indexes are white and odd ones light grey: rows 0 and 2 are white and row 1 is
            // grey.
            bool flag = this.dgvData.Rows.Count != 0;
            if (flag)
            {
                for (int i = 0; i < this.dgvData.Rows.Count; i++)
                {
                    bool flag2 = i % 2 == 0;
                    if (flag2)
                    {
                        this.dgvData.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                    else
                    {
                        this.dgvData.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(242, 242, 242);
                    }
                }
            }
        }

        /// <summary>
        /// Printing is allowed only when the last query returned exactly three rows. The
        /// print time is fixed here, before the slip goes to the default printer.
        /// </summary>
        private void btnPrintTab_Click(object sender, EventArgs e)
        {
            bool flag = this.dt != null && this.dt.Rows.Count == 3;
            if (flag)
            {
                // Stored to the second; PrintPage prints this text instead of reading the clock,
                // so the slip shows when the button was pressed.
                this.printTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                this.PrintReceipt();
            }
        }

        //打印
        private void PrintReceipt()
        {
            try
            {
                // printTime is the lock object, so it must be non-null here; btnPrintTab_Click
                // assigns it first, and a null value would make lock throw ArgumentNullException,
                // which the catch logs.
                object obj = this.printTime;
                lock (obj)
                {
                    PrintDocument printDocument = new PrintDocument();
                    printDocument.PrintPage += new PrintPageEventHandler(this.PrintPage);
                    // Print sends the job to the default printer and raises PrintPage;
                    // HasMorePages is never set, so one page is drawn.
                    printDocument.Print();
                }
            }
            catch (Exception ex)
            {
                // Failures are logged at info level and the user is not told.
                Log.Info(ex, "开始打印");
            }
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                object obj = this.printTime;
                lock (obj)
                {
                    Graphics graphics = e.Graphics;
                    Pen pen = new Pen(Color.Black, 1f);
                    pen.DashStyle = DashStyle.Dot;
                    Font font = new Font("微软雅黑", 10f, FontStyle.Bold);
                    Font font2 = new Font("微软雅黑", 9f, FontStyle.Regular);
                    StringFormat stringFormat = new StringFormat();
                    stringFormat.Alignment = StringAlignment.Center;
                    stringFormat.LineAlignment = StringAlignment.Center;
                    Brush controlText = SystemBrushes.ControlText;
                    // num is the full page width and num2 the running vertical position. Each draw
                    // adds its gap to num2 inline, so moving or removing a line shifts every line
                    // below it.
                    int num = e.PageBounds.Width;
                    int num2 = 0;
                    int num3 = 0;
                    // The title is centred in a box 20 px narrower than the page, and num2 becomes
                    // 10.
                    graphics.DrawString("结算单", font, controlText, new Rectangle(0, num2 += 10, num - 20, 20), stringFormat);
                    // From here on stringFormat has default alignment, so the boxed fields below
                    // are left-aligned even though they are drawn in rectangles. NoClip: Mono's
                    // printing drops text drawn in a rectangle after the first one when it clips.
                    stringFormat = new StringFormat(StringFormatFlags.NoClip);
                    // Drawing at a point ignores stringFormat, and the date block prints the
                    // pickers' displayed text.
                    graphics.DrawString("结算日期", font, Brushes.Black, 0f, (float)(num2 += 35));
                    graphics.DrawString(string.Format("{0}", this.fromTime.Text), font2, Brushes.Black, 0f, (float)(num2 += 20));
                    graphics.DrawString(string.Format("至", this.fromTime.Text, this.toTime.Text), font2, Brushes.Black, 0f, (float)(num2 += 20));
                    graphics.DrawString(string.Format("{0}", this.toTime.Text), font2, Brushes.Black, 0f, (float)(num2 += 20));
                    num2 += 30;
                    graphics.DrawLine(pen, 0, num2, num, num2);
                    // A field longer than 10 characters after trimming gets a 40 px box so it can
                    // wrap, and the next field starts 40 px lower instead of 20. Example: a
                    // 12-character company name is drawn in a 40 px box, and the store line begins
                    // 40 px below it. The length counts only the label text, without the prefix.
                    num3 = this.lblCompany.Text.Trim().Length;
                    graphics.DrawString(string.Format("公司名称：{0}", this.lblCompany.Text), font2, controlText, new Rectangle(0, num2 += 10, num - 30, (num3 > 10) ? 40 : 20), stringFormat);
                    int num4 = this.lblStoreName.Text.Trim().Length;
                    graphics.DrawString(string.Format("所在门店：{0}", this.lblStoreName.Text), font2, controlText, new Rectangle(0, num2 += ((num3 > 10) ? 40 : 20), num - 30, (num4 > 10) ? 40 : 20), stringFormat);
                    int num5 = this.lblCashName.Text.Trim().Length;
                    graphics.DrawString(string.Format("收  银 员：{0}", this.lblCashName.Text), font2, controlText, new Rectangle(0, num2 += ((num4 > 10) ? 40 : 20), num - 30, (num5 > 10) ? 40 : 20), stringFormat);
                    // The account line is drawn at a point, not in a box, so it never wraps
                    // whatever its length.
                    graphics.DrawString(string.Format("收银账户：{0}", this.lblDeviceId.Text), font2, Brushes.Black, 0f, (float)(num2 += ((num5 > 10) ? 40 : 20)));
                    // Each payment section is printed only when the matching isRight_data entry is
                    // non-empty. Entry 11 reads table row 0 and entry 12 reads table row 1. Entry 13
                    // reads row 2 and is printed only when the table goes past it, because row 2 of a
                    // three-row table is the total; entries 14 and 15 read rows 5 and 6, and are
                    // printed only when the table has them.
                    bool flag = this.main.isRight_data[11] != "";
                    if (flag)
                    {
                        num2 += 30;
                        graphics.DrawLine(pen, 0, num2, num, num2);
                        graphics.DrawString("微信支付", font, Brushes.Black, 0f, (float)(num2 += 10));
                        // The inner Format only turns the cell into text; since the cell is a
                        // string, the F specifier has no effect.
                        graphics.DrawString(string.Format("收款总额：￥{0}", string.Format("{0:F}", this.dt.Rows[0]["sumfee"])), font2, Brushes.Black, 0f, (float)(num2 += 20));
                        graphics.DrawString(string.Format("退款总额：￥{0}", string.Format("{0:F}", this.dt.Rows[0]["sumrefundfee"])), font2, Brushes.Black, 0f, (float)(num2 += 20));
                        graphics.DrawString(string.Format("交易笔数：{0}笔", this.dt.Rows[0]["countorder"]), font2, Brushes.Black, 0f, (float)(num2 += 20));
                        graphics.DrawString(string.Format("退款笔数：{0}笔", this.dt.Rows[0]["countrefundorder"]), font2, Brushes.Black, 0f, (float)(num2 += 20));
                        graphics.DrawString(string.Format("净  收  款：￥{0}", string.Format("{0:F}", this.dt.Rows[0]["sumincomefee"])), font2, Brushes.Black, 0f, (float)(num2 += 20));
                    }
                    bool flag2 = this.main.isRight_data[12] != "";
                    if (flag2)
                    {
                        num2 += 30;
                        graphics.DrawLine(pen, 0, num2, num, num2);
                        graphics.DrawString("支付宝", font, Brushes.Black, 0f, (float)(num2 += 10));
                        graphics.DrawString(string.Format("收款总额：￥{0}", string.Format("{0:F}", this.dt.Rows[1]["sumfee"])), font2, Brushes.Black, 0f, (float)(num2 += 20));
                        graphics.DrawString(string.Format("退款总额：￥{0}", string.Format("{0:F}", this.dt.Rows[1]["sumrefundfee"])), font2, Brushes.Black, 0f, (float)(num2 += 20));
                        graphics.DrawString(string.Format("交易笔数：{0}笔", this.dt.Rows[1]["countorder"]), font2, Brushes.Black, 0f, (float)(num2 += 20));
                        graphics.DrawString(string.Format("退款笔数：{0}笔", this.dt.Rows[1]["countrefundorder"]), font2, Brushes.Black, 0f, (float)(num2 += 20));
                        graphics.DrawString(string.Format("净  收  款：￥{0}", string.Format("{0:F}", this.dt.Rows[1]["sumincomefee"])), font2, Brushes.Black, 0f, (float)(num2 += 20));
                    }
                    bool flag3 = this.main.isRight_data[13] != "" && this.dt.Rows.Count > 3;
                    if (flag3)
                    {
                        num2 += 30;
                        graphics.DrawLine(pen, 0, num2, num, num2);
                        graphics.DrawString("百度钱包", font, Brushes.Black, 0f, (float)(num2 += 10));
                        graphics.DrawString(string.Format("收款总额：￥{0}", string.Format("{0:F}", this.dt.Rows[2]["sumfee"])), font2, Brushes.Black, 0f, (float)(num2 += 20));
                        graphics.DrawString(string.Format("退款总额：￥{0}", string.Format("{0:F}", this.dt.Rows[2]["sumrefundfee"])), font2, Brushes.Black, 0f, (float)(num2 += 20));
                        graphics.DrawString(string.Format("交易笔数：{0}笔", this.dt.Rows[2]["countorder"]), font2, Brushes.Black, 0f, (float)(num2 += 20));
                        graphics.DrawString(string.Format("退款笔数：{0}笔", this.dt.Rows[2]["countrefundorder"]), font2, Brushes.Black, 0f, (float)(num2 += 20));
                        graphics.DrawString(string.Format("净  收  款：￥{0}", string.Format("{0:F}", this.dt.Rows[2]["sumincomefee"])), font2, Brushes.Black, 0f, (float)(num2 += 20));
                    }
                    bool flag4 = this.main.isRight_data[14] != "" && this.dt.Rows.Count > 5;
                    if (flag4)
                    {
                        num2 += 30;
                        graphics.DrawLine(pen, 0, num2, num, num2);
                        graphics.DrawString("QQ钱包", font, Brushes.Black, 0f, (float)(num2 += 10));
                        graphics.DrawString(string.Format("收款总额：￥{0}", string.Format("{0:F}", this.dt.Rows[5]["sumfee"])), font2, Brushes.Black, 0f, (float)(num2 += 20));
                        graphics.DrawString(string.Format("退款总额：￥{0}", string.Format("{0:F}", this.dt.Rows[5]["sumrefundfee"])), font2, Brushes.Black, 0f, (float)(num2 += 20));
                        graphics.DrawString(string.Format("交易笔数：{0}笔", this.dt.Rows[5]["countorder"]), font2, Brushes.Black, 0f, (float)(num2 += 20));
                        graphics.DrawString(string.Format("退款笔数：{0}笔", this.dt.Rows[5]["countrefundorder"]), font2, Brushes.Black, 0f, (float)(num2 += 20));
                        graphics.DrawString(string.Format("净  收  款：￥{0}", string.Format("{0:F}", this.dt.Rows[5]["sumincomefee"])), font2, Brushes.Black, 0f, (float)(num2 += 20));
                    }
                    bool flag5 = this.main.isRight_data[15] != "" && this.dt.Rows.Count > 6;
                    if (flag5)
                    {
                        num2 += 30;
                        graphics.DrawLine(pen, 0, num2, num, num2);
                        graphics.DrawString("京东钱包", font, Brushes.Black, 0f, (float)(num2 += 10));
                        graphics.DrawString(string.Format("收款总额：￥{0}", string.Format("{0:F}", this.dt.Rows[6]["sumfee"])), font2, Brushes.Black, 0f, (float)(num2 += 20));
                        graphics.DrawString(string.Format("退款总额：￥{0}", string.Format("{0:F}", this.dt.Rows[6]["sumrefundfee"])), font2, Brushes.Black, 0f, (float)(num2 += 20));
                        graphics.DrawString(string.Format("交易笔数：{0}笔", this.dt.Rows[6]["countorder"]), font2, Brushes.Black, 0f, (float)(num2 += 20));
                        graphics.DrawString(string.Format("退款笔数：{0}笔", this.dt.Rows[6]["countrefundorder"]), font2, Brushes.Black, 0f, (float)(num2 += 20));
                        graphics.DrawString(string.Format("净  收  款：￥{0}", string.Format("{0:F}", this.dt.Rows[6]["sumincomefee"])), font2, Brushes.Black, 0f, (float)(num2 += 20));
                    }
                    // The total block always reads row 2, which is the 合计 row when the server
                    // returns WeChat, Alipay and total in that order. No row count is checked
                    // here, so the three-row check in btnPrintTab_Click is what keeps this index
                    // in range.
                    num2 += 30;
                    graphics.DrawLine(pen, 0, num2, num, num2);
                    graphics.DrawString("合计", font, Brushes.Black, 0f, (float)(num2 += 10));
                    graphics.DrawString(string.Format("收款总额：￥{0}", this.dt.Rows[2]["sumfee"]), font2, Brushes.Black, 0f, (float)(num2 += 20));
                    graphics.DrawString(string.Format("退款总额：￥{0}", this.dt.Rows[2]["sumrefundfee"]), font2, Brushes.Black, 0f, (float)(num2 += 20));
                    graphics.DrawString(string.Format("交易笔数：{0}笔", this.dt.Rows[2]["countorder"]), font2, Brushes.Black, 0f, (float)(num2 += 20));
                    graphics.DrawString(string.Format("退款笔数：{0}笔", this.dt.Rows[2]["countrefundorder"]), font2, Brushes.Black, 0f, (float)(num2 += 20));
                    graphics.DrawString(string.Format("净  收  款：￥{0}", this.dt.Rows[2]["sumincomefee"]), font2, Brushes.Black, 0f, (float)(num2 += 20));
                    num2 += 30;
                    graphics.DrawLine(pen, 0, num2, num, num2);
                    Font font3 = new Font("微软雅黑", 8f, FontStyle.Regular);
                    graphics.DrawString(string.Format("打印时间：{0}", this.printTime), font3, Brushes.Black, 0f, (float)(num2 += 10));
                    // The support line wraps by the same more-than-10-characters rule as the
                    // header fields, and the phone line moves down to match.
                    num3 = this.tecSurport.Trim().Length;
                    graphics.DrawString(string.Format("技术支持：{0}", this.tecSurport), font3, controlText, new Rectangle(0, num2 += 20, num - 30, (num3 > 10) ? 40 : 20), stringFormat);
                    graphics.DrawString(string.Format("免费电话：{0}", this.tel), font3, Brushes.Black, 0f, (float)(num2 += ((num3 > 10) ? 40 : 20)));
                }
            }
            catch (Exception ex)
            {
                // The handler returns normally after logging, so the page is still output with
                // whatever was drawn before the failure.
                Log.Info(ex, "打印失败");
            }
        }

        /// <summary>
        /// Same query path as the Enter key.
        /// </summary>
        private void searchBtn_Click(object sender, EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// Designer dispose pattern: components is released only when disposing is true, then the
        /// base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            bool flag = disposing && this.components != null;
            if (flag)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires searchBtn, btnPrintTab, btnClose, Load, KeyDown, grid
        /// binding and the paint handlers. KeyPreview is turned on so the form sees Enter and
        /// Escape first. fromTime starts at a fixed designer value while toTime keeps the picker's
        /// default of the current time, so the first query runs from that value to when the form
        /// was built. Grid columns bind to dt by DataPropertyName, so renaming a dt column needs
        /// the matching change here.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBalanceCenter));
            this.labTitle = new System.Windows.Forms.Label();
            this.panMain = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.toTime = new System.Windows.Forms.DateTimePicker();
            this.fromTime = new System.Windows.Forms.DateTimePicker();
            this.searchBtn = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.dataLab = new System.Windows.Forms.Label();
            this.panCashierInfo = new System.Windows.Forms.Panel();
            this.lblDeviceId = new System.Windows.Forms.Label();
            this.lblCashName = new System.Windows.Forms.Label();
            this.lblStoreName = new System.Windows.Forms.Label();
            this.lblCompany = new System.Windows.Forms.Label();
            this.lblDeviceIdTitle = new System.Windows.Forms.Label();
            this.lblCashNameTitle = new System.Windows.Forms.Label();
            this.lblStoreNameTitle = new System.Windows.Forms.Label();
            this.lblCompanyTitle = new System.Windows.Forms.Label();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.col_paytype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sumfee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sumrefundfee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sumincomefee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_countorder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_countrefundorder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnPrintTab = new WP_Control.WPButton();
            this.imgLogo = new WP_Control.WPImageButton();
            this.btnClose = new WP_Control.WPImageButton();
            this.panMain.SuspendLayout();
            this.panCashierInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            this.SuspendLayout();
            // 
            // labTitle
            // 
            this.labTitle.AutoSize = true;
            this.labTitle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.labTitle.ForeColor = System.Drawing.Color.White;
            this.labTitle.Location = new System.Drawing.Point(77, 9);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(93, 20);
            this.labTitle.TabIndex = 8;
            this.labTitle.Text = "当班结算明细";
            // 
            // panMain
            // 
            this.panMain.BackColor = System.Drawing.Color.White;
            this.panMain.Controls.Add(this.label1);
            this.panMain.Controls.Add(this.toTime);
            this.panMain.Controls.Add(this.fromTime);
            this.panMain.Controls.Add(this.searchBtn);
            this.panMain.Controls.Add(this.label2);
            this.panMain.Controls.Add(this.dataLab);
            this.panMain.Controls.Add(this.panCashierInfo);
            this.panMain.Controls.Add(this.dgvData);
            this.panMain.Controls.Add(this.btnPrintTab);
            this.panMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panMain.Location = new System.Drawing.Point(0, 40);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(640, 380);
            this.panMain.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(254, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.TabIndex = 13;
            this.label1.Text = "-";
            // 
            // toTime
            // 
            this.toTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.toTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.toTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.toTime.Location = new System.Drawing.Point(270, 17);
            this.toTime.Name = "toTime";
            this.toTime.Size = new System.Drawing.Size(164, 21);
            this.toTime.TabIndex = 12;
            // 
            // fromTime
            // 
            this.fromTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.fromTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.fromTime.Location = new System.Drawing.Point(77, 16);
            this.fromTime.MaxDate = new System.DateTime(2109, 12, 31, 0, 0, 0, 0);
            this.fromTime.Name = "fromTime";
            this.fromTime.Size = new System.Drawing.Size(173, 21);
            this.fromTime.TabIndex = 11;
            this.fromTime.Value = new System.DateTime(2016, 10, 20, 0, 0, 0, 0);
            // 
            // searchBtn
            // 
            this.searchBtn.Location = new System.Drawing.Point(448, 16);
            this.searchBtn.Name = "searchBtn";
            this.searchBtn.Size = new System.Drawing.Size(86, 23);
            this.searchBtn.TabIndex = 10;
            this.searchBtn.Text = "查询";
            this.searchBtn.UseVisualStyleBackColor = true;
            this.searchBtn.Click += new System.EventHandler(this.searchBtn_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(52, 327);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(272, 17);
            this.label2.TabIndex = 9;
            this.label2.Text = "只能结算今天的数据，更多数据请到数据中心查看";
            // 
            // dataLab
            // 
            this.dataLab.AutoSize = true;
            this.dataLab.Location = new System.Drawing.Point(3, 20);
            this.dataLab.Name = "dataLab";
            this.dataLab.Size = new System.Drawing.Size(65, 12);
            this.dataLab.TabIndex = 9;
            this.dataLab.Text = "收银时间段";
            // 
            // panCashierInfo
            // 
            this.panCashierInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.panCashierInfo.Controls.Add(this.lblDeviceId);
            this.panCashierInfo.Controls.Add(this.lblCashName);
            this.panCashierInfo.Controls.Add(this.lblStoreName);
            this.panCashierInfo.Controls.Add(this.lblCompany);
            this.panCashierInfo.Controls.Add(this.lblDeviceIdTitle);
            this.panCashierInfo.Controls.Add(this.lblCashNameTitle);
            this.panCashierInfo.Controls.Add(this.lblStoreNameTitle);
            this.panCashierInfo.Controls.Add(this.lblCompanyTitle);
            this.panCashierInfo.Location = new System.Drawing.Point(-1, 350);
            this.panCashierInfo.Margin = new System.Windows.Forms.Padding(0);
            this.panCashierInfo.Name = "panCashierInfo";
            this.panCashierInfo.Size = new System.Drawing.Size(642, 31);
            this.panCashierInfo.TabIndex = 5;
            this.panCashierInfo.Paint += new System.Windows.Forms.PaintEventHandler(this.panCashierInfo_Paint);
            // 
            // lblDeviceId
            // 
            this.lblDeviceId.AutoEllipsis = true;
            this.lblDeviceId.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.lblDeviceId.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.lblDeviceId.Location = new System.Drawing.Point(567, 5);
            this.lblDeviceId.Name = "lblDeviceId";
            this.lblDeviceId.Size = new System.Drawing.Size(70, 19);
            this.lblDeviceId.TabIndex = 2;
            // 
            // lblCashName
            // 
            this.lblCashName.AutoEllipsis = true;
            this.lblCashName.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.lblCashName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.lblCashName.Location = new System.Drawing.Point(429, 5);
            this.lblCashName.Name = "lblCashName";
            this.lblCashName.Size = new System.Drawing.Size(70, 19);
            this.lblCashName.TabIndex = 2;
            // 
            // lblStoreName
            // 
            this.lblStoreName.AutoEllipsis = true;
            this.lblStoreName.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.lblStoreName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.lblStoreName.Location = new System.Drawing.Point(263, 5);
            this.lblStoreName.Name = "lblStoreName";
            this.lblStoreName.Size = new System.Drawing.Size(110, 19);
            this.lblStoreName.TabIndex = 2;
            // 
            // lblCompany
            // 
            this.lblCompany.AutoEllipsis = true;
            this.lblCompany.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.lblCompany.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.lblCompany.Location = new System.Drawing.Point(74, 5);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(120, 19);
            this.lblCompany.TabIndex = 2;
            // 
            // lblDeviceIdTitle
            // 
            this.lblDeviceIdTitle.AutoSize = true;
            this.lblDeviceIdTitle.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.lblDeviceIdTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.lblDeviceIdTitle.Location = new System.Drawing.Point(499, 5);
            this.lblDeviceIdTitle.Name = "lblDeviceIdTitle";
            this.lblDeviceIdTitle.Size = new System.Drawing.Size(74, 19);
            this.lblDeviceIdTitle.TabIndex = 2;
            this.lblDeviceIdTitle.Text = "收银帐号：";
            // 
            // lblCashNameTitle
            // 
            this.lblCashNameTitle.AutoSize = true;
            this.lblCashNameTitle.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.lblCashNameTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.lblCashNameTitle.Location = new System.Drawing.Point(374, 5);
            this.lblCashNameTitle.Name = "lblCashNameTitle";
            this.lblCashNameTitle.Size = new System.Drawing.Size(61, 19);
            this.lblCashNameTitle.TabIndex = 2;
            this.lblCashNameTitle.Text = "收银员：";
            // 
            // lblStoreNameTitle
            // 
            this.lblStoreNameTitle.AutoSize = true;
            this.lblStoreNameTitle.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.lblStoreNameTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.lblStoreNameTitle.Location = new System.Drawing.Point(194, 5);
            this.lblStoreNameTitle.Name = "lblStoreNameTitle";
            this.lblStoreNameTitle.Size = new System.Drawing.Size(74, 19);
            this.lblStoreNameTitle.TabIndex = 2;
            this.lblStoreNameTitle.Text = "所在门店：";
            // 
            // lblCompanyTitle
            // 
            this.lblCompanyTitle.AutoSize = true;
            this.lblCompanyTitle.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.lblCompanyTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.lblCompanyTitle.Location = new System.Drawing.Point(11, 5);
            this.lblCompanyTitle.Name = "lblCompanyTitle";
            this.lblCompanyTitle.Size = new System.Drawing.Size(74, 19);
            this.lblCompanyTitle.TabIndex = 2;
            this.lblCompanyTitle.Text = "公司名称：";
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToOrderColumns = true;
            this.dgvData.AllowUserToResizeColumns = false;
            this.dgvData.AllowUserToResizeRows = false;
            this.dgvData.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(216)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(216)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvData.ColumnHeadersHeight = 28;
            this.dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_paytype,
            this.col_sumfee,
            this.col_sumrefundfee,
            this.col_sumincomefee,
            this.col_countorder,
            this.col_countrefundorder});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(51)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvData.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvData.GridColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvData.Location = new System.Drawing.Point(16, 60);
            this.dgvData.MultiSelect = false;
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvData.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvData.RowHeadersVisible = false;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvData.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvData.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvData.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(101)))), ((int)(((byte)(100)))));
            this.dgvData.RowTemplate.Height = 30;
            this.dgvData.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvData.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(608, 264);
            this.dgvData.TabIndex = 7;
            this.dgvData.TabStop = false;
            this.dgvData.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvData_DataBindingComplete);
            this.dgvData.Paint += new System.Windows.Forms.PaintEventHandler(this.dgvData_Paint);
            // 
            // col_paytype
            // 
            this.col_paytype.DataPropertyName = "paytype";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_paytype.DefaultCellStyle = dataGridViewCellStyle1;
            this.col_paytype.FillWeight = 180F;
            this.col_paytype.HeaderText = "收款类型";
            this.col_paytype.Name = "col_paytype";
            this.col_paytype.ReadOnly = true;
            this.col_paytype.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_paytype.Width = 180;
            // 
            // col_sumfee
            // 
            this.col_sumfee.DataPropertyName = "sumfee";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = "0";
            this.col_sumfee.DefaultCellStyle = dataGridViewCellStyle2;
            this.col_sumfee.FillWeight = 79F;
            this.col_sumfee.HeaderText = "收款总额";
            this.col_sumfee.Name = "col_sumfee";
            this.col_sumfee.ReadOnly = true;
            this.col_sumfee.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_sumfee.Width = 95;
            // 
            // col_sumrefundfee
            // 
            this.col_sumrefundfee.DataPropertyName = "sumrefundfee";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = "0";
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.col_sumrefundfee.DefaultCellStyle = dataGridViewCellStyle3;
            this.col_sumrefundfee.HeaderText = "退款总额";
            this.col_sumrefundfee.Name = "col_sumrefundfee";
            this.col_sumrefundfee.ReadOnly = true;
            this.col_sumrefundfee.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_sumrefundfee.Width = 75;
            // 
            // col_sumincomefee
            // 
            this.col_sumincomefee.DataPropertyName = "sumincomefee";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = "0";
            this.col_sumincomefee.DefaultCellStyle = dataGridViewCellStyle8;
            this.col_sumincomefee.HeaderText = "净收款";
            this.col_sumincomefee.Name = "col_sumincomefee";
            this.col_sumincomefee.ReadOnly = true;
            this.col_sumincomefee.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_sumincomefee.Width = 75;
            // 
            // col_countorder
            // 
            this.col_countorder.DataPropertyName = "countorder";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_countorder.DefaultCellStyle = dataGridViewCellStyle9;
            this.col_countorder.HeaderText = "交易笔数";
            this.col_countorder.Name = "col_countorder";
            this.col_countorder.ReadOnly = true;
            this.col_countorder.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_countorder.Width = 90;
            // 
            // col_countrefundorder
            // 
            this.col_countrefundorder.DataPropertyName = "countrefundorder";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_countrefundorder.DefaultCellStyle = dataGridViewCellStyle10;
            this.col_countrefundorder.HeaderText = "退款笔数";
            this.col_countrefundorder.Name = "col_countrefundorder";
            this.col_countrefundorder.ReadOnly = true;
            // 
            // btnPrintTab
            // 
            this.btnPrintTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnPrintTab.DownColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnPrintTab.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnPrintTab.ForeColor = System.Drawing.Color.White;
            this.btnPrintTab.Location = new System.Drawing.Point(546, 16);
            this.btnPrintTab.Name = "btnPrintTab";
            this.btnPrintTab.Size = new System.Drawing.Size(79, 23);
            this.btnPrintTab.TabIndex = 3;
            this.btnPrintTab.Text = "确认并打印";
            this.btnPrintTab.UseVisualStyleBackColor = false;
            this.btnPrintTab.Click += new System.EventHandler(this.btnPrintTab_Click);
            // 
            // imgLogo
            // 
            this.imgLogo.BackColor = System.Drawing.Color.Transparent;
            this.imgLogo.Image = ((System.Drawing.Image)(resources.GetObject("imgLogo.Image")));
            this.imgLogo.LeaveColor = System.Drawing.Color.Transparent;
            this.imgLogo.Location = new System.Drawing.Point(9, 10);
            this.imgLogo.MoveColor = System.Drawing.Color.Transparent;
            this.imgLogo.Name = "imgLogo";
            this.imgLogo.Size = new System.Drawing.Size(60, 20);
            this.imgLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.imgLogo.TabIndex = 6;
            this.imgLogo.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.LeaveColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(605, 0);
            this.btnClose.MoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(35, 30);
            this.btnClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnClose.TabIndex = 6;
            this.btnClose.TabStop = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FormBalanceCenter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(64)))), ((int)(((byte)(80)))));
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.labTitle);
            this.Controls.Add(this.panMain);
            this.Controls.Add(this.imgLogo);
            this.Controls.Add(this.btnClose);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(51)))), ((int)(((byte)(53)))));
            this.KeyPreview = true;
            this.Name = "FormBalanceCenter";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "提示";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FormBalanceCenter_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormBalanceCenter_KeyDown);
            this.panMain.ResumeLayout(false);
            this.panMain.PerformLayout();
            this.panCashierInfo.ResumeLayout(false);
            this.panCashierInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
