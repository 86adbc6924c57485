/*
 * Shows a modal prompt over a given form and reports the user's choice back to the FormMain passed
 * to the constructor by writing a code into its showType. ShowTip stores the mode in formType,
 * relabels or swaps the buttons for that mode, centers the dialog over the owner and blocks in
 * ShowDialog. Each button handler, and the Y and N keys routed through FormCardFail_KeyDown, picks
 * the code from formType and disposes the form, which ends ShowDialog. Closing by either image
 * button or by Alt+F1 writes no code.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Net.Http;
using System.Timers;
using SelveNo.Tools;
using Lee.Barcode;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WP_Control;
using Image = System.Drawing.Image;

namespace BankPay
{
    public partial class FormCardFail :WPForm
    {
        /// <summary>
        /// Receives the result; only its showType is written by this form.
        /// </summary>
        FormMain main;
        int formType = 0;//2:直接消费/会员充值 3:积分充值
        int showType = 0;
        string vipNo = "";
        public FormCardFail(FormMain from)
        {
            main = from;
            InitializeComponent();
        }
        
        /// <summary>
        /// 显示dialog
        /// </summary>
        /// <param name="form"></param>
        /// <param name="content"></param>
        /// <param name="title"></param>
        public void ShowTip(WPForm form, string content, string title, int type , string vipNo1 = "")
        {
            // Any type other than 2 or 3 keeps the designer's button captions and layout.
            formType = type;
            showType = 0;
            vipNo = vipNo1;
            try
            {
                btnPointRcg.Visible = false;
                if (type == 2)
                {
                    btnReturn.Text = "直接消费(Y)";
                    btnBarCode.Text = "会员充值(N)";
                }
                else if (type == 3)
                {
                    // Mode 3 hides and disables both choice buttons, leaving only btnPointRcg,
                    // which spans the space of both.
                    btnReturn.Visible = false;
                    btnBarCode.Visible = false;
                    btnReturn.Enabled = false;
                    btnBarCode.Enabled = false;
                    btnPointRcg.Visible = true;
                }
                this.Owner = form;
                //居中
                Point p = form.DesktopLocation;
                // Integer centering over the owner: an 800x600 owner at (100,50) with this 336x305
                // form gives (100+232, 50+147) = (332,197).
                this.DesktopLocation = new Point(p.X + (form.Width - this.Width) / 2,
                    p.Y + (form.Height - this.Height) / 2);
                // content goes into the small title label and title into the body message label.
                labText.Text = title;
                labTitle.Text = content;

                
                this.ShowDialog();
            }
            catch (Exception ex)
            {
                // Failures are only logged; the caller gets no exception and main.showType keeps
                // its previous value.
                Log.Info(ex, "");
            }
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Leaves main.showType untouched, so the caller sees whatever value it held before.
            this.Dispose();
        }

        private void FormCardFail_Paint(object sender, PaintEventArgs e)
        {

        }

        private void FormCardFail_Load(object sender, EventArgs e)
        {
           int radius = 2;
           PaintControl.SetControlCircle(this, radius);
           // Runs at Load, after the designer size is applied, because the polygon is built from
           // the panel's current Width and Height.
           SetControlCircle(panMain, radius);

        }

        private void panMain_Paint(object sender, PaintEventArgs e)
        {
            // Runs on every repaint of panMain with that paint event's arguments.
            PaintControl.SetControlBorderColor(panMain, e);
        }
        /// <summary>
        /// 控件（首先，控件必须置顶，不能被覆盖，然后调用此方法）圆角
        /// </summary>
        /// <param name="control">哪个控件</param>
        /// <param name="radian">圆角弧度</param>
        public static void SetControlCircle(Control control, int radian)
        {
            //控件的宽与高
            int w = control.Width;
            int h = control.Height;
            //多边形顶点坐标
            Point pLT1 = new Point(0, 0);
            // The top edge stays square; only the two bottom corners are cut diagonally by radian
            // pixels. With w=336, h=276 and radian=2, the right side runs from (336,274) to
            // (334,276).
            Point pLT2 = new Point(w, 0);
            Point pLT3 = new Point(w, 0);
            Point pLT4 = new Point(w, h - radian);
            Point pLT5 = new Point(w - radian, h);
            Point pLT6 = new Point(radian, h);
            Point pLT7 = new Point(0, h - radian);
            Point pLT8 = new Point(0, 0);
            //将底部两个角切成斜角
            System.Drawing.Drawing2D.GraphicsPath pGP = new System.Drawing.Drawing2D.GraphicsPath();
            Point[] ptsList = { pLT1, pLT2, pLT3, pLT4, pLT5, pLT6, pLT7, pLT8 };
            pGP.AddPolygon(ptsList);
            // The Region clips both drawing and mouse hit-testing to the polygon.
            control.Region = new System.Drawing.Region(pGP);
            pGP.Dispose();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            // Mode 2 maps this button to code 3; every other mode maps it to 0.
            if(formType == 2)
            {
                main.showType = 3;
                this.Dispose();
            }
            else
            {
                main.showType = 0;
                this.Dispose();
            }
        }

        private void btnBarCode_Click(object sender, EventArgs e)
        {
            // Mode 2 maps this button to code 2; every other mode maps it to 3.
            if (formType == 2)
            {
                main.showType = 2;
                this.Dispose();
            }
            else
            {
                main.showType = 3;
                this.Dispose();
            }
        }

        private void btnPointRcg_Click(object sender, EventArgs e)
        {
            // Outside mode 3, this button writes nothing and leaves the form open.
            if (formType == 3)
            {
                main.showType = 4;
                this.Dispose();
            }
        }

        private void FormCardFail_KeyDown(object sender, KeyEventArgs e)
        {
            // Relies on KeyPreview from the designer so keys reach the form before the focused
            // button. After Dispose the checks below still run, but F1 matches neither Y nor N.
            if (e.Alt & e.KeyCode == Keys.F1)
            {
                this.Dispose();
            }
            // The handlers are called directly, so Visible and Enabled are not checked; mode 3
            // goes to btnPointRcg because the other two buttons are disabled there.
            if (e.KeyCode == Keys.Y)
            {
                if (formType == 2)
                {
                    btnReturn_Click(null, null);
                }
                else if(formType == 3)
                {
                    btnPointRcg_Click(null, null);
                }
                else
                {
                    btnReturn_Click(null, null);
                }
            }
            if (e.KeyCode == Keys.N)
            {
                // In mode 3, N does the same as Y and writes code 4.
                if (formType == 3)
                {
                    btnPointRcg_Click(null, null);
                }
                else
                {
                    btnBarCode_Click(null, null);
                }
                
            }
        }

        private void wpImageButton1_Click(object sender, EventArgs e)
        {
            // Like btnClose, this closes the form without writing a code.
            Dispose();
        }
    }
}
