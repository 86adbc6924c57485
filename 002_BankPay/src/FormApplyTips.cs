/*
 * A topmost tip dialog whose caller fills the public labels and reveals one of the two hidden
 * status icons; the dialog disposes itself when the close button is clicked or Return is pressed.
 * On Load the form and its white bottom panel are clipped to shaped regions, and the panel's Paint
 * draws its border through PaintControl.
 */
namespace BankPay
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using WP_Control;

    public class FormApplyTips : WPForm
    {
        private IContainer components;
        private WPImageButton btnClose;
        private Panel panMain;
        private Label labTitle;
        public Label labEnter;
        public PictureBox picSucTips;
        public PictureBox picErrTips;
        public Label lblTel;
        public Label labText;

        public FormApplyTips()
        {
            this.InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Dispose();
        }

        /// <summary>
        /// KeyPreview is set, so Return reaches this handler even while a child control has focus.
        /// </summary>
        private void FormApplyTips_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                base.Dispose();
            }
        }

        private void FormApplyTips_Paint(object sender, PaintEventArgs e)
        {
        }

        private void FormApplyTips_Load(object sender, EventArgs e)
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
        /// Clips the control to a polygon with square top corners and bottom corners cut diagonally
        /// by radian pixels. For example, the 338x376 panel with radian 2 has a bottom edge from
        /// (336,376) to (2,376) and a right edge ending at (338,374). The region uses the size at
        /// call time and is not recalculated on resize.
        /// </summary>
        public static void SetControlCircle(Control control, int radian)
        {
            int wdth = control.Width;
            int height = control.Height;
            Point[] pt = new Point[] { new Point(0, 0), new Point(wdth, 0), new Point(wdth, 0), new Point(wdth, height - radian), new Point(wdth - radian, height), new Point(radian, height), new Point(0, height - radian), new Point(0, 0) };
            GraphicsPath path = new GraphicsPath();
            path.AddPolygon(pt);
            control.Region = new Region(path);
            path.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormApplyTips));
            this.panMain = new Panel();
            this.picSucTips = new PictureBox();
            this.picErrTips = new PictureBox();
            this.lblTel = new Label();
            this.labEnter = new Label();
            this.labText = new Label();
            this.labTitle = new Label();
            this.btnClose = new WPImageButton();
            this.panMain.SuspendLayout();
            ((ISupportInitialize)this.picSucTips).BeginInit();
            ((ISupportInitialize)this.picErrTips).BeginInit();
            ((ISupportInitialize)this.btnClose).BeginInit();
            base.SuspendLayout();
            this.panMain.BackColor = Color.White;
            this.panMain.Controls.Add(this.picSucTips);
            this.panMain.Controls.Add(this.picErrTips);
            this.panMain.Controls.Add(this.lblTel);
            this.panMain.Controls.Add(this.labEnter);
            this.panMain.Controls.Add(this.labText);
            this.panMain.Dock = DockStyle.Bottom;
            this.panMain.Location = new Point(0, 0x22);
            this.panMain.Name = "panMain";
            this.panMain.Padding = new Padding(20);
            this.panMain.Size = new Size(0x152, 0x178);
            this.panMain.TabIndex = 7;
            this.panMain.Paint += new PaintEventHandler(this.panMain_Paint);
            this.picSucTips.Image = (Image)resources.GetObject("picSucTips.Image");
            this.picSucTips.Location = new Point(0x3f, 0x3e);
            this.picSucTips.Name = "picSucTips";
            this.picSucTips.Size = new Size(0x1c, 0x1c);
            this.picSucTips.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picSucTips.TabIndex = 4;
            this.picSucTips.TabStop = false;
            this.picSucTips.Visible = false;
            this.picErrTips.Image = (Image)resources.GetObject("picErrTips.Image");
            this.picErrTips.Location = new Point(0x3f, 0x3f);
            this.picErrTips.Name = "picErrTips";
            this.picErrTips.Size = new Size(0x1c, 0x1c);
            this.picErrTips.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picErrTips.TabIndex = 4;
            this.picErrTips.TabStop = false;
            this.picErrTips.Visible = false;
            this.lblTel.Font = new Font("微软雅黑", 12f);
            this.lblTel.ForeColor = Color.FromArgb(150, 150, 150);
            this.lblTel.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblTel.Location = new Point(0x51, 0x7e);
            this.lblTel.Name = "lblTel";
            this.lblTel.Size = new Size(0xa3, 0x3a);
            this.lblTel.TabIndex = 0;
            this.lblTel.TextAlign = ContentAlignment.MiddleCenter;
            this.labEnter.AutoSize = true;
            this.labEnter.Font = new Font("微软雅黑", 11f);
            this.labEnter.ForeColor = Color.FromArgb(150, 150, 150);
            this.labEnter.Location = new Point(150, 0x14e);
            this.labEnter.Name = "labEnter";
            this.labEnter.Size = new Size(0xae, 20);
            this.labEnter.TabIndex = 2;
            this.labEnter.Text = "按回车键直接关闭本窗口";
            this.labText.AutoSize = true;
            this.labText.Font = new Font("微软雅黑", 15f);
            this.labText.ForeColor = Color.FromArgb(150, 150, 150);
            this.labText.ImageAlign = ContentAlignment.MiddleLeft;
            this.labText.Location = new Point(0x5e, 0x3f);
            this.labText.Name = "labText";
            this.labText.Size = new Size(0, 0x1b);
            this.labText.TabIndex = 0;
            this.labText.TextAlign = ContentAlignment.MiddleCenter;
            this.labTitle.AutoSize = true;
            this.labTitle.Font = new Font("微软雅黑", 10f);
            this.labTitle.ForeColor = Color.White;
            this.labTitle.Location = new Point(13, 6);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new Size(0x4f, 20);
            this.labTitle.TabIndex = 8;
            this.labTitle.Text = "新用户注册";
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.Image = (Image)resources.GetObject("btnClose.Image");
            this.btnClose.LeaveColor = Color.Transparent;
            this.btnClose.Location = new Point(0x12f, 0);
            this.btnClose.MoveColor = Color.FromArgb(6, 150, 0xf6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(0x23, 30);
            this.btnClose.SizeMode = PictureBoxSizeMode.CenterImage;
            this.btnClose.TabIndex = 6;
            this.btnClose.TabStop = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0x73, 0x7e, 0x8e);
            base.ClientSize = new Size(0x152, 0x19a);
            base.Controls.Add(this.labTitle);
            base.Controls.Add(this.panMain);
            base.Controls.Add(this.btnClose);
            this.ForeColor = Color.FromArgb(50, 0x33, 0x35);
            base.KeyPreview = true;
            base.Name = "FormApplyTips";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            this.Text = "提示";
            base.TopMost = true;
            this.Load += new EventHandler(this.FormApplyTips_Load);
            this.KeyDown += new KeyEventHandler(this.FormApplyTips_KeyDown);
            this.panMain.ResumeLayout(false);
            this.panMain.PerformLayout();
            ((ISupportInitialize)this.picSucTips).EndInit();
            ((ISupportInitialize)this.picErrTips).EndInit();
            ((ISupportInitialize)this.btnClose).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
