/*
 * Collects a refund amount and password for one order, checks them as they are typed and again on
 * submit, and passes valid input to subscribers through three events. The owner fills in type,
 * orderId and the public lblSurpRefundFee label, whose text (a number ending in 元) is read as the
 * most that can still be refunded. Text changes only toggle the OK and error icons. Enter in
 * either box, or the button, runs btnRefundEnter_Click, which raises ev_CombineRefund.
 * ev_AmountPress and ev_AmountChanged are invoked directly, so both need a subscriber before the
 * user types in the amount box.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SelveNo.Tools;
using ALRITRA.ClassLibrary;
using TypeParse = ALRITRA.ClassLibrary.TypeParse;

namespace BankPay
{
    public partial class FormRefund : WP_Control.WPForm
    {
        #region fields, properties, initializers
        /// <summary>
        /// Owning form; the close button calls back into its toolbar handler.
        /// </summary>
        FormMain main;
        /// <summary>
        /// type and orderId are not used here except to be passed unchanged to ev_CombineRefund, so
        /// the caller sets them before showing the form.
        /// </summary>
        public int type = 0;
        public string orderId = "";

        public delegate void de_AmountChanged(WP_Control.WPTextBox wptb);
        public delegate void de_AmountPress(WP_Control.WPTextBox wptb, KeyPressEventArgs e);
        /// <summary>
        /// refundFee is the decimal amount parsed from the text box, not scaled to hundredths as
        /// the live check does.
        /// </summary>
        public delegate void de_CombineRefund(int type, string orderId, string refundPwd, decimal refundFee);

        #endregion

        #region construct
        
        public FormRefund(FormMain form)
        {
            main = form;
            InitializeComponent();
        }
        #endregion
        #region Event
        private void FormRefund_Load(object sender, EventArgs e)
        {
            int radian = 2; //弧度
            // The form's outline comes from PaintControl, while the main panel uses the local
            // SetControlCircle; both use a 2-pixel cut.
            PaintControl.SetControlCircle(this, radian);

            SetControlCircle(panRefundMain, radian);
        }

        //关闭
        private void btnRefundClose_Click(object sender, EventArgs e)
        {
            // Passes null sender and args to the main form's handler. Hide, unlike Close, keeps
            // this instance and its fields for the next use.
            main.toolBar_SelectedIndexChanged(null, null);
            Hide();
        }

        private void panRefundMain_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    // Setting DialogResult closes the form when it was shown modally.
                    case Keys.Escape:
                        this.DialogResult = DialogResult.Cancel;
                        break;
                    // Up and Down do the same thing, switching between the only two input boxes.
                    case Keys.Up:
                        ChangeFocus();
                        break;
                    case Keys.Down:
                        ChangeFocus();
                        break;
                }
            }
            catch (Exception ex)
            {
                Log.Info(ex, "");
            }
        }
        /// <summary>
        /// When neither box has focus, focus goes to the amount box.
        /// </summary>
        private void ChangeFocus()
        {
            if (txtRefundAmount.Focused)
            {
                txtRefundPwd.Focus();
            }
            else
            {
                txtRefundAmount.Focus();
            }
        }

        public event de_AmountPress ev_AmountPress;
        private void txtRefundAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The subscriber gets the original event args, so any Handled flag it sets applies to
            // this key press.
            this.ev_AmountPress(txtRefundAmount, e);
        }
        private void txtRefundAmount_KeyDown(object sender, KeyEventArgs e)
        {
            // Arrow keys are marked handled here; Up and Down focus switching comes from the
            // panel's PreviewKeyDown.
            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                e.Handled = true;
            }

            // Submits only when both boxes hold non-blank text. If either is blank, focus goes to
            // the password box, even when the amount is the blank one.
            if (e.KeyCode == Keys.Return)
            {
                if (txtRefundAmount.Text.Trim().Length > 0)
                {
                    if (txtRefundPwd.Text.Trim().Length > 0)
                    {
                        btnRefundEnter_Click(null, null);
                    }
                    else
                    {
                        txtRefundPwd.Focus();
                    }
                }
                else
                {
                    txtRefundPwd.Focus();
                }
            }
        }

        public event de_AmountChanged ev_AmountChanged;
        private void txtRefundAmount_TextChanged(object sender, EventArgs e)
        {
            this.ev_AmountChanged(txtRefundAmount);
            // Both values are scaled by 100 to whole numbers before comparing. For example, an
            // amount of "12.5" against a label of "20元" gives 1250 against 2000, so the OK icon
            // shows. An amount that comes out as 0 shows the error icon.
            int refundFee = TypeParse.ToInt(TypeParse.To_String(TypeParse.ToDouble(txtRefundAmount.Text, 2, 0.00) * 100.00, ""), 0);
            // The trailing 元 must be trimmed off, or the label text would not read as a number.
            int surpRefundFee = TypeParse.ToInt(TypeParse.To_String(TypeParse.ToDouble(lblSurpRefundFee.Text.TrimEnd('元'), 2, 0.00) * 100.00, ""), 0);
            if (refundFee <= surpRefundFee && refundFee > 0)
            {
                picRefundAmountOK.Visible = true;
                picRefundAmountError.Visible = false;
            }
            else
            {
                picRefundAmountOK.Visible = false;
                picRefundAmountError.Visible = true;
            }
        }

        private void txtRefundPwd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                e.Handled = true;
            }

            // Mirrors the amount box's Enter handling, but falls back to the amount box and uses
            // Select rather than Focus.
            if (e.KeyCode == Keys.Return)
            {
                if (txtRefundPwd.Text.Trim().Length > 0)
                {
                    if (txtRefundAmount.Text.Trim().Length > 0)
                    {
                        btnRefundEnter_Click(null, null);
                    }
                    else
                    {
                        txtRefundAmount.Select();
                    }
                }
                else
                {
                    txtRefundAmount.Select();
                }
            }
        }
        private void txtRefundPwd_TextChanged(object sender, EventArgs e)
        {

            // Checks the untrimmed length against 6. This only sets the icon; submitting needs
            // just non-blank text.
            if (txtRefundPwd.Text.Length >= 6)
            {
                picRefundPwdOk.Visible = true;
                picRefundPwdError.Visible = false;
            }
            else
            {
                picRefundPwdOk.Visible = false;
                picRefundPwdError.Visible = true;
            }
        }

        public event de_CombineRefund ev_CombineRefund;
        /// <summary>
        /// Clears all four icons, checks the password before the amount, and marks and focuses the
        /// first blank one. When both are filled, both OK icons show first and the amount icon
        /// turns to error if the amount is out of range.
        /// </summary>
        private void btnRefundEnter_Click(object sender, EventArgs e)
        {
            picRefundAmountOK.Visible = false;
            picRefundAmountError.Visible = false;
            picRefundPwdOk.Visible = false;
            picRefundPwdError.Visible = false;
            FormHint fh = new FormHint();
            if (txtRefundPwd.Text.Trim().Length > 0)
            {
                if (txtRefundAmount.Text.Trim().Length > 0)
                {
                    picRefundAmountOK.Visible = true;
                    picRefundAmountError.Visible = false;
                    picRefundPwdOk.Visible = true;
                    picRefundPwdError.Visible = false;
                    try
                    {                      
                        // The password is passed exactly as typed, even though the blank check
                        // trims it.
                        string refundPwd = txtRefundPwd.Text;

                        // Compares decimals directly, without the ×100 integer step used in
                        // txtRefundAmount_TextChanged.
                        decimal refundFee = TypeParse.ToDecimal(txtRefundAmount.Text, 2, 0);
                        decimal surpRefundFee = TypeParse.ToDecimal(lblSurpRefundFee.Text.TrimEnd('元'), 2, 0);

                        // Like the live check in TextChanged, this decimal comparison requires an
                        // amount above zero and within the remaining refundable amount.
                        if (refundFee <= surpRefundFee && refundFee > 0)
                        {
                            // The form stays open after raising the event; this method does not
                            // hide or clear it.
                            this.ev_CombineRefund(type, orderId, refundPwd, refundFee);

                            Hook.Operate(Hook.LOG_LEVEL.Normal);
                        }
                        else
                        {
                            picRefundAmountOK.Visible = false;
                            picRefundAmountError.Visible = true;
                            // The message includes the label text as it is, 元 suffix and all.
                            fh.ShowTip(this, "该订单最多还能退款" + lblSurpRefundFee.Text, "退款提示");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Exceptions from parsing, the subscriber or Hook.Operate are logged and
                        // shown to the user as a tip.
                        Log.Info(ex, "");
                        fh.ShowTip(this, ex.Message, "退款提示");
                    }
                }
                else
                {
                    picRefundAmountOK.Visible = false;
                    picRefundAmountError.Visible = true;
                    txtRefundAmount.Select();
                }
            }
            else
            {
                picRefundPwdOk.Visible = false;
                picRefundPwdError.Visible = true;
                txtRefundPwd.Focus();
            }
        }
        /// <summary>
        /// 设置控件圆角
        /// </summary>
        /// <param name="control"></param>
        /// <param name="radian"></param>
        public static void SetControlCircle(Control control, int radian)
        {
            // Builds a polygon with square top corners and bottom corners cut by straight
            // diagonals. For a 400×256 panel with radian 2, the right edge runs to (400,254), cuts
            // to (398,256), runs along the bottom to (2,256), then cuts to (0,254). The region
            // uses the size at call time, so later resizing does not update it.
            int controlWidth = control.Width;
            int controlHeight = control.Height;
            Point pt00 = new Point(0, 0);
            Point pt10 = new Point(controlWidth, 0);

            Point rd90a = new Point(controlWidth, 0);
            Point rd90 = new Point(controlWidth, controlHeight - radian);

            Point rd0a = new Point(controlWidth - radian, controlHeight);
            Point pt01 = new Point(radian, controlHeight);

            Point rd180a = new Point(0, controlHeight - radian);
            Point pt00d = new Point(0, 0);
            System.Drawing.Drawing2D.GraphicsPath graphics = new System.Drawing.Drawing2D.GraphicsPath();
            Point[] ptxx = { pt00, pt10, rd90a, rd90, rd0a, pt01, rd180a, pt00d };
            graphics.AddPolygon(ptxx);
            control.Region = new Region(graphics);
            graphics.Dispose();

        }

        /// <summary>
        /// 绘制范围框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panRefundMain_Paint(object sender, PaintEventArgs e)
        {
            // All three panels share one border-drawing helper.
            PaintControl.SetControlBorderColor((Panel)sender, e);
        }
        private void panRefundFee_Paint(object sender, PaintEventArgs e)
        {
            PaintControl.SetControlBorderColor((Panel)sender, e);
        }

        private void panRefundPassword_Paint(object sender, PaintEventArgs e)
        {
            PaintControl.SetControlBorderColor((Panel)sender, e);
        }
        #endregion

        private void FormRefund_KeyDown(object sender, KeyEventArgs e)
        {
            // Same Escape handling as the panel's PreviewKeyDown, for key events that reach the
            // form itself.
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }
    }
}
