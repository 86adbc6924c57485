/*
 * Modal notification dialog that shows a message with an optional success or error icon and closes
 * itself after a countdown. ShowTip does all the setup: it records the style, picks the icon,
 * centres the dialog over the owner form, fills in the title and text, starts a one-second timer
 * and blocks in ShowDialog. The Load event, raised by ShowDialog, clips the window and the main
 * panel, then moves the icon or text according to the stored style. Each tick lowers the remaining
 * seconds and updates the countdown label; the form is disposed when the count reaches zero, when
 * the close button is clicked or when Enter is pressed, and that ends the ShowDialog call.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using WP_Control;
using ALRITRA.ClassLibrary;

namespace BankPay
{
    /// <summary>
    /// 弹出提示窗口 
    /// </summary>
    public class FormHint : WPForm
    {
        /// <summary>
        /// Remaining seconds. The timer lowers it by one on each tick, and labTip shows it.
        /// </summary>
        private int showTime;   //显示时间（秒）
        private int formType;   //窗口样式：0-普通，1-收款成功，2-出错

        private System.ComponentModel.IContainer components;
        private WPImageButton btnClose;
        private System.Windows.Forms.Panel panMain;
        private System.Windows.Forms.Label labTitle;
        private System.Windows.Forms.Label labText;
        private System.Windows.Forms.Label labTip;
        private System.Windows.Forms.Timer timerShow;
        public System.Windows.Forms.Label labEnter;
        private System.Windows.Forms.PictureBox picSuccTips;
        private System.Windows.Forms.Panel panTips;
        private System.Windows.Forms.PictureBox picErrTips;

        public FormHint()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 弹出提示窗口
        /// </summary>
        /// <param name="form">父窗口</param>
        /// <param name="content">提示内容</param>
        /// <param name="title">窗口标题</param>
        /// <param name="time">显示时间</param>
        /// <param name="type">窗口样式：0-普通，1-收款成功，2-出错</param>
        public void ShowTip(WPForm form, string content, string title = "提示", int time = 0, int type = 0)
        {
            // Stored before ShowDialog because the Load handler reads it in SetTipsAlign to place
            // the icon or text.
            formType = type;

            try
            {
                switch (type)
                {
                    case 0:
                        picSuccTips.Visible = false;
                        picErrTips.Visible = false;
                        break;
                    case 1:
                        picSuccTips.Visible = true;
                        picErrTips.Visible = false;
                        break;
                    case 2:
                        picSuccTips.Visible = false;
                        picErrTips.Visible = true;
                        break;
                    // Any style outside 0 to 2 is shown like style 0, with both icons hidden.
                    default:
                        picSuccTips.Visible = false;
                        picErrTips.Visible = false;
                        break;
                }

                this.Owner = form;
                Point loc = form.DesktopLocation;
                // Centres this dialog on the owner; for example, an owner at (100,50) sized
                // 800x600 and this 400x290 dialog gives (300,205). StartPosition is Manual, so
                // this location is kept.
                this.DesktopLocation = new Point(loc.X + (form.Width - this.Width) / 2, loc.Y + (form.Height - this.Height) / 2);

                labText.Text = content;

                // When TypeParse.IsNull reports the title as empty, the designer's title stays.
                if (!TypeParse.IsNull(title))
                {
                    labTitle.Text = title;
                }

                if (time > 0)
                {
                    showTime = time;
                }
                else
                {
                    // A time of zero or less falls back to the configured Config.Setting.ShowTime.
                    showTime = Config.Setting.ShowTime;
                }
                this.labTip.Text = showTime + "秒后自动关闭";
                timerShow.Enabled = true;
                // Blocks until the form is disposed by the timer, the close button or the Enter
                // key.
                this.ShowDialog();
            }
            catch (Exception ex)
            {
                // Any exception during setup or while the dialog runs is logged and not rethrown,
                // so callers get no failure signal.
                SelveNo.Tools.Log.Info(ex, "");
            }
        }


        #region 底部区域

        private void timerShow_Tick(object sender, EventArgs e)
        {
            // With showTime 3, the label reads 2 and then 1, and the third tick reaches 0 and
            // disposes the form.
            showTime = showTime - 1;

            if (showTime == 0)
            {
                timerShow.Enabled = false;
                this.Dispose();
            }

            this.labTip.Text = showTime + "秒后自动关闭";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        #endregion


        #region 底层控制事件

        private void FormHint_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.Dispose();
            }
        }

        private void FormHint_Paint(object sender, PaintEventArgs e)
        {
        }

        private void FormHint_Load(object sender, EventArgs e)
        {
            int radian = 2;
            PaintControl.SetControlCircle(this, radian);
            SetControlCircle(this.panMain, radian);
            SetTipsAlign();
        }

        /// <summary>
        /// 设置提示的位置
        /// </summary>
        private void SetTipsAlign()
        {
            // Style 0 has no icon, so the text moves left from its designer x of 102 to 80. Styles
            // 1 and 2 place their icon at (60,80) inside panTips, and other values change nothing.
            if (this.formType == 0)
            {
                this.labText.Location = new Point(80, 0);
            }
            else if (this.formType == 1)
            {
                this.picSuccTips.Location = new Point(60, 80);
            }
            else if (this.formType == 2)
            {
                this.picErrTips.Location = new Point(60, 80);
            }
        }

        private void panMain_Paint(object sender, PaintEventArgs e)
        {
            PaintControl.SetControlBorderColor(this.panMain, e);
        }

        public static void SetControlCircle(Control control, int radian)
        {
            // Same polygon as FormFundPwd.SetControlCircle: the top corners stay square and the
            // bottom corners are cut by radian pixels.
            int width = control.Width;
            int height = control.Height;
            Point p1 = new Point(0, 0);
            Point p2 = new Point(width, 0);
            Point p2p3 = new Point(width, 0);
            Point p3 = new Point(width, height - radian);
            Point p4 = new Point(width - radian, height);
            Point p5 = new Point(radian, height);
            Point p6 = new Point(0, height - radian);
            Point p7 = new Point(0, 0);

            using (GraphicsPath path = new GraphicsPath())
            {
                Point[] pathArray = new Point[] { p1, p2, p2p3, p3, p4, p5, p6, p7 };
                path.AddPolygon(pathArray);

                control.Region = new Region(path);
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormHint));
            this.timerShow = new System.Windows.Forms.Timer(this.components);
            this.labTitle = new System.Windows.Forms.Label();
            this.panMain = new System.Windows.Forms.Panel();
            this.panTips = new System.Windows.Forms.Panel();
            this.picErrTips = new System.Windows.Forms.PictureBox();
            this.labText = new System.Windows.Forms.Label();
            this.picSuccTips = new System.Windows.Forms.PictureBox();
            this.labEnter = new System.Windows.Forms.Label();
            this.labTip = new System.Windows.Forms.Label();
            this.btnClose = new WPImageButton();
            this.panMain.SuspendLayout();
            this.panTips.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picErrTips)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSuccTips)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            this.SuspendLayout();
            // 
            // timerShow
            // 
            this.timerShow.Interval = 1000;
            this.timerShow.Tick += new System.EventHandler(this.timerShow_Tick);
            // 
            // labTitle
            // 
            this.labTitle.AutoSize = true;
            this.labTitle.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labTitle.ForeColor = System.Drawing.Color.White;
            this.labTitle.Location = new System.Drawing.Point(16, 6);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(39, 20);
            this.labTitle.TabIndex = 8;
            this.labTitle.Text = "提示";
            // 
            // panMain
            // 
            this.panMain.BackColor = System.Drawing.Color.White;
            this.panMain.Controls.Add(this.panTips);
            this.panMain.Controls.Add(this.labEnter);
            this.panMain.Controls.Add(this.labTip);
            this.panMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panMain.Location = new System.Drawing.Point(0, 34);
            this.panMain.Name = "panMain";
            this.panMain.Padding = new System.Windows.Forms.Padding(20);
            this.panMain.Size = new System.Drawing.Size(400, 256);
            this.panMain.TabIndex = 7;
            this.panMain.Paint += new System.Windows.Forms.PaintEventHandler(this.panMain_Paint);
            // 
            // panTips
            // 
            this.panTips.Controls.Add(this.picErrTips);
            this.panTips.Controls.Add(this.labText);
            this.panTips.Controls.Add(this.picSuccTips);
            this.panTips.Location = new System.Drawing.Point(7, 3);
            this.panTips.Name = "panTips";
            this.panTips.Size = new System.Drawing.Size(386, 188);
            this.panTips.TabIndex = 3;
            // 
            // picErrTips
            // 
            this.picErrTips.Image = ((System.Drawing.Image)(resources.GetObject("picErrTips.Image")));
            this.picErrTips.Location = new System.Drawing.Point(29, 80);
            this.picErrTips.Name = "picErrTips";
            this.picErrTips.Size = new System.Drawing.Size(28, 28);
            this.picErrTips.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picErrTips.TabIndex = 4;
            this.picErrTips.TabStop = false;
            // 
            // labText
            // 
            this.labText.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.labText.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.labText.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labText.Location = new System.Drawing.Point(102, 0);
            this.labText.Name = "labText";
            this.labText.Size = new System.Drawing.Size(249, 188);
            this.labText.TabIndex = 0;
            this.labText.Text = "收款成功";
            this.labText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picSuccTips
            // 
            this.picSuccTips.Image = ((System.Drawing.Image)(resources.GetObject("picSuccTips.Image")));
            this.picSuccTips.Location = new System.Drawing.Point(60, 80);
            this.picSuccTips.Name = "picSuccTips";
            this.picSuccTips.Size = new System.Drawing.Size(28, 28);
            this.picSuccTips.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picSuccTips.TabIndex = 1;
            this.picSuccTips.TabStop = false;
            // 
            // labEnter
            // 
            this.labEnter.AutoSize = true;
            this.labEnter.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labEnter.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.labEnter.Location = new System.Drawing.Point(197, 217);
            this.labEnter.Name = "labEnter";
            this.labEnter.Size = new System.Drawing.Size(189, 20);
            this.labEnter.TabIndex = 2;
            this.labEnter.Text = "按回车键直接关闭本提示窗";
            // 
            // labTip
            // 
            this.labTip.AutoSize = true;
            this.labTip.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labTip.ForeColor = System.Drawing.Color.FromArgb(255, 105, 104);
            this.labTip.Location = new System.Drawing.Point(278, 194);
            this.labTip.Name = "labTip";
            this.labTip.Size = new System.Drawing.Size(108, 20);
            this.labTip.TabIndex = 1;
            this.labTip.Text = "3秒后自动关闭";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.LeaveColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(365, 0);
            this.btnClose.MoveColor = System.Drawing.Color.FromArgb(6, 150, 246);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(35, 30);
            this.btnClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnClose.TabIndex = 6;
            this.btnClose.TabStop = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FormHint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(52, 64, 80);
            this.ClientSize = new System.Drawing.Size(400, 290);
            this.Controls.Add(this.labTitle);
            this.Controls.Add(this.panMain);
            this.Controls.Add(this.btnClose);
            this.KeyPreview = true;
            this.Name = "FormHint";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "提示";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FormHint_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormHint_KeyDown);
            this.panMain.ResumeLayout(false);
            this.panMain.PerformLayout();
            this.panTips.ResumeLayout(false);
            this.panTips.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picErrTips)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSuccTips)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
