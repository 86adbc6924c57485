/*
 * Shows a modal member-transaction result dialog centred on its owner. It fills paired caption and
 * value labels from a string array, draws a Code128 barcode of the order number, and closes by
 * disposing itself. Only the print button copies the shown values into the main form's print
 * fields and calls PrintReceipt. Enter, Alt+F1 and both image buttons close without printing. The
 * FormMain given to the constructor must be set before ShowTip or printing, since both read and
 * write its fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WP_Control;
using ALRITRA.ClassLibrary;

namespace BankPay
{
    public partial class FormVIPSuccess : WPForm
    {
        private FormMain main;
        public FormVIPSuccess(FormMain from)
        {
            main = from;
            InitializeComponent();
        }

        int showTime;
        int formType = 0;   //1：会员卡折扣抵扣
        /// <summary>
        /// Type 1 reads data[1] through data[9]; every other type reads data[1] through data[8],
        /// and data[8] must contain a comma. data[0] is never read. A null or short array, or a
        /// non-numeric amount, throws inside the try. The error is logged and ShowDialog is never
        /// reached, so nothing appears.
        /// </summary>
        public void ShowTip(WPForm form, string content, int type = 0, string[] data = null)
        {
            formType = type;
            try
            {
                //零售消费
                if (type == 1)
                {
                    lblPaymentNo.Text = "支付单号";
                    lblRefAmount.Text = "卡券编号";
                    lblisSucc.Text = "交易状态";
                    lblAmount.Text = "抵扣金额";
                    lblRefTime.Text = "实收金额";

                    txtCompany.Text = main.companyName;
                    txtMerNo.Text = TypeParse.To_String(main.siteId);

                    txtMerNo1.Text = data[1];
                    // An empty data[2] selects the card-coupon layout. Its values come from one
                    // index later than the member branch, and every caption is rewritten so each
                    // value sits under a matching caption. The red txtAmount and the blank last
                    // row follow from that shift.
                    if (data[2] == "")     //卡券抵扣
                    {
                        txtVipNo.Text = data[3];
                        txVipName.Text = data[4];
                        txtTime.Text = data[5] + data[6];                        
                        txtPayment.Text = data[7];
                        txtisSucc.Text = decimal.Parse(data[8]).ToString("##0.00");
                        txtAmount.Text = data[9];
                        txtAmount.ForeColor = Color.Red;
                        txtRefTime.Text = "";

                        lblPaymentNo.Text = "卡券编号";
                        lblRefAmount.Text = "交易时间";
                        lblTime.Text = "交易方式";
                        lblPayment.Text = "交易状态";
                        lblisSucc.Text = "抵扣金额";
                        lblAmount.Text = "实收金额";
                        lblRefTime.Text = "";
                    }
                    else  //会员折扣抵扣
                    {
                        txtVipNo.Text = data[2];
                        txVipName.Text = data[3];
                        txtTime.Text = data[4];
                        txtPayment.Text = data[5] + data[6];
                        txtisSucc.Text = data[7];
                        // The "##0.00" format always gives two decimals and at least one integer
                        // digit, so 198.8 becomes "198.80" and 0.5 becomes "0.50".
                        txtAmount.Text = decimal.Parse(data[8]).ToString("##0.00");
                        txtRefTime.Text = data[9];
                    }                    
                }
                else
                {
                    txtCompany.Text = main.companyName;
                    txtMerNo.Text = TypeParse.To_String(main.siteId);

                    txtMerNo1.Text = data[1];
                    txtVipNo.Text = data[2];
                    txVipName.Text = data[3];
                    txtTime.Text = data[4];
                    // The first two comma-separated parts are joined with no separator, so "A,B,C"
                    // shows "AB". With no comma, index 1 throws and the dialog is not shown.
                    txtPayment.Text = data[8].Split(',')[0] + data[8].Split(',')[1];
                    txtisSucc.Text = main.cashierName;
                    txtAmount.Text = decimal.Parse(data[5]).ToString("##0.00");
                    txtRefTime.Text = decimal.Parse(data[6]).ToString("##0.00");
                    // print_data3 is set here, when the dialog opens. The type 4 print path does
                    // not set it again.
                    main.print_data3 = data[7];

                    // Both tip images share one location, so only one is made visible.
                    picRcgTips.Visible = true;
                    picSuccTips.Visible = false;
                }

                Lee.Barcode.BarcodeDraw barcodeDraw = null;
                barcodeDraw = Lee.Barcode.BarcodeDrawFactory.GetSymbology(Lee.Barcode.BarcodeSymbology.Code128);
                // The barcode encodes txtMerNo1 after the branch above has filled it from data[1].
                picBarCode.Image = barcodeDraw.Draw(txtMerNo1.Text, 38);

                Owner = form;
                Point p = form.DesktopLocation;
                // Centres the dialog on the owner. With an 800x600 owner at (100,50), this 338x560
                // form goes to (331,70). The designer's Manual start position keeps this location.
                DesktopLocation = new Point(p.X + (form.Width - Width) / 2, p.Y + (form.Height - Height) / 2);

                timerShow.Enabled = true;
                // Blocks until a close path disposes the form.
                ShowDialog();
            }
            catch (Exception ex)
            {
                SelveNo.Tools.Log.Info(ex);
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

        //回车确认
        private void FormVIPSuccess_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see these keys before the focused control does.
            if (e.Alt & e.KeyCode == Keys.F1)
            {
                this.Dispose();
            }
            if (e.KeyCode == Keys.Enter)
            {
                this.Dispose();
            }
        }

        private void FormVIPSuccess_Paint(object sender, PaintEventArgs e)
        {

        }
        
        /// <summary>
        /// PaintControl rounds the form itself, and the local SetControlCircle shapes panMain.
        /// </summary>
        private void FormVIPSuccess_Load(object sender, EventArgs e)
        {
            int radian = 2;
            PaintControl.SetControlCircle(this, radian);
            SetControlCircle(panMain, radian);
        }

        private void panMain_Paint(object sender, PaintEventArgs e)
        {
            PaintControl.SetControlBorderColor(panMain, e);
        }

        /// <summary>
        /// The polygon bevels only the bottom corners. The top-left and top-right points repeat, so
        /// the top stays square. For a 338x532 panel with radian 2, the bottom edge runs (338,530),
        /// (336,532), (2,532), (0,530).
        /// </summary>
        public static void SetControlCircle(Control control, int radian)
        {
            int x = control.Width;
            int y = control.Height;

            Point pt_Left = new Point(0, 0);
            Point pt_Right = new Point(x, 0);
            Point pt_Right_Top = new Point(x, 0);
            Point pt_Right_Bottom = new Point(x, y - radian);
            Point pt_Right_Corner = new Point(x - radian, y);
            Point pt_Left_Corner = new Point(radian, y);
            Point pt_Left_Bottom = new Point(0, y - radian);
            Point pt_Left_Top = new Point(0, 0);

            System.Drawing.Drawing2D.GraphicsPath graphicsPath = new System.Drawing.Drawing2D.GraphicsPath();
            Point[] ptArr = { pt_Left, pt_Right, pt_Right_Top, pt_Right_Bottom, pt_Right_Corner, pt_Left_Corner, pt_Left_Bottom, pt_Left_Top };
            graphicsPath.AddPolygon(ptArr);
            control.Region = new System.Drawing.Region(graphicsPath);
            graphicsPath.Dispose();
        }

        private void wpImageButton1_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
      
        /// <summary>
        /// Print values are taken from the labels as displayed, after the layout swaps in ShowTip.
        /// For type 1 they are order number, coupon or member name, payment, status, amount and
        /// time, printed as mode 3. Other types print as mode 4 and rely on print_data3 from
        /// ShowTip.
        /// </summary>
        private void btnCombineQrCode_Click(object sender, EventArgs e)
        {
            //零售结账日志
            if (formType == 1)
            {
                main.print_data1 = txtMerNo1.Text;
                main.print_data2 = txVipName.Text;
                main.print_data3 = txtPayment.Text;
                main.print_data4 = txtisSucc.Text;
                main.print_data5 = txtAmount.Text;
                main.print_data6 = txtTime.Text;

                main.PrintReceipt(3, txtMerNo1.Text);
            }
            else
            {
                //print_data1,卡号；print_data2，会员；print_data3,交易类型；print_data4,优惠金额；print_data5,实收金额；print_data6,交易时间；print_data7,充值方式；print_data8,充值金额
                main.print_data1 = txtVipNo.Text;
                main.print_data2 = txVipName.Text;
                main.print_data4 = txtAmount.Text;
                main.print_data5 = txtRefTime.Text;
                main.print_data6 = txtTime.Text;
                main.print_data7 = "充值";
                main.print_data8 = "充值金额";

                main.PrintReceipt(4, txtMerNo1.Text);
            }            
            this.Dispose();
        }
    }
}
