/*
 * Shows a modal refund prompt for one transaction. ShowTip fills the labels from a string array
 * and from the owning FormMain, centres the dialog over the caller and blocks in ShowDialog until
 * it is disposed. A non-blank password, submitted with Enter or the button, is sent with the shown
 * amount to main.CardTypePay; a "0" result closes the dialog, and any other result shows its
 * message in a FormHint. The close buttons and Alt+F1 close it with no refund.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ALRITRA.ClassLibrary;
using TypeParse = ALRITRA.ClassLibrary.TypeParse;
using SelveNo.Tools;

namespace BankPay
{
    public partial class FormRefAmount : WP_Control.WPForm
    {
        FormMain main;
        public string hostIp = "";
        private int showTime;
        private int formType;
        public int port;
        /// <summary>
        /// Parsed from data[3] in ShowTip, with 0 if parsing fails, and passed unchanged to
        /// CardTypePay.
        /// </summary>
        private int refType;

        public FormRefAmount(FormMain from)
        {
            main = from;
            InitializeComponent();
        }

        /// <summary>
        /// data needs at least nine entries; index 0 is never read. If data is null or shorter, the
        /// indexing throws, the catch logs it and the dialog is never shown.
        /// </summary>
        public void ShowTip(WP_Control.WPForm form, string content, int type = 0, string[] data = null)
        {
            formType = type;
            try
            {
                labTitle.Text = content;
                txtCompany.Text = this.main.companyName;
                this.txtMerNo.Text = TypeParse.To_String(this.main.siteId,"");
                this.txtMerNo1.Text = data[1];
                this.txtPaymentNo.Text = data[2];
                this.txtTime.Text = data[8];
                this.txtPayment.Text = data[4] + data[5];
                txtisSucc.Text = data[6];
                this.txtAmount.Text = data[7];
                // The refund amount is taken from the same entry as the received amount, so the
                // refund always covers the full sum.
                this.lblRefAmount.Text = data[7];
                refType = TypeParse.ToInt(data[3],0);
                txtRefPwd.Select();
                this.Owner = form;
                Point p = form.DesktopLocation;
                // Centres on the owner with integer division: for an 800x600 owner at (100,50) and
                // this 335x525 form, X = 100 + 465/2 = 332 and Y = 50 + 75/2 = 87.
                this.DesktopLocation = new Point(p.X + (form.Width - this.Width) / 2, p.Y + (form.Height - this.Height) / 2);
                timerShow.Enabled = true;
                this.ShowDialog();
            }
            catch (Exception ex)
            {
                Log.Info(ex, "");
            }            
        }

        private void timerShow_Tick(object sender, EventArgs e)
        {
            showTime--;
            if (showTime == 0)
            {
                timerShow.Enabled = false;
                this.Dispose();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void FormRefAmount_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so this shortcut fires even while the password box
            // has focus.
            if (e.Alt && e.KeyCode == Keys.F1)
            {
                this.Dispose();
            }
        }

        private void FormRefAmount_Paint(object sender, PaintEventArgs e)
        {
        }

        private void FormRefAmount_Load(object sender, EventArgs e)
        {
            int radian = 2;
            PaintControl.SetControlCircle(this, radian);
            FormRefAmount.SetControlCircle(this.panMain, radian);
        }

        private void panMain_Paint(object sender, PaintEventArgs e)
        {
            PaintControl.SetControlBorderColor(panMain, e);
        }

        /// <summary>
        /// Clips the control to a polygon with square top corners and bottom corners cut diagonally
        /// by radian pixels. For a 335x497 panel with radian 2, the lower-right cut runs from
        /// (335,495) to (333,497).
        /// </summary>
        public static void SetControlCircle(Control control, int radian)
        {
            var w = control.Width;
            var h = control.Height;

            Point p1 = new Point(0, 0);
            Point p2 = new Point(w, 0);


            Point p3 = new Point(w, 0);

            Point p5 = new Point(w, h - radian);
            Point p6 = new Point(w - radian, h);


            Point p7 = new Point(0 + radian, h);
            Point p8 = new Point(0, h - radian);

            Point p0 = new Point(0, 0);

            GraphicsPath path = new GraphicsPath();
            Point[] pts = new Point[] { p1, p2, p3, p5, p6, p7, p8, p0 };
            path.AddPolygon(pts);
            control.Region = new Region(path);
            path.Dispose();
        }

        private void wpImageButton1_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void txtRefPwd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The click handler ignores sender and e, so passing nulls is enough.
                btnCombineQrCode_Click(null, null);
            }
        }

        private void btnCombineQrCode_Click(object sender, EventArgs e)
        {
            FormSuccess form = new FormSuccess(this.main);
            FormHint hint = new FormHint();
            // A blank or whitespace-only password sends no request and only moves focus back to
            // the box.
            if (txtRefPwd.Text.Trim().Length > 0)
            {
                string[] result = main.CardTypePay(14, TypeParse.ToDouble(lblRefAmount.Text.Trim(),0d), this.txtMerNo1.Text, this.txtRefPwd.Text.Trim(), refType);
                // The dialog stays open on failure, so the user can correct the password and try
                // again.
                if (result[0] == "0")
                {
                    this.Dispose();
                }
                else
                {
                    hint.ShowTip(this, result[1], "退款提示", 0, 2);
                }
            }
            else
            {
                this.txtRefPwd.Select();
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
    }
}
