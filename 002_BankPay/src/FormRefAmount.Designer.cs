namespace BankPay
{
    partial class FormRefAmount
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRefAmount));
            this.timerShow = new System.Windows.Forms.Timer(this.components);
            this.labTitle = new System.Windows.Forms.Label();
            this.panMain = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblRefAmount = new System.Windows.Forms.Label();
            this.panCombineRef = new System.Windows.Forms.Panel();
            this.txtRefPwd = new WP_Control.WPTextBox();
            this.btnCombineQrCode = new WP_Control.WPButton();
            this.lblAmount = new System.Windows.Forms.Label();
            this.lblisSucc = new System.Windows.Forms.Label();
            this.lblPayment = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.lblPaymentNo = new System.Windows.Forms.Label();
            this.lblMerNo1 = new System.Windows.Forms.Label();
            this.lblMerNo = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.Label();
            this.txtisSucc = new System.Windows.Forms.Label();
            this.txtPayment = new System.Windows.Forms.Label();
            this.txtTime = new System.Windows.Forms.Label();
            this.txtPaymentNo = new System.Windows.Forms.Label();
            this.txtMerNo1 = new System.Windows.Forms.Label();
            this.txtMerNo = new System.Windows.Forms.Label();
            this.txtCompany = new System.Windows.Forms.Label();
            this.lblCompany = new System.Windows.Forms.Label();
            this.labEnter = new System.Windows.Forms.Label();
            this.btnClose = new WP_Control.WPImageButton();
            this.wpImageButton1 = new WP_Control.WPImageButton();
            this.panMain.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panCombineRef.SuspendLayout();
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
            this.labTitle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.labTitle.ForeColor = System.Drawing.Color.White;
            this.labTitle.Location = new System.Drawing.Point(15, 5);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(65, 20);
            this.labTitle.TabIndex = 8;
            this.labTitle.Text = "收款提示";
            // 
            // panMain
            // 
            this.panMain.BackColor = System.Drawing.Color.White;
            this.panMain.Controls.Add(this.panel1);
            this.panMain.Controls.Add(this.panCombineRef);
            this.panMain.Controls.Add(this.btnCombineQrCode);
            this.panMain.Controls.Add(this.lblAmount);
            this.panMain.Controls.Add(this.lblisSucc);
            this.panMain.Controls.Add(this.lblPayment);
            this.panMain.Controls.Add(this.lblTime);
            this.panMain.Controls.Add(this.lblPaymentNo);
            this.panMain.Controls.Add(this.lblMerNo1);
            this.panMain.Controls.Add(this.lblMerNo);
            this.panMain.Controls.Add(this.txtAmount);
            this.panMain.Controls.Add(this.txtisSucc);
            this.panMain.Controls.Add(this.txtPayment);
            this.panMain.Controls.Add(this.txtTime);
            this.panMain.Controls.Add(this.txtPaymentNo);
            this.panMain.Controls.Add(this.txtMerNo1);
            this.panMain.Controls.Add(this.txtMerNo);
            this.panMain.Controls.Add(this.txtCompany);
            this.panMain.Controls.Add(this.lblCompany);
            this.panMain.Controls.Add(this.labEnter);
            this.panMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panMain.Location = new System.Drawing.Point(0, 28);
            this.panMain.Name = "panMain";
            this.panMain.Padding = new System.Windows.Forms.Padding(20);
            this.panMain.Size = new System.Drawing.Size(335, 497);
            this.panMain.TabIndex = 7;
            this.panMain.Paint += new System.Windows.Forms.PaintEventHandler(this.panMain_Paint);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lblRefAmount);
            this.panel1.Location = new System.Drawing.Point(19, 310);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(299, 39);
            this.panel1.TabIndex = 74;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(6, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "退款金额";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRefAmount
            // 
            this.lblRefAmount.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblRefAmount.ForeColor = System.Drawing.Color.Red;
            this.lblRefAmount.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRefAmount.Location = new System.Drawing.Point(76, 6);
            this.lblRefAmount.Name = "lblRefAmount";
            this.lblRefAmount.Size = new System.Drawing.Size(176, 29);
            this.lblRefAmount.TabIndex = 0;
            this.lblRefAmount.Text = "￥198.80";
            this.lblRefAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panCombineRef
            // 
            this.panCombineRef.BackColor = System.Drawing.SystemColors.Window;
            this.panCombineRef.Controls.Add(this.txtRefPwd);
            this.panCombineRef.Location = new System.Drawing.Point(19, 361);
            this.panCombineRef.Name = "panCombineRef";
            this.panCombineRef.Size = new System.Drawing.Size(299, 39);
            this.panCombineRef.TabIndex = 74;
            this.panCombineRef.Paint += new System.Windows.Forms.PaintEventHandler(this.panCombineRef_Paint);
            // 
            // txtRefPwd
            // 
            this.txtRefPwd.BackColor = System.Drawing.Color.White;
            this.txtRefPwd.BorderColor = System.Drawing.SystemColors.Window;
            this.txtRefPwd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRefPwd.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRefPwd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.txtRefPwd.Location = new System.Drawing.Point(10, 10);
            this.txtRefPwd.Name = "txtRefPwd";
            this.txtRefPwd.Size = new System.Drawing.Size(283, 19);
            this.txtRefPwd.TabIndex = 1;
            this.txtRefPwd.UseSystemPasswordChar = true;
            this.txtRefPwd.WaterColor = System.Drawing.Color.DarkGray;
            this.txtRefPwd.WaterText = "请输入退款密码";
            this.txtRefPwd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRefPwd_KeyDown);
            // 
            // btnCombineQrCode
            // 
            this.btnCombineQrCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnCombineQrCode.DownColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnCombineQrCode.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnCombineQrCode.ForeColor = System.Drawing.Color.White;
            this.btnCombineQrCode.Location = new System.Drawing.Point(19, 412);
            this.btnCombineQrCode.Name = "btnCombineQrCode";
            this.btnCombineQrCode.Size = new System.Drawing.Size(299, 36);
            this.btnCombineQrCode.TabIndex = 4;
            this.btnCombineQrCode.Text = "按Enter确认退款";
            this.btnCombineQrCode.UseVisualStyleBackColor = false;
            this.btnCombineQrCode.Click += new System.EventHandler(this.btnCombineQrCode_Click);
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblAmount.ForeColor = System.Drawing.Color.Black;
            this.lblAmount.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAmount.Location = new System.Drawing.Point(16, 269);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(56, 17);
            this.lblAmount.TabIndex = 0;
            this.lblAmount.Text = "实收金额";
            this.lblAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblisSucc
            // 
            this.lblisSucc.AutoSize = true;
            this.lblisSucc.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblisSucc.ForeColor = System.Drawing.Color.Black;
            this.lblisSucc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblisSucc.Location = new System.Drawing.Point(16, 231);
            this.lblisSucc.Name = "lblisSucc";
            this.lblisSucc.Size = new System.Drawing.Size(56, 17);
            this.lblisSucc.TabIndex = 0;
            this.lblisSucc.Text = "交易状态";
            this.lblisSucc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPayment
            // 
            this.lblPayment.AutoSize = true;
            this.lblPayment.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblPayment.ForeColor = System.Drawing.Color.Black;
            this.lblPayment.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPayment.Location = new System.Drawing.Point(16, 193);
            this.lblPayment.Name = "lblPayment";
            this.lblPayment.Size = new System.Drawing.Size(56, 17);
            this.lblPayment.TabIndex = 0;
            this.lblPayment.Text = "交易方式";
            this.lblPayment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblTime.ForeColor = System.Drawing.Color.Black;
            this.lblTime.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTime.Location = new System.Drawing.Point(16, 156);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(56, 17);
            this.lblTime.TabIndex = 0;
            this.lblTime.Text = "交易时间";
            this.lblTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPaymentNo
            // 
            this.lblPaymentNo.AutoSize = true;
            this.lblPaymentNo.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblPaymentNo.ForeColor = System.Drawing.Color.Black;
            this.lblPaymentNo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPaymentNo.Location = new System.Drawing.Point(16, 116);
            this.lblPaymentNo.Name = "lblPaymentNo";
            this.lblPaymentNo.Size = new System.Drawing.Size(56, 17);
            this.lblPaymentNo.TabIndex = 0;
            this.lblPaymentNo.Text = "支付单号";
            this.lblPaymentNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMerNo1
            // 
            this.lblMerNo1.AutoSize = true;
            this.lblMerNo1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblMerNo1.ForeColor = System.Drawing.Color.Black;
            this.lblMerNo1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMerNo1.Location = new System.Drawing.Point(16, 82);
            this.lblMerNo1.Name = "lblMerNo1";
            this.lblMerNo1.Size = new System.Drawing.Size(56, 17);
            this.lblMerNo1.TabIndex = 0;
            this.lblMerNo1.Text = "商户单号";
            this.lblMerNo1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMerNo
            // 
            this.lblMerNo.AutoSize = true;
            this.lblMerNo.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblMerNo.ForeColor = System.Drawing.Color.Black;
            this.lblMerNo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMerNo.Location = new System.Drawing.Point(16, 49);
            this.lblMerNo.Name = "lblMerNo";
            this.lblMerNo.Size = new System.Drawing.Size(44, 17);
            this.lblMerNo.TabIndex = 0;
            this.lblMerNo.Text = "商户号";
            this.lblMerNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAmount
            // 
            this.txtAmount.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtAmount.ForeColor = System.Drawing.Color.Black;
            this.txtAmount.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAmount.Location = new System.Drawing.Point(77, 269);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(241, 20);
            this.txtAmount.TabIndex = 0;
            this.txtAmount.Text = "￥198.80";
            this.txtAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtisSucc
            // 
            this.txtisSucc.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtisSucc.ForeColor = System.Drawing.Color.Black;
            this.txtisSucc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtisSucc.Location = new System.Drawing.Point(77, 231);
            this.txtisSucc.Name = "txtisSucc";
            this.txtisSucc.Size = new System.Drawing.Size(241, 20);
            this.txtisSucc.TabIndex = 0;
            this.txtisSucc.Text = "收款成功";
            this.txtisSucc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPayment
            // 
            this.txtPayment.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtPayment.ForeColor = System.Drawing.Color.Black;
            this.txtPayment.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPayment.Location = new System.Drawing.Point(77, 193);
            this.txtPayment.Name = "txtPayment";
            this.txtPayment.Size = new System.Drawing.Size(241, 20);
            this.txtPayment.TabIndex = 0;
            this.txtPayment.Text = "支付宝主扫";
            this.txtPayment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTime
            // 
            this.txtTime.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtTime.ForeColor = System.Drawing.Color.Black;
            this.txtTime.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTime.Location = new System.Drawing.Point(77, 156);
            this.txtTime.Name = "txtTime";
            this.txtTime.Size = new System.Drawing.Size(241, 20);
            this.txtTime.TabIndex = 0;
            this.txtTime.Text = "2016/11/28 12:16:56";
            this.txtTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPaymentNo
            // 
            this.txtPaymentNo.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtPaymentNo.ForeColor = System.Drawing.Color.Black;
            this.txtPaymentNo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPaymentNo.Location = new System.Drawing.Point(77, 116);
            this.txtPaymentNo.Name = "txtPaymentNo";
            this.txtPaymentNo.Size = new System.Drawing.Size(241, 20);
            this.txtPaymentNo.TabIndex = 0;
            this.txtPaymentNo.Text = "10002810282020160156123456781000";
            this.txtPaymentNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMerNo1
            // 
            this.txtMerNo1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtMerNo1.ForeColor = System.Drawing.Color.Black;
            this.txtMerNo1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMerNo1.Location = new System.Drawing.Point(77, 82);
            this.txtMerNo1.Name = "txtMerNo1";
            this.txtMerNo1.Size = new System.Drawing.Size(241, 20);
            this.txtMerNo1.TabIndex = 0;
            this.txtMerNo1.Text = "10002810282020160156123456781000";
            this.txtMerNo1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMerNo
            // 
            this.txtMerNo.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtMerNo.ForeColor = System.Drawing.Color.Black;
            this.txtMerNo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMerNo.Location = new System.Drawing.Point(77, 49);
            this.txtMerNo.Name = "txtMerNo";
            this.txtMerNo.Size = new System.Drawing.Size(241, 20);
            this.txtMerNo.TabIndex = 0;
            this.txtMerNo.Text = "10014956";
            this.txtMerNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCompany
            // 
            this.txtCompany.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCompany.ForeColor = System.Drawing.Color.Black;
            this.txtCompany.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCompany.Location = new System.Drawing.Point(77, 17);
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Size = new System.Drawing.Size(241, 20);
            this.txtCompany.TabIndex = 0;
            this.txtCompany.Text = "示例商贸有限公司";
            this.txtCompany.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCompany
            // 
            this.lblCompany.AutoSize = true;
            this.lblCompany.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblCompany.ForeColor = System.Drawing.Color.Black;
            this.lblCompany.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCompany.Location = new System.Drawing.Point(16, 17);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(56, 17);
            this.lblCompany.TabIndex = 0;
            this.lblCompany.Text = "商户名称";
            this.lblCompany.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labEnter
            // 
            this.labEnter.AutoSize = true;
            this.labEnter.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labEnter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.labEnter.Location = new System.Drawing.Point(48, 456);
            this.labEnter.Name = "labEnter";
            this.labEnter.Size = new System.Drawing.Size(248, 20);
            this.labEnter.TabIndex = 2;
            this.labEnter.Text = "(按Alt+F1键直接跳过退款关闭窗口)";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.LeaveColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(365, 0);
            this.btnClose.MoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(150)))), ((int)(((byte)(246)))));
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
            this.wpImageButton1.MoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(150)))), ((int)(((byte)(246)))));
            this.wpImageButton1.Name = "wpImageButton1";
            this.wpImageButton1.Size = new System.Drawing.Size(35, 29);
            this.wpImageButton1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.wpImageButton1.TabIndex = 9;
            this.wpImageButton1.TabStop = false;
            this.wpImageButton1.Click += new System.EventHandler(this.wpImageButton1_Click);
            // 
            // FormRefAmount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(127)))), ((int)(((byte)(143)))));
            this.ClientSize = new System.Drawing.Size(335, 525);
            this.Controls.Add(this.wpImageButton1);
            this.Controls.Add(this.labTitle);
            this.Controls.Add(this.panMain);
            this.Controls.Add(this.btnClose);
            this.KeyPreview = true;
            this.Name = "FormRefAmount";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "提示";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FormRefAmount_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormRefAmount_KeyDown);
            this.panMain.ResumeLayout(false);
            this.panMain.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panCombineRef.ResumeLayout(false);
            this.panCombineRef.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wpImageButton1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private WP_Control.WPImageButton btnClose;
        private System.Windows.Forms.Panel panMain;
        private System.Windows.Forms.Label labTitle;
        private System.Windows.Forms.Timer timerShow;
        public System.Windows.Forms.Label labEnter;
        private WP_Control.WPButton btnCombineQrCode;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.Label lblPaymentNo;
        private System.Windows.Forms.Label lblMerNo1;
        private System.Windows.Forms.Label lblMerNo;
        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.Label lblisSucc;
        private System.Windows.Forms.Label lblPayment;
        private System.Windows.Forms.Label txtAmount;
        private System.Windows.Forms.Label txtisSucc;
        private System.Windows.Forms.Label txtPayment;
        private System.Windows.Forms.Label txtTime;
        private System.Windows.Forms.Label txtPaymentNo;
        private System.Windows.Forms.Label txtMerNo1;
        private System.Windows.Forms.Label txtMerNo;
        private System.Windows.Forms.Label txtCompany;
        private WP_Control.WPImageButton wpImageButton1;
        private System.Windows.Forms.Panel panCombineRef;
        private WP_Control.WPTextBox txtRefPwd;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblRefAmount;
    }
}
