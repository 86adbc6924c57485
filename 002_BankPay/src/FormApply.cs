/*
 * Collects a contact name, phone, company, address and an optional remark, and hands them to the
 * subscriber of ev_submitInfo, which returns a string array. The submit button is enabled only
 * while the four required fields are non-empty after trimming: each TextChanged handler calls
 * CheckEmpty to keep it in step, and Enter moves focus down the fields to the remark box. On
 * submit the form closes and opens a FormApplyTips window that reports success when the first
 * result element is "0" and failure otherwise. On load, both the form and its main panel are
 * clipped to shapes with slightly cut corners.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SelveNo.Tools;
using ALRITRA.ClassLibrary;
using TypeParse = ALRITRA.ClassLibrary.TypeParse;
using WP_Control;

namespace BankPay
{
    public partial class FormApply : WP_Control.WPForm
    {
        public FormApply()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Receives the five trimmed field values; the caller reads only element 0 of the returned
        /// array.
        /// </summary>
        public delegate string[] de_submitInfo(string contact, string tel, string company, string address, string remark);
        public event de_submitInfo ev_submitInfo;

        /// <summary>
        /// The radian is in pixels: the form is shaped by the library's
        /// PaintControl.SetControlCircle, and panMain by the static method below.
        /// </summary>
        private void FormApply_Load(object sender, EventArgs e)
        {
            int radian = 2;
            PaintControl.SetControlCircle(this, radian);//设置控件外观的弧度
            SetControlCircle(panMain, radian);//设置控件外观的弧度

        }

        private void panMain_Paint(object sender, PaintEventArgs e)
        {
            ALRITRA.ClassLibrary.PaintControl.SetControlBorderColor(panMain, e);
        }

        /// <summary>
        /// 设置控件弧度
        /// </summary>
        /// <param name="control">需要设置的控件</param>
        /// <param name="radian">弧度大小</param>
        public static void SetControlCircle(Control control, int radian)
        {
            // Builds an eight-point polygon and makes it the control's Region, so only that area
            // is drawn and gets mouse input.
            int w = control.Width;
            int h = control.Height;

            // pt1 to pt3 lie on the top edge, so the top corners stay square; only the bottom
            // corners are cut diagonally by radian pixels, e.g. on the 338x376 panel with radian 2
            // the bottom-right edge runs from (338,374) to (336,376).
            Point pt1 = new Point(0, 0);
            Point pt2 = new Point(w, 0);
            Point pt3 = new Point(w, 0);
            Point pt4 = new Point(w, h - radian);
            Point pt5 = new Point(w - radian, h);
            Point pt6 = new Point(radian, h);
            Point pt7 = new Point(0, h - radian);
            Point pt8 = new Point(0, 0);

            using (System.Drawing.Drawing2D.GraphicsPath kGraphicsPath = new System.Drawing.Drawing2D.GraphicsPath())
            {
                Point[] pts = new Point[] { pt1, pt2, pt3, pt4, pt5, pt6, pt7, pt8 };
                kGraphicsPath.AddPolygon(pts);
                control.Region = new System.Drawing.Region(kGraphicsPath);//设置窗体显示区域
            }
        }
        
    

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            FormHint hint = new FormHint();
            try
            {
                string contact = txtContact.Text.Trim();
                string tel = txtTel.Text.Trim();
                String company = txtCompany.Text.Trim();
                String address = txtAddress.Text.Trim();
                String remark = txtRemark.Text.Trim(); ;

                // Validation runs again on click; on failure the button turns grey and is disabled
                // before anything is sent.
                if (!ValidateForm())
                {
                    btnSubmit.BackColor = Color.FromArgb(212, 216, 219);
                    btnSubmit.Enabled = false;
                    return;
                }
                btnSubmit.BackColor = Color.FromArgb(6, 150, 246);
                btnSubmit.Enabled = true;

                string[] resultArr = new string[3];
                // The handler's array replaces the one allocated above. If no handler is attached,
                // the call throws and the catch block below reports it.
                resultArr = ev_submitInfo(contact, tel, company, address, remark);

                // This form closes before the result window opens, so the tips form is shown on
                // its own.
                btnSubmit.Enabled = false;
                this.Close();
                FormApplyTips formApply = new FormApplyTips();
                #region 提交
                // Only element 0, converted with an empty fallback and trimmed, decides the
                // outcome; any value other than "0" counts as failure.
                if (TypeParse.To_String(resultArr[0], "").Trim() == "0")
                {
                    formApply.picSucTips.Visible = true;
                    formApply.labText.Text = "注册提交成功！";
                    formApply.lblTel.Text = "请联系客服开通服务\n400-0000-000";
                }else
                {
                    formApply.picErrTips.Visible = true;
                    formApply.labText.Text = "注册提交失败！";
                    formApply.lblTel.Text = "请联系客服开通服务\n400-0000-000";
                }
                formApply.Select();
                formApply.Show();
                #endregion

            }
            catch(Exception ex)
            {
                // Logs the exception, then shows its message in a FormHint over this form.
                SelveNo.Tools.Log.Info(ex, "");
                hint.ShowTip(this, "提交失败，" + ex.Message, "", 0, 2);


            }
        }

        /// <summary>
        /// Checks the same four required fields as CheckEmpty; the remark is not checked, so it may
        /// be empty.
        /// </summary>
        private bool ValidateForm()
        {
            string contact = txtContact.Text.Trim();
            String company = txtCompany.Text.Trim();
            String address = txtAddress.Text.Trim();
            String tel = txtTel.Text.Trim();
            String remark = txtRemark.Text.Trim();
            if(contact.Length<1)
            {
                return false;
            }
            if (company.Length < 1)
            {
                return false;
            }
            if (address.Length < 1)
            {
                return false;
            }
            if (tel.Length < 1)
            {
                return false;
            }
            return true;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
  
            // Disposes the form directly rather than closing it; wpImageButton1 does the same.
            this.Dispose();
        }

        /// <summary>
        /// Shared by all four TextChanged handlers, so the button state always matches the current
        /// field contents. The blue used here matches the designer's colour, and the designer
        /// starts the button disabled.
        /// </summary>
        private void CheckEmpty()
        {
            string contact = txtContact.Text.Trim();
            String company = txtCompany.Text.Trim();
            String address = txtAddress.Text.Trim();
            String tel = txtTel.Text.Trim();
            if (contact.Length > 0 && company.Length > 0 && address.Length > 0 && tel.Length > 0)
            {
                btnSubmit.BackColor = Color.FromArgb(88, 134, 229);
                btnSubmit.Enabled = true;
            }
            else
            {
                btnSubmit.BackColor = Color.FromArgb(212, 216, 219);
                btnSubmit.Enabled = false;
            }
        }
        private void txtContact_TextChanged(object sender, EventArgs e)
        {
            CheckEmpty();
        }

        private void txtCompany_TextChanged(object sender, EventArgs e)
        {
            CheckEmpty();
        }

        private void txtAddress_TextChanged(object sender, EventArgs e)
        {
            CheckEmpty();
        }

        private void txtTel_TextChanged(object sender, EventArgs e)
        {
            CheckEmpty();
        }


        /// <summary>
        /// Enter moves focus from contact to company, address, phone and then the remark box, the
        /// same order as their TabIndex values 0 to 4.
        /// </summary>
        private void txtContact_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter)
            {
                txtCompany.Select();
            }
        }

        private void txtCompany_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtAddress.Select();
            }
        }

        private void txtAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtTel.Select();
            }
        }

        private void txtTel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtRemark.Select();
            }
        }

        private void wpImageButton1_Click(object sender, EventArgs e)
        {
            this.Dispose();
           
        }
    }
}
