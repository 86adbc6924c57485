/*
 * Shows a modal payment window that turns a payment string into a QR code image, titles it by a
 * numeric pay type and centers it over a given parent form. When construction succeeds, a
 * two-second timer repeatedly raises ev_OrderState with the pay type and order id. The first true
 * result stops the timer and ends the dialog with OK. Closing through the button, Enter or Escape
 * asks for confirmation first and ends the dialog with Abort. On load, the window and its main
 * panel are clipped to shapes with trimmed corners.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ThoughtWorks.QRCode.Codec;
using WP_Control;

namespace BankPay
{
    /// <summary>
    /// 二维码支付窗口
    /// </summary>
    public partial class FormQrcode : WPForm
    {
        /// <summary>
        /// 订单号
        /// </summary>
        string orderId = String.Empty;
        /// <summary>
        /// 交易号
        /// </summary>
        string tradeNo = String.Empty;
        /// <summary>
        /// Subscribers report whether the order has been paid. The timer treats true as paid and
        /// stops polling, while false keeps it polling.
        /// </summary>
        public delegate bool de_OrderState(int payType, string orderId);
        public event de_OrderState ev_OrderState;

        int payType;

        /// <summary>
        /// 构造函数 
        /// </summary>
        /// <param name="form"></param>
        /// <param name="codeStr"></param>
        public FormQrcode(Form form, string codeStr, double amount, string orderId, int payType)
        {
            try
            {
                InitializeComponent();
                string title = "收款二维码";

                // Types 1 to 5 pick a wallet-specific title; any other value keeps the generic
                // one.
                if (payType == 1)
                {
                    title = "微信二维码收款";
                }
                else if (payType == 2)
                {
                    title = "支付宝二维码收款";
                }
                else if (payType == 3)
                {
                    title = "百度钱包二维码收款";
                }
                else if (payType == 4)
                {
                    title = "QQ钱包二维码收款";
                }
                else if (payType == 5)
                {
                    title = "京东钱包二维码收款";
                }
                this.labTitle.Text = title;

                Point po = form.DesktopLocation;
                // Centers over the parent using integer halves. For example, a parent at X 100
                // that is 800 wide, with this form 339 wide, gives 100 + 461/2 = 330.
                this.DesktopLocation = new Point(po.X + (form.Width - this.Width) / 2, po.Y + (form.Height - this.Height) / 2);
                this.labAmount.Text = String.Format("金额￥：{0} ", amount);

                QRCodeEncoder qr = new QRCodeEncoder();
                Bitmap image = (Bitmap)qr.Encode(codeStr, System.Text.Encoding.UTF8);
                this.picQrcode.Image = image;

                this.orderId = orderId;

                this.payType = payType;
                // Enabled last, so polling starts only after every step above succeeded; an
                // exception skips this line and is only logged.
                timerInfo.Enabled = true;
            }
            catch (Exception ex)
            {
                SelveNo.Tools.Log.Info(ex, "二维码生成失败");
            }
        }

        /// <summary>
        /// 按钮关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "本次交易尚未支付成功，确认关闭吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // Setting DialogResult closes a modal form; Abort distinguishes this close from
                // the OK set when payment is confirmed.
                this.DialogResult = DialogResult.Abort;
            }
        }
        /// <summary>
        /// 键盘回车关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormQrcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter and Escape both go through the same confirmation as the close button.
                btnClose_Click(null, null);
            }
            if (e.KeyCode == Keys.Escape)
            {
                btnClose_Click(null, null);
            }
        }

        /// <summary>
        /// 定时刷新交易状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerInfo_Tick(object sender, EventArgs e)
        {
            lock (orderId)
            {
                if (ev_OrderState(payType, orderId))
                {
                    timerInfo.Enabled = false;
                    // The timer is disabled first so no further tick polls after the dialog result
                    // is set.
                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        private void FormQrcode_Load(object sender, EventArgs e)
        {
            int radian = 2;
            PaintControl.SetControlCircle(this, radian);
            SetControlCircle(panMain, radian);
        }
        /// <summary>
        /// 设置图形控件圆角
        /// </summary>
        /// <param name="control"></param>
        /// <param name="radian"></param>
        public static void SetControlCircle(Control control, int radian)
        {

            int width = control.Width;
            int height = control.Height;
            Point point1 = new Point(0, 0);
            Point point2 = new Point(width, 0);
            Point point3 = new Point(width, 0);
            // Top corners stay square; the bottom ones are cut diagonally by radian pixels. For
            // example, width 339, height 330 and radian 2 join (339,328) to (337,330).
            Point point4 = new Point(width, height - radian);
            Point point5 = new Point(width - radian, height);
            Point point6 = new Point(radian, height);
            Point point7 = new Point(0, height - radian);
            Point point8 = new Point(0, 0);

            GraphicsPath myGraphicsPath = new GraphicsPath();
            Point[] ptPoints = { point1, point2, point3, point4, point5, point6, point7, point8 };
            //构造一个多边形
            myGraphicsPath.AddPolygon(ptPoints);

            // The region clips both drawing and mouse input to the polygon.
            control.Region = new Region(myGraphicsPath);
            myGraphicsPath.Dispose();
        }

        private void panMain_Paint(object sender, PaintEventArgs e)
        {
            PaintControl.SetControlBorderColor(panMain, e);
        }

    }
}
