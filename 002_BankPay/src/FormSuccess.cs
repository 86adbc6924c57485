/*
 * Shows a modal payment or refund result dialog and prints a receipt from it. ShowTip must be
 * called to open it: it stores the type, fills the labels from FormMain's print_data fields for
 * type 0, centres the dialog on the owner and blocks in ShowDialog. Load then rounds the corners,
 * and the print button writes the label texts back into FormMain before asking it to print. Every
 * close path ends in Dispose.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WP_Control;
using ALRITRA.ClassLibrary;
using SelveNo.Tools;
using System.Drawing.Drawing2D;
using Lee.Barcode;

namespace BankPay
{
    public partial class FormSuccess : WPForm
    {
        /// <summary>
        /// Shared with the caller; its fields supply the displayed values and receive the printed
        /// ones.
        /// </summary>
        FormMain main;
        //自动关闭时间
        int showTime;
        public FormSuccess(FormMain form)
        {
            main = form;
            InitializeComponent();
        }
        private int formType;
        //显示提示窗口
        public void ShowTip(WPForm form, String content, int type = 0,string data=null,int print_type=0)
        {
            // Read later by FormSuccess_Load and btnCombineQrCode_Click, so it has to be set
            // before ShowDialog.
            formType = type;
            try
            {
                if (type == 0)
                {
                     picSuccTips.Visible = true;
                     picRefTips.Visible = false;
                     panBarCode.Visible = true;
                     panRefAmount.Visible = false;
        
                            txtCompany.Text = main.companyName;
                    txtMerNo.Text = (main.siteId).To_String();
                    txtMerNo1.Text = main.print_data1;
                    txtPaymentNo.Text = main.print_data2;
                    txtTime.Text = main.print_data3;
                    txtPayment.Text = main.print_data4;
                    txtisSucc.Text = main.print_data5;
                    // Reformats the amount, so "198.8" becomes "198.80" and "0.5" becomes "0.50".
                    // A value that does not parse throws here, so the catch runs and the dialog is
                    // never shown.
                    txtAmount.Text = decimal.Parse(main.print_data7).ToString("##0.00");

                    ///条码
                    BarcodeDraw barcode3of9 = null;
                    barcode3of9 = BarcodeDrawFactory.GetSymbology(BarcodeSymbology.Code128);
                    // Encodes the text just placed in txtMerNo1 as Code128, with 38 as the second
                    // argument to Draw.
                    picBarCode.Image = barcode3of9.Draw(txtMerNo1.Text, 38);
                   }


                    else
                    {
                        picSuccTips.Visible = false;
                    }





                    Point point = form.DesktopLocation;
                this.Owner = form;
                // Centres the dialog with integer division: an owner at (100,100) sized 800x600
                // and a dialog 335x490 give X = 100+465/2 = 332 and Y = 100+110/2 = 155.
                this.DesktopLocation = new Point(point.X + (form.Width - this.Width) / 2, point.Y + (form.Height - this.Height) / 2);

                timerShow.Enabled = true;
                // Blocks until one of the handlers below disposes the form.
                this.ShowDialog(); 
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
                Log.Info(err, "");
            }
        }
        private void timerShow_Tick(object sender, EventArgs e)
        {
            showTime--;//没次减一
            // Acts only when the count lands exactly on zero.
            if (showTime == 0)
            {
                this.timerShow.Enabled = false;
                this.Dispose();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void FormSuccess_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt)
            {
                if (e.KeyCode == Keys.F1)
                    this.Dispose();
            }
            // Enter disposes the form directly without calling btnCombineQrCode_Click.
            if (e.KeyCode == Keys.Enter)
            {
                this.Dispose();
            }
        }

        private void FormSuccess_Paint(object sender, PaintEventArgs e)
        {
            
        }

        private void FormSuccess_Load(object sender, EventArgs e)
        {
            int radian = 2;
            PaintControl.SetControlCircle(this, radian);
            // Uses the local chamfer method below, while the form itself uses PaintControl's
            // version.
            SetControlCircle(panMain, radian);
            SetTipsAlign();
        }

        private void SetTipsAlign()
        {
            // Type 0 keeps the designer position for picSuccTips, and types 1 and 2 move one
            // picture to (78,187).
            if (formType == 1)
            {
                picSuccTips.Location = new Point(78, 187);
            }
            else if (formType == 2)
            {
                picRefTips.Location = new Point(78, 187);
            }
        }

        private void panMain_Paint(object sender, PaintEventArgs e)
        {
            PaintControl.SetControlBorderColor(panMain, e);
        }

        /// <summary>
        /// 设置控件圆角
        /// </summary>
        public static void SetControlCircle(Control control, int radian)
        {
            // Builds a polygon with square top corners and bottom corners cut by radian pixels.
            // For example, width 335, height 459 and radian 2 give (335,457), (333,459), (2,459)
            // and (0,457). Assigning the Region clips the control to that shape.
            int width = control.Width;
            int height = control.Height;
            Point point1 = new Point(0, 0);
            Point point2 = new Point(width, 0);
            Point point3 = new Point(width, 0);
            Point point4 = new Point(width, height - radian);
            Point point5 = new Point(width - radian, height);
            Point point6 = new Point(radian, height);
            Point point7 = new Point(0, height - radian);
            Point point8 = new Point(0, 0);
            GraphicsPath path1 = new GraphicsPath();
            Point[] points ={ point1,point2,point3,point4,
                            point5,point6,point7,point8};
            path1.AddPolygon(points);
            control.Region = new Region(path1);
            // The path is disposed only after the Region has been built from it.
            path1.Dispose();
        }

        private void wpImageButton1_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void btnCombineQrCode_Click(object sender, EventArgs e)
        {
            if (formType == 0)
            {
                // ShowTip fills these labels only for type 0. The amount written back is the
                // already formatted text.
                main.print_data1 = txtMerNo1.Text;
                main.print_data2 = txtPaymentNo.Text;
                main.print_data3 = txtTime.Text;
                main.print_data4 = txtPayment.Text;
                main.print_data5 = txtisSucc.Text;
                main.print_data7 = txtAmount.Text;
                main.PrintReceipt(5, txtMerNo1.Text, true);
            }
            else if (formType == 1)
            {
                main.print_data1 = txtMerNo1.Text;
                main.print_data2 = txtPaymentNo.Text;
                main.print_data3 = txtTime.Text;
                main.print_data4 = txtPayment.Text;
                main.print_data5 = "退款成功";
                // Besides the type 0 fields, type 1 also sets a fixed status and print_data6
                // before printing with the same arguments.
                main.print_data6 = "CFT";

                main.print_data7 = txtAmount.Text;
                main.PrintReceipt(5, txtMerNo1.Text, true);
            }
            else
            {
                // Types 2 and above use the refund panel fields and pass 4, not 5, as
                // PrintReceipt's first argument.
                main.print_data1 = txtMerNo1.Text;
                main.print_data2 = txtPaymentNo.Text;
                main.print_data4 = txtRefTime.Text;
                main.print_data5 = txtRefAmount.Text;
                main.print_data6 = txtTime.Text;
                main.print_data7 = "交易";
                if (formType == 2)
                {
                    main.print_data8 = "消费金额";
                }

                else if (formType == 3)
                {
                    main.print_data8 = "消费积分";
                }
                else if (formType == 4)
                {
                    // Type 4 overwrites print_data4 and print_data5, which were set from the
                    // refund labels above.
                    main.print_data4 = txtAmount.Text;
                    main.print_data5 = txtisSucc.Text;
                    main.print_data8 = "充值积分";
                }


                main.PrintReceipt(4, txtMerNo1.Text, true);

            } 
            this.Dispose();
        }



    }
}
