namespace BankPay
{
    partial class FormQrcode
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormQrcode));
            this.panMain = new System.Windows.Forms.Panel();
            this.labTip = new System.Windows.Forms.Label();
            this.picQrcode = new System.Windows.Forms.PictureBox();
            this.labAmount = new System.Windows.Forms.Label();
            this.btnClose = new WP_Control.WPImageButton();
            this.labTitle = new System.Windows.Forms.Label();
            this.timerInfo = new System.Windows.Forms.Timer(this.components);
            this.panMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQrcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            this.SuspendLayout();
            // 
            // panMain
            // 
            this.panMain.BackColor = System.Drawing.Color.White;
            this.panMain.Controls.Add(this.labTip);
            this.panMain.Controls.Add(this.picQrcode);
            this.panMain.Controls.Add(this.labAmount);
            this.panMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panMain.Location = new System.Drawing.Point(0, 32);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(339, 330);
            this.panMain.TabIndex = 0;
            this.panMain.Paint += new System.Windows.Forms.PaintEventHandler(this.panMain_Paint);
            // 
            // labTip
            // 
            this.labTip.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labTip.ForeColor = System.Drawing.Color.Gray;
            this.labTip.Location = new System.Drawing.Point(9, 297);
            this.labTip.Name = "labTip";
            this.labTip.Size = new System.Drawing.Size(319, 26);
            this.labTip.TabIndex = 2;
            this.labTip.Text = "按回车键可关闭本窗口";
            this.labTip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picQrcode
            // 
            this.picQrcode.Location = new System.Drawing.Point(85, 58);
            this.picQrcode.Name = "picQrcode";
            this.picQrcode.Size = new System.Drawing.Size(166, 166);
            this.picQrcode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picQrcode.TabIndex = 1;
            this.picQrcode.TabStop = false;
            // 
            // labAmount
            // 
            this.labAmount.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labAmount.ForeColor = System.Drawing.Color.Black;
            this.labAmount.Location = new System.Drawing.Point(44, 239);
            this.labAmount.Name = "labAmount";
            this.labAmount.Size = new System.Drawing.Size(234, 40);
            this.labAmount.TabIndex = 0;
            this.labAmount.Text = "付款金额：1.26元";
            this.labAmount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.LeaveColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(304, 1);
            this.btnClose.MoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(150)))), ((int)(((byte)(246)))));
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(35, 30);
            this.btnClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnClose.TabIndex = 7;
            this.btnClose.TabStop = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // labTitle
            // 
            this.labTitle.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labTitle.ForeColor = System.Drawing.Color.White;
            this.labTitle.Location = new System.Drawing.Point(12, 5);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(286, 24);
            this.labTitle.TabIndex = 9;
            this.labTitle.Text = "付款二维码";
            this.labTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // timerInfo
            // 
            this.timerInfo.Interval = 2000;
            this.timerInfo.Tick += new System.EventHandler(this.timerInfo_Tick);
            // 
            // FormQrcode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(64)))), ((int)(((byte)(80)))));
            this.ClientSize = new System.Drawing.Size(339, 362);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.labTitle);
            this.Controls.Add(this.panMain);
            this.Name = "FormQrcode";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "二维码收款";
            this.Load += new System.EventHandler(this.FormQrcode_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormQrcode_KeyDown);
            this.panMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picQrcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panMain;
        private WP_Control.WPImageButton btnClose;
        private System.Windows.Forms.Label labTitle;
        private System.Windows.Forms.Label labAmount;
        private System.Windows.Forms.PictureBox picQrcode;
        private System.Windows.Forms.Label labTip;
        private System.Windows.Forms.Timer timerInfo;

    }
}
