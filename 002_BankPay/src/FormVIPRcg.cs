/*
 * A modal WinForms dialog that shows a member card's number, name, level and balance, and takes
 * one of three entries: a money top-up (any formType other than 1 or 2), a points spend (1) or a
 * points top-up (2). ShowTip picks which input panels are visible, fills the labels from a string
 * array, centres the dialog over its owner and shows it modally. Enter in each input box, or the
 * button, leads to btnCombineQrCode_Click, which validates the entry and hands it to
 * main.VipTypePay with a numeric operation code. The KeyPress and TextChanged handlers keep the
 * amount box to digits and one decimal point. The dialog closes by disposing itself after success,
 * after an insufficient-points failure, or on Alt+F1 or either close image.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WP_Control;
using SelveNo.Tools;

namespace BankPay
{
    /// <summary>
    /// Shows member details and collects a money or points entry for that member.
    /// </summary>
    public class FormVIPRcg : WP_Control.WPForm
    {
        /// <summary>
        /// Owning main form; ShowTip resets its showType, and every payment goes through its
        /// VipTypePay method.
        /// </summary>
        private FormMain main;
        /// <summary>
        /// Number of timerShow ticks left before the form disposes itself.
        /// </summary>
        private int showTime;
        /// <summary>
        /// Mode set by ShowTip and read by the submit and key handlers: 1 is a points spend, 2 is a
        /// points top-up, anything else is a money top-up.
        /// </summary>
        private int formType;
        private System.ComponentModel.IContainer components;
        private WP_Control.WPImageButton btnClose;
        private System.Windows.Forms.Panel panMain;
        private System.Windows.Forms.Label labTitle;
        private System.Windows.Forms.Timer timerShow;
        public System.Windows.Forms.Label labEnter;
        private WP_Control.WPButton btnCombineQrCode;
        private System.Windows.Forms.Label lblvipLevel;
        private System.Windows.Forms.Label lblvipName;
        private System.Windows.Forms.Label lblvipNo;
        private System.Windows.Forms.Label txtvipLevel;
        private System.Windows.Forms.Label txtvipName;
        private System.Windows.Forms.Label txtvipNo;
        private WP_Control.WPImageButton wpImageClose;
        private System.Windows.Forms.Panel panCombineRef;
        private WP_Control.WPTextBox txtBarCode;
        private System.Windows.Forms.Panel panel1;
        private WP_Control.WPTextBox txtRcgFee;
        private System.Windows.Forms.Label lblvipAmount;
        private System.Windows.Forms.Label txtvipAmount;
        private System.Windows.Forms.Panel panel2;
        private WP_Control.WPTextBox txtRcgPoint;

        public FormVIPRcg(FormMain from)
        {
            // main must be set before ShowTip runs, because ShowTip writes main.showType first.
            main = from;
            InitializeComponent();
        }

        /// <summary>
        /// data must hold at least 6 entries in points modes and 5 in money mode, since indexes up
        /// to 5 or 4 are read. Index 1 is the card number, 2 the name and 3 the level. The balance
        /// comes from index 5 in points modes and index 4 otherwise. An exception before
        /// ShowDialog, such as a short array, is only logged and the dialog is not shown.
        /// </summary>
        public void ShowTip(WP_Control.WPForm form, string content, int type = 0, string[] data = null)
        {
            main.showType = 0;
            formType = type;
            try
            {
                if (type == 1)
                {
                    // panel1 (amount) and panel2 (points) sit almost on top of each other, so
                    // hiding one decides which input the user sees. Points modes also hide the
                    // barcode panel.
                    panCombineRef.Visible = false;
                    panel1.Visible = false;
                    lblvipAmount.Text = "积分余额";
                    txtRcgPoint.WaterText = "请输入消费积分";
                    btnCombineQrCode.Text = "按Enter确认消费";
                    txtvipNo.Text = data[1];
                    txtvipName.Text = data[2];
                    txtvipLevel.Text = data[3];
                    txtvipAmount.Text = data[5];
                    txtRcgPoint.Select();
                }
                else if (type == 2)
                {
                    panCombineRef.Visible = false;
                    panel1.Visible = false;
                    lblvipAmount.Text = "积分余额";
                    txtRcgPoint.WaterText = "请输入充值积分";
                    txtvipNo.Text = data[1];
                    txtvipName.Text = data[2];
                    txtvipLevel.Text = data[3];
                    txtvipAmount.Text = data[5];
                    txtRcgPoint.Select();
                }
                else
                {
                    txtvipNo.Text = data[1];
                    txtvipName.Text = data[2];
                    txtvipLevel.Text = data[3];
                    txtvipAmount.Text = data[4];
                    // Money mode keeps the amount and barcode boxes and hides the points box.
                    panel2.Visible = false;
                    txtRcgFee.Select();
                }
                this.labTitle.Text = content;
                base.Owner = form;
                Point point = form.DesktopLocation;
                // Centres on the owner with integer division. Example: an owner at X 100 that is
                // 800 wide and this form at 338 wide give X = 100 + (800 - 338) / 2 = 331.
                this.DesktopLocation = new Point(point.X + (form.Width - this.Width) / 2, point.Y + (form.Height - this.Height) / 2);
                this.timerShow.Enabled = true;
                base.ShowDialog();
            }
            catch (Exception exception)
            {
                Log.Info(exception, "");
            }
        }

        /// <summary>
        /// Runs once a second (Interval 1000). The form is disposed only when showTime lands
        /// exactly on zero.
        /// </summary>
        private void timerShow_Tick(object sender, EventArgs e)
        {
            this.showTime--;
            if (this.showTime == 0)
            {
                this.timerShow.Enabled = false;
                base.Dispose();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Dispose();
        }

        /// <summary>
        /// Alt+F1 cancels and closes the dialog. It works from any focused box because KeyPreview
        /// is set in InitializeComponent.
        /// </summary>
        private void FormVIPRcg_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Alt) & (e.KeyCode == Keys.F1))
            {
                base.Dispose();
            }
        }

        private void FormVIPRcg_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// The form itself is shaped by PaintControl.SetControlCircle, and panMain by the static
        /// method below.
        /// </summary>
        private void FormVIPRcg_Load(object sender, EventArgs e)
        {
            int radian = 2;
            PaintControl.SetControlCircle(this, radian);
            SetControlCircle(this.panMain, radian);
        }

        private void panMain_Paint(object sender, PaintEventArgs e)
        {
            PaintControl.SetControlBorderColor(panMain, e);
        }

        /// <summary>
        /// Clips the control to a polygon with square top corners and bottom corners cut diagonally
        /// by radian pixels. For w = 338, h = 355 and radian = 2, the right edge stops at (338,
        /// 353), the bottom runs from (336, 355) to (2, 355), and the left edge starts at (0, 353).
        /// The second (w, 0) point repeats the top-right corner.
        /// </summary>
        public static void SetControlCircle(Control control, int radian)
        {
            int w = control.Width;
            int h = control.Height;
            Point bottomlineLeftTop = new Point(0, 0);
            Point bottomlineRightTop = new Point(w, 0);
            Point bottomlineRightBottom = new Point(w, 0);
            Point bottomlineRightBottomArc = new Point(w, h - radian);
            Point bottomlineRightUp = new Point(w - radian, h);
            Point bottomlineLeftUp = new Point(radian, h);
            Point bottomlineLeftBottom = new Point(0, h - radian);
            Point bottomlineLeftTopBack = new Point(0, 0);
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            Point[] ps = { bottomlineLeftTop, bottomlineRightTop, bottomlineRightBottom, bottomlineRightBottomArc, bottomlineRightUp, bottomlineLeftUp, bottomlineLeftBottom, bottomlineLeftTopBack };
            path.AddPolygon(ps);
            control.Region = new System.Drawing.Region(path);
            path.Dispose();
        }

        private void wpImageButton1_Click(object sender, EventArgs e)
        {
            base.Dispose();
        }

        /// <summary>
        /// payResult[0] == "0" counts as success and leads to disposal. Any other value keeps the
        /// dialog open with a hint so the user can retry. Balances and inputs are parsed with a
        /// default of 0, so an unparsable entry is treated as zero.
        /// </summary>
        private void btnCombineQrCode_Click(object sender, EventArgs e)
        {
            FormHint frmHint = new FormHint();
            FormCardFail frmFail = new FormCardFail(main);
            FormVIPSuccess frmSuccess = new FormVIPSuccess(main);
            FormSuccess frmSuccess2 = new FormSuccess(main);
            string[] payResult;
            if (formType == 1)
            {
                // A points spend checks the requested points against the displayed balance before
                // any call. Example: a balance of 50 and a request of 80 shows the failure dialog
                // and closes, with no call to VipTypePay.
                if (ALRITRA.ClassLibrary.TypeParse.ToDouble(txtvipAmount.Text, 0d) < ALRITRA.ClassLibrary.TypeParse.ToDouble(txtRcgPoint.Text, 0d))
                {
                    frmFail.ShowTip(this, "积分消费提示", "积分不足,消费失败", 3, txtvipNo.Text);
                    base.Dispose();
                    return;
                }
                else
                {
                    if (ALRITRA.ClassLibrary.TypeParse.ToDouble(txtRcgPoint.Text, 0d) > 0)
                    {
                        // Operation 134 sends the card number and the points. The pay type is 0
                        // and the barcode is empty.
                        payResult = main.VipTypePay(134, txtvipNo.Text.Trim(), ALRITRA.ClassLibrary.TypeParse.ToDouble(txtRcgPoint.Text.Trim(), 0d), 0, "", 0.00);
                        if (payResult[0] == "0")
                        {
                            base.Dispose();
                            return;
                        }
                        frmHint.ShowTip(this, "积分充值失败", "积分充值提示", 2, 0);
                        return;
                    }
                    // Zero or unparsable points keep focus in the points box and send nothing.
                    frmHint.ShowTip(this, "请输入正确积分", "积分充值提示", 2, 0);
                    this.txtRcgPoint.Select();
                    return;
                }
            }
            if (formType == 2)
            {
                if (ALRITRA.ClassLibrary.TypeParse.ToDouble(txtRcgPoint.Text, 0d) > 0)
                {
                    // Operation 135 is the points top-up. On failure, the message text comes from
                    // payResult[1].
                    payResult = main.VipTypePay(135, txtvipNo.Text.Trim(), ALRITRA.ClassLibrary.TypeParse.ToDouble(txtRcgPoint.Text.Trim(), 0d), 0, "", 0.00);
                    if (payResult[0] == "0")
                    {
                        base.Dispose();
                        return;
                    }
                    frmHint.ShowTip(this, payResult[1], "积分充值提示", 2, 0);
                    return;
                }
                else
                {
                    this.txtRcgPoint.Select();
                }
                return;
            }
            else if (txtRcgFee.Text.Trim().Length > 0 && ALRITRA.ClassLibrary.TypeParse.ToDouble(txtRcgFee.Text, 0d) > 0)
            {
                if (txtBarCode.Text.Trim().Length > 0)
                {
                    // Only barcode types 1 to 5 are accepted. Any other result keeps focus in the
                    // barcode box and sends nothing.
                    int iRet = ALRITRA.ClassLibrary.WechatApi.GetBarCodeType(txtBarCode.Text.Trim());
                    if ((!iRet.Equals(1)) && (!iRet.Equals(2)) && (!iRet.Equals(3)) && (!iRet.Equals(4)) && (!iRet.Equals(5)))
                    {
                        txtBarCode.Select();
                        frmHint.ShowTip(this, "请输入正确的收款码", "收款提示", 0, 2);
                        return;
                    }
                    // Turns the barcode type into the pay-type code sent to VipTypePay. For
                    // example, type 3 is sent as 35.
                    switch (iRet)
                    {
                        case 1:
                            iRet = 2;
                            break;
                        case 2:
                            iRet = 55;
                            break;
                        case 3:
                            iRet = 35;
                            break;
                        case 4:
                            iRet = 81;
                            break;
                        case 5:
                            iRet = 71;
                            break;
                        default:
                            break;
                    }
                    payResult = main.VipTypePay(133,
                        txtvipNo.Text.Trim(),
                        ALRITRA.ClassLibrary.TypeParse.ToDouble(txtRcgFee.Text.Trim(), 0d),
                        iRet,
                        txtBarCode.Text.Trim(),
                        0.00);
                    if (payResult[0] != "0")
                    {
                        frmHint.ShowTip(this, payResult[1], "会员充值提示", 2, 0);
                        return;
                    }
                }
                else
                {
                    // With no barcode, the top-up is sent under pay type 24, which covers entries
                    // where no code is scanned.
                    payResult = main.VipTypePay(133,
                        txtvipNo.Text.Trim(),
                        ALRITRA.ClassLibrary.TypeParse.ToDouble(txtRcgFee.Text.Trim(), 2, 0),
                        24,
                        txtBarCode.Text.Trim(),
                        0.00);
                    if (payResult[0] != "0")
                    {
                        frmHint.ShowTip(this, payResult[1], "会员充值提示", 2, 0);
                        return;
                    }
                }
                // The success dialog gets the whole payResult array from the operation 133 call.
                frmSuccess.ShowTip(this, "会员充值提示", 0, payResult);
                base.Dispose();
            }
            else
            {
                txtRcgFee.Select();
            }
        }

        /// <summary>
        /// Screens each keystroke against the text and caret of txtRcgFee. It allows digits, a
        /// first '.', and backspace, which is always let through at the end. A '.' at position 0 is
        /// refused, and so is any key while the text starts with '.'.
        /// </summary>
        private void txtCostFee_KeyPress(object sender, KeyPressEventArgs e)
        {
            string txtValue = txtRcgFee.Text.Trim();
            int c = e.KeyChar;
            if ((c > 47 && c < 58) || (c == '.' && !txtValue.Contains(".")))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
            int selectStart = this.txtRcgFee.SelectionStart;
            if (selectStart == 0 && c == '.')
            {
                e.Handled = true;
            }
            else
            {
                int index = txtValue.IndexOf(".");
                int vLength = txtValue.Length;
                if (formType == 1)
                {
                    if (index == 0)
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    // Outside points-spend mode, at most two decimals are allowed after the point.
                    // For "12.34", index is 2 and length is 5, so 5 - 2 = 3 > 2 and a key with the
                    // caret after the point is refused. "12.3" gives 2, which is not above 2, so
                    // the key is allowed.
                    if (index == 0 || (index > 0 && (vLength - index) > 2 && selectStart > index))
                    {
                        e.Handled = true;
                    }
                }
            }
            if (c == 8)
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Trims the amount text in place and restores the caret, because assigning Text moves the
        /// caret.
        /// </summary>
        private void txtCostFee_TextChanged(object sender, EventArgs e)
        {
            int index = txtRcgFee.SelectionStart;
            string temp = txtRcgFee.Text.Trim();
            txtRcgFee.Text = temp;
            this.txtRcgFee.SelectionLength = 0;
            this.txtRcgFee.SelectionStart = index;
        }

        /// <summary>
        /// In points-spend mode, Enter submits at once. Otherwise it moves on to the barcode box.
        /// An empty amount does nothing.
        /// </summary>
        private void txtCostFee_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && this.txtRcgFee.Text.Trim().Length > 0)
            {
                if (formType == 1)
                {
                    btnCombineQrCode_Click(null, null);
                    return;
                }
                this.txtBarCode.Select();
            }
        }

        /// <summary>
        /// Enter in the barcode box submits even when it is empty. That leads to the pay-type 24
        /// path.
        /// </summary>
        private void txtTrueFee_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnCombineQrCode_Click(null, null);
            }
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            PaintControl.SetControlBorderColor(panel1, e);
        }

        private void panCombineRef_Paint(object sender, PaintEventArgs e)
        {
            PaintControl.SetControlBorderColor(panCombineRef, e);
        }

        /// <summary>
        /// Enter submits only when some points text is present.
        /// </summary>
        private void txtRcgPoint_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && txtRcgPoint.Text.Trim().Length > 0)
            {
                btnCombineQrCode_Click(null, null);
            }
        }

        /// <summary>
        /// Frees the designer's component container, which owns timerShow, before the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. panel1 and panel2 share one slot, both use panel1_Paint for their
        /// border, and both input boxes share the KeyPress and TextChanged filters. KeyPreview lets
        /// the form see Alt+F1 first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVIPRcg));
            this.timerShow = new System.Windows.Forms.Timer(this.components);
            this.labTitle = new System.Windows.Forms.Label();
            this.panMain = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtRcgPoint = new WP_Control.WPTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtRcgFee = new WP_Control.WPTextBox();
            this.panCombineRef = new System.Windows.Forms.Panel();
            this.txtBarCode = new WP_Control.WPTextBox();
            this.btnCombineQrCode = new WP_Control.WPButton();
            this.lblvipAmount = new System.Windows.Forms.Label();
            this.lblvipLevel = new System.Windows.Forms.Label();
            this.txtvipAmount = new System.Windows.Forms.Label();
            this.lblvipName = new System.Windows.Forms.Label();
            this.txtvipLevel = new System.Windows.Forms.Label();
            this.txtvipName = new System.Windows.Forms.Label();
            this.txtvipNo = new System.Windows.Forms.Label();
            this.lblvipNo = new System.Windows.Forms.Label();
            this.labEnter = new System.Windows.Forms.Label();
            this.btnClose = new WP_Control.WPImageButton();
            this.wpImageClose = new WP_Control.WPImageButton();
            this.panMain.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panCombineRef.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wpImageClose)).BeginInit();
            this.SuspendLayout();
            //
            // timerShow
            //
            this.timerShow.Interval = 1000;
            //
            // labTitle
            //
            this.labTitle.AutoSize = true;
            this.labTitle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.labTitle.ForeColor = System.Drawing.Color.White;
            this.labTitle.Location = new System.Drawing.Point(15, 5);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(65, 20);
            this.labTitle.TabIndex = 8;
            this.labTitle.Text = "会员消费";
            //
            // panMain
            //
            this.panMain.BackColor = System.Drawing.Color.White;
            this.panMain.Controls.Add(this.panel2);
            this.panMain.Controls.Add(this.panel1);
            this.panMain.Controls.Add(this.panCombineRef);
            this.panMain.Controls.Add(this.btnCombineQrCode);
            this.panMain.Controls.Add(this.lblvipAmount);
            this.panMain.Controls.Add(this.lblvipLevel);
            this.panMain.Controls.Add(this.txtvipAmount);
            this.panMain.Controls.Add(this.lblvipName);
            this.panMain.Controls.Add(this.txtvipLevel);
            this.panMain.Controls.Add(this.txtvipName);
            this.panMain.Controls.Add(this.txtvipNo);
            this.panMain.Controls.Add(this.lblvipNo);
            this.panMain.Controls.Add(this.labEnter);
            this.panMain.Location = new System.Drawing.Point(0, 29);
            this.panMain.Name = "panMain";
            this.panMain.Padding = new System.Windows.Forms.Padding(20);
            this.panMain.Size = new System.Drawing.Size(338, 355);
            this.panMain.TabIndex = 7;
            this.panMain.Paint += new System.Windows.Forms.PaintEventHandler(this.panMain_Paint);
            //
            // panel2
            //
            this.panel2.BackColor = System.Drawing.SystemColors.Window;
            this.panel2.Controls.Add(this.txtRcgPoint);
            this.panel2.Location = new System.Drawing.Point(19, 150);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(301, 37);
            this.panel2.TabIndex = 1;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            //
            // txtRcgPoint
            //
            this.txtRcgPoint.BackColor = System.Drawing.Color.White;
            this.txtRcgPoint.BorderColor = System.Drawing.SystemColors.Window;
            this.txtRcgPoint.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRcgPoint.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtRcgPoint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.txtRcgPoint.Location = new System.Drawing.Point(10, 10);
            this.txtRcgPoint.Name = "txtRcgPoint";
            this.txtRcgPoint.Size = new System.Drawing.Size(283, 20);
            this.txtRcgPoint.TabIndex = 0;
            this.txtRcgPoint.WaterColor = System.Drawing.Color.DarkGray;
            this.txtRcgPoint.WaterText = "请输入消费积分";
            this.txtRcgPoint.TextChanged += new System.EventHandler(this.txtCostFee_TextChanged);
            this.txtRcgPoint.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRcgPoint_KeyDown);
            this.txtRcgPoint.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCostFee_KeyPress);
            //
            // panel1
            //
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.txtRcgFee);
            this.panel1.Location = new System.Drawing.Point(19, 151);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(301, 37);
            this.panel1.TabIndex = 1;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            //
            // txtRcgFee
            //
            this.txtRcgFee.BackColor = System.Drawing.Color.White;
            this.txtRcgFee.BorderColor = System.Drawing.SystemColors.Window;
            this.txtRcgFee.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRcgFee.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtRcgFee.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.txtRcgFee.Location = new System.Drawing.Point(10, 10);
            this.txtRcgFee.Name = "txtRcgFee";
            this.txtRcgFee.Size = new System.Drawing.Size(283, 20);
            this.txtRcgFee.TabIndex = 0;
            this.txtRcgFee.WaterColor = System.Drawing.Color.DarkGray;
            this.txtRcgFee.WaterText = "请输入充值金额";
            this.txtRcgFee.TextChanged += new System.EventHandler(this.txtCostFee_TextChanged);
            this.txtRcgFee.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCostFee_KeyDown);
            this.txtRcgFee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCostFee_KeyPress);
            //
            // panCombineRef
            //
            this.panCombineRef.BackColor = System.Drawing.SystemColors.Window;
            this.panCombineRef.Controls.Add(this.txtBarCode);
            this.panCombineRef.Location = new System.Drawing.Point(19, 202);
            this.panCombineRef.Name = "panCombineRef";
            this.panCombineRef.Size = new System.Drawing.Size(301, 37);
            this.panCombineRef.TabIndex = 74;
            this.panCombineRef.Paint += new System.Windows.Forms.PaintEventHandler(this.panCombineRef_Paint);
            //
            // txtBarCode
            //
            this.txtBarCode.BackColor = System.Drawing.Color.White;
            this.txtBarCode.BorderColor = System.Drawing.SystemColors.Window;
            this.txtBarCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBarCode.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtBarCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.txtBarCode.Location = new System.Drawing.Point(10, 9);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Size = new System.Drawing.Size(289, 20);
            this.txtBarCode.TabIndex = 1;
            this.txtBarCode.WaterColor = System.Drawing.Color.DarkGray;
            this.txtBarCode.WaterText = "请扫描收款码(现金和POS机充值无需扫码)";
            this.txtBarCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTrueFee_KeyDown);
            //
            // btnCombineQrCode
            //
            this.btnCombineQrCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnCombineQrCode.DownColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnCombineQrCode.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnCombineQrCode.ForeColor = System.Drawing.Color.White;
            this.btnCombineQrCode.Location = new System.Drawing.Point(19, 260);
            this.btnCombineQrCode.Name = "btnCombineQrCode";
            this.btnCombineQrCode.Size = new System.Drawing.Size(299, 36);
            this.btnCombineQrCode.TabIndex = 4;
            this.btnCombineQrCode.Text = "按Enter确认充值";
            this.btnCombineQrCode.UseVisualStyleBackColor = false;
            this.btnCombineQrCode.Click += new System.EventHandler(this.btnCombineQrCode_Click);
            //
            // lblvipAmount
            //
            this.lblvipAmount.AutoSize = true;
            this.lblvipAmount.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblvipAmount.ForeColor = System.Drawing.Color.Black;
            this.lblvipAmount.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblvipAmount.Location = new System.Drawing.Point(16, 112);
            this.lblvipAmount.Name = "lblvipAmount";
            this.lblvipAmount.Size = new System.Drawing.Size(56, 17);
            this.lblvipAmount.TabIndex = 0;
            this.lblvipAmount.Text = "会员余额";
            this.lblvipAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblvipLevel
            //
            this.lblvipLevel.AutoSize = true;
            this.lblvipLevel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblvipLevel.ForeColor = System.Drawing.Color.Black;
            this.lblvipLevel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblvipLevel.Location = new System.Drawing.Point(16, 82);
            this.lblvipLevel.Name = "lblvipLevel";
            this.lblvipLevel.Size = new System.Drawing.Size(56, 17);
            this.lblvipLevel.TabIndex = 0;
            this.lblvipLevel.Text = "会员等级";
            this.lblvipLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtvipAmount
            //
            this.txtvipAmount.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtvipAmount.ForeColor = System.Drawing.Color.Black;
            this.txtvipAmount.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtvipAmount.Location = new System.Drawing.Point(77, 112);
            this.txtvipAmount.Name = "txtvipAmount";
            this.txtvipAmount.Size = new System.Drawing.Size(241, 20);
            this.txtvipAmount.TabIndex = 0;
            this.txtvipAmount.Text = "102.00";
            this.txtvipAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lblvipName
            //
            this.lblvipName.AutoSize = true;
            this.lblvipName.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblvipName.ForeColor = System.Drawing.Color.Black;
            this.lblvipName.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblvipName.Location = new System.Drawing.Point(16, 49);
            this.lblvipName.Name = "lblvipName";
            this.lblvipName.Size = new System.Drawing.Size(56, 17);
            this.lblvipName.TabIndex = 0;
            this.lblvipName.Text = "会员名称";
            this.lblvipName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtvipLevel
            //
            this.txtvipLevel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtvipLevel.ForeColor = System.Drawing.Color.Black;
            this.txtvipLevel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtvipLevel.Location = new System.Drawing.Point(77, 82);
            this.txtvipLevel.Name = "txtvipLevel";
            this.txtvipLevel.Size = new System.Drawing.Size(241, 20);
            this.txtvipLevel.TabIndex = 0;
            this.txtvipLevel.Text = "砖石会员";
            this.txtvipLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtvipName
            //
            this.txtvipName.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtvipName.ForeColor = System.Drawing.Color.Black;
            this.txtvipName.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtvipName.Location = new System.Drawing.Point(77, 49);
            this.txtvipName.Name = "txtvipName";
            this.txtvipName.Size = new System.Drawing.Size(241, 20);
            this.txtvipName.TabIndex = 0;
            this.txtvipName.Text = "李明明";
            this.txtvipName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtvipNo
            //
            this.txtvipNo.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtvipNo.ForeColor = System.Drawing.Color.Black;
            this.txtvipNo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtvipNo.Location = new System.Drawing.Point(77, 17);
            this.txtvipNo.Name = "txtvipNo";
            this.txtvipNo.Size = new System.Drawing.Size(241, 20);
            this.txtvipNo.TabIndex = 0;
            this.txtvipNo.Text = "123456781000";
            this.txtvipNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lblvipNo
            //
            this.lblvipNo.AutoSize = true;
            this.lblvipNo.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblvipNo.ForeColor = System.Drawing.Color.Black;
            this.lblvipNo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblvipNo.Location = new System.Drawing.Point(16, 17);
            this.lblvipNo.Name = "lblvipNo";
            this.lblvipNo.Size = new System.Drawing.Size(56, 17);
            this.lblvipNo.TabIndex = 0;
            this.lblvipNo.Text = "会员卡号";
            this.lblvipNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // labEnter
            //
            this.labEnter.AutoSize = true;
            this.labEnter.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labEnter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.labEnter.Location = new System.Drawing.Point(59, 307);
            this.labEnter.Name = "labEnter";
            this.labEnter.Size = new System.Drawing.Size(215, 19);
            this.labEnter.TabIndex = 2;
            this.labEnter.Text = "(按Alt+F1取消本次消费并关闭面板)";
            //
            // btnClose
            //
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.LeaveColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(365, 0);
            this.btnClose.MoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(150)))), ((int)(((byte)(246)))));
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(35, 30);
            this.btnClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnClose.TabIndex = 6;
            this.btnClose.TabStop = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            //
            // wpImageClose
            //
            this.wpImageClose.BackColor = System.Drawing.Color.Transparent;
            this.wpImageClose.Image = ((System.Drawing.Image)(resources.GetObject("wpImageClose.Image")));
            this.wpImageClose.LeaveColor = System.Drawing.Color.Transparent;
            this.wpImageClose.Location = new System.Drawing.Point(300, -1);
            this.wpImageClose.MoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(150)))), ((int)(((byte)(246)))));
            this.wpImageClose.Name = "wpImageClose";
            this.wpImageClose.Size = new System.Drawing.Size(35, 29);
            this.wpImageClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.wpImageClose.TabIndex = 9;
            this.wpImageClose.TabStop = false;
            this.wpImageClose.Click += new System.EventHandler(this.wpImageButton1_Click);
            //
            // FormVIPRcg
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(127)))), ((int)(((byte)(143)))));
            this.ClientSize = new System.Drawing.Size(338, 384);
            this.Controls.Add(this.wpImageClose);
            this.Controls.Add(this.labTitle);
            this.Controls.Add(this.panMain);
            this.Controls.Add(this.btnClose);
            this.KeyPreview = true;
            this.Name = "FormVIPRcg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "提示";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FormVIPRcg_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormVIPRcg_KeyDown);
            this.panMain.ResumeLayout(false);
            this.panMain.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panCombineRef.ResumeLayout(false);
            this.panCombineRef.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wpImageClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
