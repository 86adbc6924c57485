namespace BankPay
{
    partial class FormVIPSuccess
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVIPSuccess));
            this.timerShow = new System.Windows.Forms.Timer(this.components);
            this.labTitle = new System.Windows.Forms.Label();
            this.panMain = new System.Windows.Forms.Panel();
            this.picBarCode = new System.Windows.Forms.PictureBox();
            this.lblRefAmount = new System.Windows.Forms.Label();
            this.txVipName = new System.Windows.Forms.Label();
            this.lblRefTime = new System.Windows.Forms.Label();
            this.txtRefTime = new System.Windows.Forms.Label();
            this.picSuccTips = new System.Windows.Forms.PictureBox();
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
            this.txtVipNo = new System.Windows.Forms.Label();
            this.txtMerNo1 = new System.Windows.Forms.Label();
            this.txtMerNo = new System.Windows.Forms.Label();
            this.txtCompany = new System.Windows.Forms.Label();
            this.lblCompany = new System.Windows.Forms.Label();
            this.labEnter = new System.Windows.Forms.Label();
            this.wpImageButton1 = new WP_Control.WPImageButton();
            this.btnClose = new WP_Control.WPImageButton();
            this.picRcgTips = new System.Windows.Forms.PictureBox();
            this.panMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSuccTips)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wpImageButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRcgTips)).BeginInit();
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
            this.panMain.Controls.Add(this.picRcgTips);
            this.panMain.Controls.Add(this.picBarCode);
            this.panMain.Controls.Add(this.lblRefAmount);
            this.panMain.Controls.Add(this.txVipName);
            this.panMain.Controls.Add(this.lblRefTime);
            this.panMain.Controls.Add(this.txtRefTime);
            this.panMain.Controls.Add(this.picSuccTips);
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
            this.panMain.Controls.Add(this.txtVipNo);
            this.panMain.Controls.Add(this.txtMerNo1);
            this.panMain.Controls.Add(this.txtMerNo);
            this.panMain.Controls.Add(this.txtCompany);
            this.panMain.Controls.Add(this.lblCompany);
            this.panMain.Controls.Add(this.labEnter);
            this.panMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panMain.Location = new System.Drawing.Point(0, 28);
            this.panMain.Name = "panMain";
            this.panMain.Padding = new System.Windows.Forms.Padding(20);
            this.panMain.Size = new System.Drawing.Size(338, 532);
            this.panMain.TabIndex = 7;
            this.panMain.Paint += new System.Windows.Forms.PaintEventHandler(this.panMain_Paint);
            // 
            // picBarCode
            // 
            this.picBarCode.ErrorImage = null;
            this.picBarCode.InitialImage = null;
            this.picBarCode.Location = new System.Drawing.Point(12, 383);
            this.picBarCode.Name = "picBarCode";
            this.picBarCode.Size = new System.Drawing.Size(314, 57);
            this.picBarCode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picBarCode.TabIndex = 14;
            this.picBarCode.TabStop = false;
            // 
            // lblRefAmount
            // 
            this.lblRefAmount.AutoSize = true;
            this.lblRefAmount.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblRefAmount.ForeColor = System.Drawing.Color.Black;
            this.lblRefAmount.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRefAmount.Location = new System.Drawing.Point(16, 151);
            this.lblRefAmount.Name = "lblRefAmount";
            this.lblRefAmount.Size = new System.Drawing.Size(56, 17);
            this.lblRefAmount.TabIndex = 11;
            this.lblRefAmount.Text = "会员名称";
            this.lblRefAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txVipName
            // 
            this.txVipName.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txVipName.ForeColor = System.Drawing.Color.Black;
            this.txVipName.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txVipName.Location = new System.Drawing.Point(77, 151);
            this.txVipName.Name = "txVipName";
            this.txVipName.Size = new System.Drawing.Size(241, 20);
            this.txVipName.TabIndex = 12;
            this.txVipName.Text = "￥198.80";
            this.txVipName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRefTime
            // 
            this.lblRefTime.AutoSize = true;
            this.lblRefTime.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblRefTime.ForeColor = System.Drawing.Color.Black;
            this.lblRefTime.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRefTime.Location = new System.Drawing.Point(16, 337);
            this.lblRefTime.Name = "lblRefTime";
            this.lblRefTime.Size = new System.Drawing.Size(56, 17);
            this.lblRefTime.TabIndex = 9;
            this.lblRefTime.Text = "实收金额";
            this.lblRefTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtRefTime
            // 
            this.txtRefTime.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtRefTime.ForeColor = System.Drawing.Color.Red;
            this.txtRefTime.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtRefTime.Location = new System.Drawing.Point(77, 337);
            this.txtRefTime.Name = "txtRefTime";
            this.txtRefTime.Size = new System.Drawing.Size(241, 20);
            this.txtRefTime.TabIndex = 10;
            this.txtRefTime.Text = "￥198.80";
            this.txtRefTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // picSuccTips
            // 
            this.picSuccTips.Image = ((System.Drawing.Image)(resources.GetObject("picSuccTips.Image")));
            this.picSuccTips.Location = new System.Drawing.Point(84, 219);
            this.picSuccTips.Name = "picSuccTips";
            this.picSuccTips.Size = new System.Drawing.Size(144, 94);
            this.picSuccTips.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picSuccTips.TabIndex = 5;
            this.picSuccTips.TabStop = false;
            // 
            // btnCombineQrCode
            // 
            this.btnCombineQrCode.BackColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.btnCombineQrCode.DownColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.btnCombineQrCode.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnCombineQrCode.ForeColor = System.Drawing.Color.White;
            this.btnCombineQrCode.Location = new System.Drawing.Point(25, 456);
            this.btnCombineQrCode.Name = "btnCombineQrCode";
            this.btnCombineQrCode.Size = new System.Drawing.Size(296, 36);
            this.btnCombineQrCode.TabIndex = 4;
            this.btnCombineQrCode.Text = "按Enter打印小票";
            this.btnCombineQrCode.UseVisualStyleBackColor = false;
            this.btnCombineQrCode.Click += new System.EventHandler(this.btnCombineQrCode_Click);
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblAmount.ForeColor = System.Drawing.Color.Black;
            this.lblAmount.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAmount.Location = new System.Drawing.Point(16, 302);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(56, 17);
            this.lblAmount.TabIndex = 0;
            this.lblAmount.Text = "会员余额";
            this.lblAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblisSucc
            // 
            this.lblisSucc.AutoSize = true;
            this.lblisSucc.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblisSucc.ForeColor = System.Drawing.Color.Black;
            this.lblisSucc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblisSucc.Location = new System.Drawing.Point(16, 263);
            this.lblisSucc.Name = "lblisSucc";
            this.lblisSucc.Size = new System.Drawing.Size(44, 17);
            this.lblisSucc.TabIndex = 0;
            this.lblisSucc.Text = "收银员";
            this.lblisSucc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPayment
            // 
            this.lblPayment.AutoSize = true;
            this.lblPayment.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblPayment.ForeColor = System.Drawing.Color.Black;
            this.lblPayment.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPayment.Location = new System.Drawing.Point(16, 225);
            this.lblPayment.Name = "lblPayment";
            this.lblPayment.Size = new System.Drawing.Size(56, 17);
            this.lblPayment.TabIndex = 0;
            this.lblPayment.Text = "支付方式";
            this.lblPayment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblTime.ForeColor = System.Drawing.Color.Black;
            this.lblTime.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTime.Location = new System.Drawing.Point(16, 188);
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
            this.lblPaymentNo.Text = "会员卡号";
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
            this.txtAmount.Location = new System.Drawing.Point(77, 302);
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
            this.txtisSucc.Location = new System.Drawing.Point(77, 263);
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
            this.txtPayment.Location = new System.Drawing.Point(77, 225);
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
            this.txtTime.Location = new System.Drawing.Point(77, 188);
            this.txtTime.Name = "txtTime";
            this.txtTime.Size = new System.Drawing.Size(241, 20);
            this.txtTime.TabIndex = 0;
            this.txtTime.Text = "2016/11/28 12:16:56";
            this.txtTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVipNo
            // 
            this.txtVipNo.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtVipNo.ForeColor = System.Drawing.Color.Black;
            this.txtVipNo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtVipNo.Location = new System.Drawing.Point(77, 116);
            this.txtVipNo.Name = "txtVipNo";
            this.txtVipNo.Size = new System.Drawing.Size(241, 20);
            this.txtVipNo.TabIndex = 0;
            this.txtVipNo.Text = "10002810282020160156123456781000";
            this.txtVipNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.txtCompany.Text = "示例商户";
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
            this.labEnter.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.labEnter.Location = new System.Drawing.Point(48, 500);
            this.labEnter.Name = "labEnter";
            this.labEnter.Size = new System.Drawing.Size(248, 20);
            this.labEnter.TabIndex = 2;
            this.labEnter.Text = "(按Alt+F1键直接跳过打印关闭窗口)";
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
            this.wpImageButton1.TabIndex = 9;
            this.wpImageButton1.TabStop = false;
            this.wpImageButton1.Click += new System.EventHandler(this.wpImageButton1_Click);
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
            // picRcgTips
            // 
            this.picRcgTips.Image = ((System.Drawing.Image)(resources.GetObject("picRcgTips.Image")));
            this.picRcgTips.Location = new System.Drawing.Point(84, 219);
            this.picRcgTips.Name = "picRcgTips";
            this.picRcgTips.Size = new System.Drawing.Size(144, 94);
            this.picRcgTips.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picRcgTips.TabIndex = 15;
            this.picRcgTips.TabStop = false;
            this.picRcgTips.Visible = false;
            // 
            // FormVIPSuccess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(115, 127, 143);
            this.ClientSize = new System.Drawing.Size(338, 560);
            this.Controls.Add(this.wpImageButton1);
            this.Controls.Add(this.labTitle);
            this.Controls.Add(this.panMain);
            this.Controls.Add(this.btnClose);
            this.KeyPreview = true;
            this.Name = "FormVIPSuccess";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "提示";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FormVIPSuccess_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormVIPSuccess_KeyDown);
            this.panMain.ResumeLayout(false);
            this.panMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSuccTips)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wpImageButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRcgTips)).EndInit();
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
        private System.Windows.Forms.Label txtVipNo;
        private System.Windows.Forms.Label txtMerNo1;
        private System.Windows.Forms.Label txtMerNo;
        private System.Windows.Forms.Label txtCompany;
        private WP_Control.WPImageButton wpImageButton1;
        private System.Windows.Forms.PictureBox picSuccTips;
        private System.Windows.Forms.PictureBox picBarCode;
        private System.Windows.Forms.Label lblRefAmount;
        private System.Windows.Forms.Label txVipName;
        private System.Windows.Forms.Label lblRefTime;
        private System.Windows.Forms.Label txtRefTime;
        private System.Windows.Forms.PictureBox picRcgTips;
    }
}
