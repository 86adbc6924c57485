/*
 * Shows a fixed dialog asking the user to contact customer service to recover a password, and
 * fills its phone-number label from the login form passed to the constructor. Both title-bar image
 * buttons and the Enter key close it by calling Dispose rather than Close. On load, the form and
 * its white main panel are clipped to regions with cut corners, and the panel's border is drawn
 * through PaintControl on each repaint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using WP_Control;

namespace BankPay
{
    /// <summary>
    /// 弹出提示窗口 
    /// </summary>
    public class FormFundPwd : WPForm
    {
        private FormLogin login;

        private System.ComponentModel.IContainer components;
        private WPImageButton btnClose;
        private System.Windows.Forms.Panel panMain;
        private System.Windows.Forms.Label labTitle;
        private System.Windows.Forms.Label labText;
        public System.Windows.Forms.Label labEnter;
        private System.Windows.Forms.PictureBox picErrTips;
        private System.Windows.Forms.Label lblTel;
        private System.Windows.Forms.Label label1;
        private WPImageButton wpImageButton1;

        public FormFundPwd(FormLogin form)
        {
            login = form;
            InitializeComponent();

            // Replaces the designer's placeholder number with the login form's tel value, so it
            // must run after InitializeComponent has created lblTel.
            lblTel.Text = form.tel;
        }


        #region 底部区域

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        #endregion


        #region 底层控制事件

        private void FormFundPwd_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Enter reaches this handler even when a child
            // control has focus.
            if (e.KeyCode == Keys.Return)
            {
                this.Dispose();
            }
        }

        private void FormFundPwd_Paint(object sender, PaintEventArgs e)
        {
        }

        private void FormFundPwd_Load(object sender, EventArgs e)
        {
            int radian = 2;
            PaintControl.SetControlCircle(this, radian);
            // The panel is 337x381 here, so with radian 2 the polygon runs
            // (0,0),(337,0),(337,379),(335,381),(2,381),(0,379), and only the bottom corners are
            // cut.
            SetControlCircle(this.panMain, radian);
        }

        private void panMain_Paint(object sender, PaintEventArgs e)
        {
            PaintControl.SetControlBorderColor(this.panMain, e);
        }

        /// <summary>
        /// 设置圆角边框
        /// </summary>
        /// <param name="control">控制</param>
        /// <param name="radian">弧度</param>
        public static void SetControlCircle(Control control, int radian)
        {
            // Builds a polygon whose top corners stay square and whose bottom corners are cut
            // diagonally by radian pixels. p2p3 repeats p2 and adds no edge.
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

                // The previous Region is kept until the new one is assigned, then disposed, since
                // the control no longer refers to it.
                Region oldRegion = control.Region;
                control.Region = new Region(path);
                if (oldRegion != null)
                {
                    oldRegion.Dispose();
                }
            }
        }
        #endregion

        private void wpImageButton1_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFundPwd));
            this.btnClose = new WPImageButton();
            this.panMain = new System.Windows.Forms.Panel();
            this.picErrTips = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTel = new System.Windows.Forms.Label();
            this.labEnter = new System.Windows.Forms.Label();
            this.labText = new System.Windows.Forms.Label();
            this.labTitle = new System.Windows.Forms.Label();
            this.wpImageButton1 = new WPImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            this.panMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picErrTips)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wpImageButton1)).BeginInit();
            this.SuspendLayout();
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
            // panMain
            // 
            this.panMain.BackColor = System.Drawing.Color.White;
            this.panMain.Controls.Add(this.picErrTips);
            this.panMain.Controls.Add(this.label1);
            this.panMain.Controls.Add(this.lblTel);
            this.panMain.Controls.Add(this.labEnter);
            this.panMain.Controls.Add(this.labText);
            this.panMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panMain.Location = new System.Drawing.Point(0, 29);
            this.panMain.Name = "panMain";
            this.panMain.Padding = new System.Windows.Forms.Padding(20);
            this.panMain.Size = new System.Drawing.Size(337, 381);
            this.panMain.TabIndex = 7;
            this.panMain.Paint += new System.Windows.Forms.PaintEventHandler(this.panMain_Paint);
            // 
            // picErrTips
            // 
            this.picErrTips.Image = ((System.Drawing.Image)(resources.GetObject("picErrTips.Image")));
            this.picErrTips.Location = new System.Drawing.Point(37, 90);
            this.picErrTips.Name = "picErrTips";
            this.picErrTips.Size = new System.Drawing.Size(28, 28);
            this.picErrTips.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picErrTips.TabIndex = 4;
            this.picErrTips.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(109, 157);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "客服联系电话";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTel
            // 
            this.lblTel.AutoSize = true;
            this.lblTel.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblTel.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.lblTel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTel.Location = new System.Drawing.Point(101, 182);
            this.lblTel.Name = "lblTel";
            this.lblTel.Size = new System.Drawing.Size(111, 20);
            this.lblTel.TabIndex = 0;
            this.lblTel.Text = "400-000-0000";
            this.lblTel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labEnter
            // 
            this.labEnter.AutoSize = true;
            this.labEnter.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labEnter.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.labEnter.Location = new System.Drawing.Point(159, 337);
            this.labEnter.Name = "labEnter";
            this.labEnter.Size = new System.Drawing.Size(152, 19);
            this.labEnter.TabIndex = 2;
            this.labEnter.Text = "按回车键直接关闭本窗口";
            // 
            // labText
            // 
            this.labText.AutoSize = true;
            this.labText.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.labText.ForeColor = System.Drawing.Color.Black;
            this.labText.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labText.Location = new System.Drawing.Point(68, 90);
            this.labText.Name = "labText";
            this.labText.Size = new System.Drawing.Size(212, 27);
            this.labText.TabIndex = 0;
            this.labText.Text = "请联系客服找回密码！";
            this.labText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labTitle
            // 
            this.labTitle.AutoSize = true;
            this.labTitle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.labTitle.ForeColor = System.Drawing.Color.White;
            this.labTitle.Location = new System.Drawing.Point(13, 6);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(65, 20);
            this.labTitle.TabIndex = 8;
            this.labTitle.Text = "找回密码";
            // 
            // wpImageButton1
            // 
            this.wpImageButton1.BackColor = System.Drawing.Color.Transparent;
            this.wpImageButton1.Image = ((System.Drawing.Image)(resources.GetObject("wpImageButton1.Image")));
            this.wpImageButton1.LeaveColor = System.Drawing.Color.Transparent;
            this.wpImageButton1.Location = new System.Drawing.Point(310, 0);
            this.wpImageButton1.MoveColor = System.Drawing.Color.FromArgb(6, 150, 246);
            this.wpImageButton1.Name = "wpImageButton1";
            this.wpImageButton1.Size = new System.Drawing.Size(23, 26);
            this.wpImageButton1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.wpImageButton1.TabIndex = 9;
            this.wpImageButton1.TabStop = false;
            this.wpImageButton1.Click += new System.EventHandler(this.wpImageButton1_Click);
            // 
            // FormFundPwd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(115, 126, 142);
            this.ClientSize = new System.Drawing.Size(337, 410);
            this.Controls.Add(this.wpImageButton1);
            this.Controls.Add(this.labTitle);
            this.Controls.Add(this.panMain);
            this.Controls.Add(this.btnClose);
            this.ForeColor = System.Drawing.Color.FromArgb(50, 51, 53);
            this.KeyPreview = true;
            this.Name = "FormFundPwd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "提示";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FormFundPwd_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFundPwd_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            this.panMain.ResumeLayout(false);
            this.panMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picErrTips)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wpImageButton1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
