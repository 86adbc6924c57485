namespace BankPay
{
    partial class FormRefund
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRefund));
            this.lblRefundTitle = new System.Windows.Forms.Label();
            this.panRefundMain = new System.Windows.Forms.Panel();
            this.panRefundPassword = new System.Windows.Forms.Panel();
            this.picRefundPwdError = new System.Windows.Forms.PictureBox();
            this.picRefundPwdOk = new System.Windows.Forms.PictureBox();
            this.picRefundPassword = new System.Windows.Forms.PictureBox();
            this.txtRefundPwd = new WP_Control.WPTextBox();
            this.panRefundFee = new System.Windows.Forms.Panel();
            this.picRefundAmountError = new System.Windows.Forms.PictureBox();
            this.picRefundAmountOK = new System.Windows.Forms.PictureBox();
            this.picRefundAccount = new System.Windows.Forms.PictureBox();
            this.txtRefundAmount = new WP_Control.WPTextBox();
            this.lblSurpRefundFee = new System.Windows.Forms.Label();
            this.lblRefundTips = new System.Windows.Forms.Label();
            this.btnRefundEnter = new WP_Control.WPButton();
            this.btnRefundClose = new WP_Control.WPImageButton();
            this.panRefundMain.SuspendLayout();
            this.panRefundPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRefundPwdError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRefundPwdOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRefundPassword)).BeginInit();
            this.panRefundFee.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRefundAmountError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRefundAmountOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRefundAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefundClose)).BeginInit();
            this.SuspendLayout();
            // 
            // lblRefundTitle
            // 
            this.lblRefundTitle.AutoSize = true;
            this.lblRefundTitle.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblRefundTitle.ForeColor = System.Drawing.Color.White;
            this.lblRefundTitle.Location = new System.Drawing.Point(16, 6);
            this.lblRefundTitle.Name = "lblRefundTitle";
            this.lblRefundTitle.Size = new System.Drawing.Size(65, 20);
            this.lblRefundTitle.TabIndex = 2;
            this.lblRefundTitle.Text = "订单退款";
            // 
            // panRefundMain
            // 
            this.panRefundMain.BackColor = System.Drawing.SystemColors.Window;
            this.panRefundMain.Controls.Add(this.panRefundPassword);
            this.panRefundMain.Controls.Add(this.panRefundFee);
            this.panRefundMain.Controls.Add(this.lblSurpRefundFee);
            this.panRefundMain.Controls.Add(this.lblRefundTips);
            this.panRefundMain.Controls.Add(this.btnRefundEnter);
            this.panRefundMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panRefundMain.Location = new System.Drawing.Point(0, 34);
            this.panRefundMain.Name = "panRefundMain";
            this.panRefundMain.Size = new System.Drawing.Size(400, 256);
            this.panRefundMain.TabIndex = 9;
            this.panRefundMain.Paint += new System.Windows.Forms.PaintEventHandler(this.panRefundMain_Paint);
            this.panRefundMain.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.panRefundMain_PreviewKeyDown);
            // 
            // panRefundPassword
            // 
            this.panRefundPassword.BackColor = System.Drawing.SystemColors.Window;
            this.panRefundPassword.Controls.Add(this.picRefundPwdError);
            this.panRefundPassword.Controls.Add(this.picRefundPwdOk);
            this.panRefundPassword.Controls.Add(this.picRefundPassword);
            this.panRefundPassword.Controls.Add(this.txtRefundPwd);
            this.panRefundPassword.Location = new System.Drawing.Point(40, 108);
            this.panRefundPassword.Name = "panRefundPassword";
            this.panRefundPassword.Size = new System.Drawing.Size(320, 36);
            this.panRefundPassword.TabIndex = 2;
            this.panRefundPassword.Paint += new System.Windows.Forms.PaintEventHandler(this.panRefundPassword_Paint);
            // 
            // picRefundPwdError
            // 
            this.picRefundPwdError.BackColor = System.Drawing.SystemColors.Window;
            this.picRefundPwdError.Image = ((System.Drawing.Image)(resources.GetObject("picRefundPwdError.Image")));
            this.picRefundPwdError.Location = new System.Drawing.Point(283, 1);
            this.picRefundPwdError.Name = "picRefundPwdError";
            this.picRefundPwdError.Size = new System.Drawing.Size(36, 34);
            this.picRefundPwdError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picRefundPwdError.TabIndex = 47;
            this.picRefundPwdError.TabStop = false;
            // 
            // picRefundPwdOk
            // 
            this.picRefundPwdOk.BackColor = System.Drawing.SystemColors.Window;
            this.picRefundPwdOk.Image = ((System.Drawing.Image)(resources.GetObject("picRefundPwdOk.Image")));
            this.picRefundPwdOk.Location = new System.Drawing.Point(283, 1);
            this.picRefundPwdOk.Name = "picRefundPwdOk";
            this.picRefundPwdOk.Size = new System.Drawing.Size(36, 34);
            this.picRefundPwdOk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picRefundPwdOk.TabIndex = 45;
            this.picRefundPwdOk.TabStop = false;
            this.picRefundPwdOk.Visible = false;
            // 
            // picRefundPassword
            // 
            this.picRefundPassword.BackColor = System.Drawing.SystemColors.Window;
            this.picRefundPassword.Image = ((System.Drawing.Image)(resources.GetObject("picRefundPassword.Image")));
            this.picRefundPassword.Location = new System.Drawing.Point(1, 1);
            this.picRefundPassword.Name = "picRefundPassword";
            this.picRefundPassword.Size = new System.Drawing.Size(36, 34);
            this.picRefundPassword.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picRefundPassword.TabIndex = 44;
            this.picRefundPassword.TabStop = false;
            // 
            // txtRefundPwd
            // 
            this.txtRefundPwd.BackColor = System.Drawing.Color.White;
            this.txtRefundPwd.BorderColor = System.Drawing.Color.FromArgb(161, 161, 161);
            this.txtRefundPwd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRefundPwd.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtRefundPwd.ForeColor = System.Drawing.Color.FromArgb(161, 161, 161);
            this.txtRefundPwd.Location = new System.Drawing.Point(39, 8);
            this.txtRefundPwd.Name = "txtRefundPwd";
            this.txtRefundPwd.Size = new System.Drawing.Size(240, 22);
            this.txtRefundPwd.TabIndex = 2;
            this.txtRefundPwd.UseSystemPasswordChar = true;
            this.txtRefundPwd.WaterColor = System.Drawing.Color.FromArgb(161, 161, 161);
            this.txtRefundPwd.WaterText = "请输入退款密码";
            this.txtRefundPwd.TextChanged += new System.EventHandler(this.txtRefundPwd_TextChanged);
            this.txtRefundPwd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRefundPwd_KeyDown);
            // 
            // panRefundFee
            // 
            this.panRefundFee.BackColor = System.Drawing.SystemColors.Window;
            this.panRefundFee.Controls.Add(this.picRefundAmountError);
            this.panRefundFee.Controls.Add(this.picRefundAmountOK);
            this.panRefundFee.Controls.Add(this.picRefundAccount);
            this.panRefundFee.Controls.Add(this.txtRefundAmount);
            this.panRefundFee.Location = new System.Drawing.Point(40, 62);
            this.panRefundFee.Name = "panRefundFee";
            this.panRefundFee.Size = new System.Drawing.Size(320, 36);
            this.panRefundFee.TabIndex = 43;
            this.panRefundFee.Paint += new System.Windows.Forms.PaintEventHandler(this.panRefundFee_Paint);
            // 
            // picRefundAmountError
            // 
            this.picRefundAmountError.BackColor = System.Drawing.SystemColors.Window;
            this.picRefundAmountError.Image = ((System.Drawing.Image)(resources.GetObject("picRefundAmountError.Image")));
            this.picRefundAmountError.Location = new System.Drawing.Point(283, 1);
            this.picRefundAmountError.Name = "picRefundAmountError";
            this.picRefundAmountError.Size = new System.Drawing.Size(36, 34);
            this.picRefundAmountError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picRefundAmountError.TabIndex = 45;
            this.picRefundAmountError.TabStop = false;
            this.picRefundAmountError.Visible = false;
            // 
            // picRefundAmountOK
            // 
            this.picRefundAmountOK.BackColor = System.Drawing.SystemColors.Window;
            this.picRefundAmountOK.Image = ((System.Drawing.Image)(resources.GetObject("picRefundAmountOK.Image")));
            this.picRefundAmountOK.Location = new System.Drawing.Point(283, 1);
            this.picRefundAmountOK.Name = "picRefundAmountOK";
            this.picRefundAmountOK.Size = new System.Drawing.Size(36, 34);
            this.picRefundAmountOK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picRefundAmountOK.TabIndex = 46;
            this.picRefundAmountOK.TabStop = false;
            this.picRefundAmountOK.Visible = false;
            // 
            // picRefundAccount
            // 
            this.picRefundAccount.BackColor = System.Drawing.SystemColors.Window;
            this.picRefundAccount.Image = ((System.Drawing.Image)(resources.GetObject("picRefundAccount.Image")));
            this.picRefundAccount.Location = new System.Drawing.Point(1, 1);
            this.picRefundAccount.Name = "picRefundAccount";
            this.picRefundAccount.Size = new System.Drawing.Size(36, 34);
            this.picRefundAccount.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picRefundAccount.TabIndex = 0;
            this.picRefundAccount.TabStop = false;
            // 
            // txtRefundAmount
            // 
            this.txtRefundAmount.BackColor = System.Drawing.Color.White;
            this.txtRefundAmount.BorderColor = System.Drawing.Color.FromArgb(161, 161, 161);
            this.txtRefundAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRefundAmount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtRefundAmount.ForeColor = System.Drawing.Color.FromArgb(161, 161, 161);
            this.txtRefundAmount.Location = new System.Drawing.Point(39, 8);
            this.txtRefundAmount.Name = "txtRefundAmount";
            this.txtRefundAmount.ReadOnly = false;
            this.txtRefundAmount.Size = new System.Drawing.Size(240, 22);
            this.txtRefundAmount.TabIndex = 3;
            this.txtRefundAmount.WaterColor = System.Drawing.Color.DarkGray;
            this.txtRefundAmount.WaterText = "请输入退款金额";
            this.txtRefundAmount.TextChanged += new System.EventHandler(this.txtRefundAmount_TextChanged);
            this.txtRefundAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRefundAmount_KeyDown);
            this.txtRefundAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRefundAmount_KeyPress);
            // 
            // lblSurpRefundFee
            // 
            this.lblSurpRefundFee.AutoSize = true;
            this.lblSurpRefundFee.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblSurpRefundFee.ForeColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.lblSurpRefundFee.Location = new System.Drawing.Point(242, 24);
            this.lblSurpRefundFee.Name = "lblSurpRefundFee";
            this.lblSurpRefundFee.Size = new System.Drawing.Size(0, 21);
            this.lblSurpRefundFee.TabIndex = 22;
            // 
            // lblRefundTips
            // 
            this.lblRefundTips.AutoSize = true;
            this.lblRefundTips.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblRefundTips.ForeColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.lblRefundTips.Location = new System.Drawing.Point(37, 24);
            this.lblRefundTips.Name = "lblRefundTips";
            this.lblRefundTips.Size = new System.Drawing.Size(202, 21);
            this.lblRefundTips.TabIndex = 21;
            this.lblRefundTips.Text = "该订单最多可退款金额为：";
            // 
            // btnRefundEnter
            // 
            this.btnRefundEnter.BackColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.btnRefundEnter.DownColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.btnRefundEnter.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnRefundEnter.ForeColor = System.Drawing.Color.White;
            this.btnRefundEnter.Location = new System.Drawing.Point(40, 177);
            this.btnRefundEnter.Name = "btnRefundEnter";
            this.btnRefundEnter.Size = new System.Drawing.Size(320, 40);
            this.btnRefundEnter.TabIndex = 3;
            this.btnRefundEnter.Text = "按Enter 确认退回";
            this.btnRefundEnter.UseVisualStyleBackColor = false;
            this.btnRefundEnter.Click += new System.EventHandler(this.btnRefundEnter_Click);
            // 
            // btnRefundClose
            // 
            this.btnRefundClose.BackColor = System.Drawing.Color.Transparent;
            this.btnRefundClose.Image = ((System.Drawing.Image)(resources.GetObject("btnRefundClose.Image")));
            this.btnRefundClose.LeaveColor = System.Drawing.Color.Transparent;
            this.btnRefundClose.Location = new System.Drawing.Point(365, 0);
            this.btnRefundClose.MoveColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.btnRefundClose.Name = "btnRefundClose";
            this.btnRefundClose.Size = new System.Drawing.Size(35, 30);
            this.btnRefundClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnRefundClose.TabIndex = 10;
            this.btnRefundClose.TabStop = false;
            this.btnRefundClose.Click += new System.EventHandler(this.btnRefundClose_Click);
            // 
            // FormRefund
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(52, 64, 80);
            this.ClientSize = new System.Drawing.Size(400, 290);
            this.Controls.Add(this.btnRefundClose);
            this.Controls.Add(this.panRefundMain);
            this.Controls.Add(this.lblRefundTitle);
            this.Name = "FormRefund";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "设置中心";
            this.Load += new System.EventHandler(this.FormRefund_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormRefund_KeyDown);
            this.panRefundMain.ResumeLayout(false);
            this.panRefundMain.PerformLayout();
            this.panRefundPassword.ResumeLayout(false);
            this.panRefundPassword.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRefundPwdError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRefundPwdOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRefundPassword)).EndInit();
            this.panRefundFee.ResumeLayout(false);
            this.panRefundFee.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRefundAmountError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRefundAmountOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRefundAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefundClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblRefundTitle;
        private System.Windows.Forms.Panel panRefundMain;
        private WP_Control.WPImageButton btnRefundClose;
        public System.Windows.Forms.Label lblSurpRefundFee;
        private System.Windows.Forms.Label lblRefundTips;
        private WP_Control.WPButton btnRefundEnter;
        private System.Windows.Forms.Panel panRefundPassword;
        private System.Windows.Forms.Panel panRefundFee;
        private System.Windows.Forms.PictureBox picRefundAccount;
        private System.Windows.Forms.PictureBox picRefundPassword;
        public WP_Control.WPTextBox txtRefundAmount;
        public WP_Control.WPTextBox txtRefundPwd;
        public System.Windows.Forms.PictureBox picRefundPwdError;
        public System.Windows.Forms.PictureBox picRefundAmountError;
        public System.Windows.Forms.PictureBox picRefundAmountOK;
        public System.Windows.Forms.PictureBox picRefundPwdOk;
    }
}
