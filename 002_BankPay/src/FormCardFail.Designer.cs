namespace BankPay
{
    partial class FormCardFail
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCardFail));
            this.timerShow = new System.Windows.Forms.Timer(this.components);
            this.labTitle = new System.Windows.Forms.Label();
            this.panMain = new System.Windows.Forms.Panel();
            this.btnPointRcg = new WP_Control.WPButton();
            this.btnBarCode = new WP_Control.WPButton();
            this.btnReturn = new WP_Control.WPButton();
            this.panTips = new System.Windows.Forms.Panel();
            this.picErrTips = new System.Windows.Forms.PictureBox();
            this.labText = new System.Windows.Forms.Label();
            this.labEnter = new System.Windows.Forms.Label();
            this.btnClose = new WP_Control.WPImageButton();
            this.wpImageButton1 = new WP_Control.WPImageButton();
            this.panMain.SuspendLayout();
            this.panTips.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picErrTips)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wpImageButton1)).BeginInit();
            this.SuspendLayout();
            // 
            // timerShow
            // 
            this.timerShow.Interval = 1000;
            // 
            // labTitle
            // 
            this.labTitle.AutoSize = true;
            this.labTitle.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labTitle.ForeColor = System.Drawing.Color.White;
            this.labTitle.Location = new System.Drawing.Point(10, 3);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(39, 20);
            this.labTitle.TabIndex = 8;
            this.labTitle.Text = "提示";
            // 
            // panMain
            // 
            this.panMain.BackColor = System.Drawing.Color.White;
            this.panMain.Controls.Add(this.btnPointRcg);
            this.panMain.Controls.Add(this.btnBarCode);
            this.panMain.Controls.Add(this.btnReturn);
            this.panMain.Controls.Add(this.panTips);
            this.panMain.Controls.Add(this.labEnter);
            this.panMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panMain.Location = new System.Drawing.Point(0, 29);
            this.panMain.Name = "panMain";
            this.panMain.Padding = new System.Windows.Forms.Padding(20);
            this.panMain.Size = new System.Drawing.Size(336, 276);
            this.panMain.TabIndex = 7;
            this.panMain.Paint += new System.Windows.Forms.PaintEventHandler(this.panMain_Paint);
            // 
            // btnPointRcg
            // 
            this.btnPointRcg.BackColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.btnPointRcg.DownColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.btnPointRcg.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnPointRcg.ForeColor = System.Drawing.Color.White;
            this.btnPointRcg.Location = new System.Drawing.Point(23, 173);
            this.btnPointRcg.Name = "btnPointRcg";
            this.btnPointRcg.Size = new System.Drawing.Size(283, 40);
            this.btnPointRcg.TabIndex = 6;
            this.btnPointRcg.Text = "去充值(Y)";
            this.btnPointRcg.UseVisualStyleBackColor = false;
            this.btnPointRcg.Click += new System.EventHandler(this.btnPointRcg_Click);
            // 
            // btnBarCode
            // 
            this.btnBarCode.BackColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.btnBarCode.DownColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.btnBarCode.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.btnBarCode.ForeColor = System.Drawing.Color.White;
            this.btnBarCode.Location = new System.Drawing.Point(173, 173);
            this.btnBarCode.Name = "btnBarCode";
            this.btnBarCode.Size = new System.Drawing.Size(140, 40);
            this.btnBarCode.TabIndex = 5;
            this.btnBarCode.Text = "直接收款(N)";
            this.btnBarCode.UseVisualStyleBackColor = false;
            this.btnBarCode.Click += new System.EventHandler(this.btnBarCode_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.BackColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.btnReturn.DownColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.btnReturn.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.btnReturn.ForeColor = System.Drawing.Color.White;
            this.btnReturn.Location = new System.Drawing.Point(20, 173);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(140, 40);
            this.btnReturn.TabIndex = 5;
            this.btnReturn.Text = "重新核销卡券(Y)";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // panTips
            // 
            this.panTips.Controls.Add(this.picErrTips);
            this.panTips.Controls.Add(this.labText);
            this.panTips.Location = new System.Drawing.Point(7, 3);
            this.panTips.Name = "panTips";
            this.panTips.Size = new System.Drawing.Size(317, 154);
            this.panTips.TabIndex = 3;
            // 
            // picErrTips
            // 
            this.picErrTips.Image = ((System.Drawing.Image)(resources.GetObject("picErrTips.Image")));
            this.picErrTips.Location = new System.Drawing.Point(33, 72);
            this.picErrTips.Name = "picErrTips";
            this.picErrTips.Size = new System.Drawing.Size(28, 28);
            this.picErrTips.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picErrTips.TabIndex = 4;
            this.picErrTips.TabStop = false;
            // 
            // labText
            // 
            this.labText.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labText.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.labText.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labText.Location = new System.Drawing.Point(67, 72);
            this.labText.Name = "labText";
            this.labText.Size = new System.Drawing.Size(239, 28);
            this.labText.TabIndex = 0;
            this.labText.Text = "卡券已过期，卡券核销失败";
            this.labText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labEnter
            // 
            this.labEnter.AutoSize = true;
            this.labEnter.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labEnter.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.labEnter.Location = new System.Drawing.Point(135, 236);
            this.labEnter.Name = "labEnter";
            this.labEnter.Size = new System.Drawing.Size(178, 20);
            this.labEnter.TabIndex = 2;
            this.labEnter.Text = "按Alt+F1键直接关闭本页";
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
            // wpImageButton1
            // 
            this.wpImageButton1.BackColor = System.Drawing.Color.Transparent;
            this.wpImageButton1.Image = ((System.Drawing.Image)(resources.GetObject("wpImageButton1.Image")));
            this.wpImageButton1.LeaveColor = System.Drawing.Color.Transparent;
            this.wpImageButton1.Location = new System.Drawing.Point(300, -1);
            this.wpImageButton1.MoveColor = System.Drawing.Color.FromArgb(6, 150, 246);
            this.wpImageButton1.Name = "wpImageButton1";
            this.wpImageButton1.Size = new System.Drawing.Size(35, 30);
            this.wpImageButton1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.wpImageButton1.TabIndex = 10;
            this.wpImageButton1.TabStop = false;
            this.wpImageButton1.Click += new System.EventHandler(this.wpImageButton1_Click);
            // 
            // FormCardFail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(52, 64, 80);
            this.ClientSize = new System.Drawing.Size(336, 305);
            this.Controls.Add(this.wpImageButton1);
            this.Controls.Add(this.labTitle);
            this.Controls.Add(this.panMain);
            this.Controls.Add(this.btnClose);
            this.KeyPreview = true;
            this.Name = "FormCardFail";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "提示";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FormCardFail_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormCardFail_KeyDown);
            this.panMain.ResumeLayout(false);
            this.panMain.PerformLayout();
            this.panTips.ResumeLayout(false);
            this.panTips.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picErrTips)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wpImageButton1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private WP_Control.WPImageButton btnClose;
        private System.Windows.Forms.Panel panMain;
        private System.Windows.Forms.Label labTitle;
        private System.Windows.Forms.Label labText;
        private System.Windows.Forms.Timer timerShow;
        public System.Windows.Forms.Label labEnter;
        private System.Windows.Forms.Panel panTips;
        private System.Windows.Forms.PictureBox picErrTips;
        private WP_Control.WPButton btnBarCode;
        private WP_Control.WPButton btnReturn;
        private WP_Control.WPButton btnPointRcg;
        private WP_Control.WPImageButton wpImageButton1;
    }
}
