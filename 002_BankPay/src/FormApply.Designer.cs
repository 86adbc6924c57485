namespace BankPay
{
    partial class FormApply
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormApply));
            this.btnClose = new WP_Control.WPImageButton();
            this.labTitle = new System.Windows.Forms.Label();
            this.panMain = new System.Windows.Forms.Panel();
            this.txtRemark = new System.Windows.Forms.RichTextBox();
            this.labTip = new System.Windows.Forms.Label();
            this.lblRemark = new System.Windows.Forms.Label();
            this.btnSubmit = new WP_Control.WPButton();
            this.txtAddress = new WP_Control.WPTextBox();
            this.txtCompany = new WP_Control.WPTextBox();
            this.txtTel = new WP_Control.WPTextBox();
            this.txtContact = new WP_Control.WPTextBox();
            this.labAddress = new System.Windows.Forms.Label();
            this.labCompany = new System.Windows.Forms.Label();
            this.labTel = new System.Windows.Forms.Label();
            this.labContact = new System.Windows.Forms.Label();
            this.wpImageButton1 = new WP_Control.WPImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            this.panMain.SuspendLayout();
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
            this.btnClose.TabIndex = 7;
            this.btnClose.TabStop = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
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
            this.labTitle.Text = "帐号申请";
            // 
            // panMain
            // 
            this.panMain.BackColor = System.Drawing.Color.White;
            this.panMain.Controls.Add(this.txtRemark);
            this.panMain.Controls.Add(this.labTip);
            this.panMain.Controls.Add(this.lblRemark);
            this.panMain.Controls.Add(this.btnSubmit);
            this.panMain.Controls.Add(this.txtAddress);
            this.panMain.Controls.Add(this.txtCompany);
            this.panMain.Controls.Add(this.txtTel);
            this.panMain.Controls.Add(this.txtContact);
            this.panMain.Controls.Add(this.labAddress);
            this.panMain.Controls.Add(this.labCompany);
            this.panMain.Controls.Add(this.labTel);
            this.panMain.Controls.Add(this.labContact);
            this.panMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panMain.Location = new System.Drawing.Point(0, 34);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(338, 376);
            this.panMain.TabIndex = 9;
            this.panMain.Paint += new System.Windows.Forms.PaintEventHandler(this.panMain_Paint);
            // 
            // txtRemark
            // 
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemark.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.txtRemark.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txtRemark.Location = new System.Drawing.Point(22, 190);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(304, 116);
            this.txtRemark.TabIndex = 4;
            this.txtRemark.Text = "";
            // 
            // labTip
            // 
            this.labTip.AutoSize = true;
            this.labTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.labTip.ForeColor = System.Drawing.Color.DarkGray;
            this.labTip.Location = new System.Drawing.Point(94, 165);
            this.labTip.Name = "labTip";
            this.labTip.Size = new System.Drawing.Size(177, 20);
            this.labTip.TabIndex = 13;
            this.labTip.Text = "请在下框输入其它备注信息";
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.lblRemark.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblRemark.ForeColor = System.Drawing.Color.FromArgb(50, 51, 53);
            this.lblRemark.Location = new System.Drawing.Point(17, 165);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(79, 20);
            this.lblRemark.TabIndex = 13;
            this.lblRemark.Text = "备注信息：";
            // 
            // btnSubmit
            // 
            this.btnSubmit.BackColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.btnSubmit.DownColor = System.Drawing.Color.FromArgb(212, 216, 219);
            this.btnSubmit.Enabled = false;
            this.btnSubmit.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSubmit.ForeColor = System.Drawing.Color.White;
            this.btnSubmit.Location = new System.Drawing.Point(22, 318);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(304, 30);
            this.btnSubmit.TabIndex = 5;
            this.btnSubmit.Text = "提交";
            this.btnSubmit.UseVisualStyleBackColor = false;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // txtAddress
            // 
            this.txtAddress.BackColor = System.Drawing.Color.White;
            this.txtAddress.BorderColor = System.Drawing.Color.FromArgb(212, 216, 219);
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddress.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.txtAddress.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txtAddress.Location = new System.Drawing.Point(98, 91);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(228, 25);
            this.txtAddress.TabIndex = 2;
            this.txtAddress.WaterColor = System.Drawing.Color.DarkGray;
            this.txtAddress.WaterText = "请再次输入公司地址";
            this.txtAddress.TextChanged += new System.EventHandler(this.txtAddress_TextChanged);
            this.txtAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAddress_KeyDown);
            // 
            // txtCompany
            // 
            this.txtCompany.BackColor = System.Drawing.Color.White;
            this.txtCompany.BorderColor = System.Drawing.Color.FromArgb(212, 216, 219);
            this.txtCompany.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCompany.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.txtCompany.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txtCompany.Location = new System.Drawing.Point(98, 55);
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Size = new System.Drawing.Size(228, 25);
            this.txtCompany.TabIndex = 1;
            this.txtCompany.WaterColor = System.Drawing.Color.DarkGray;
            this.txtCompany.WaterText = "请在此输入公司名称";
            this.txtCompany.TextChanged += new System.EventHandler(this.txtCompany_TextChanged);
            this.txtCompany.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCompany_KeyDown);
            // 
            // txtTel
            // 
            this.txtTel.BackColor = System.Drawing.Color.White;
            this.txtTel.BorderColor = System.Drawing.Color.FromArgb(212, 216, 219);
            this.txtTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTel.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.txtTel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txtTel.Location = new System.Drawing.Point(98, 127);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(228, 25);
            this.txtTel.TabIndex = 3;
            this.txtTel.WaterColor = System.Drawing.Color.DarkGray;
            this.txtTel.WaterText = "请在此输入联系电话";
            this.txtTel.TextChanged += new System.EventHandler(this.txtTel_TextChanged);
            this.txtTel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTel_KeyDown);
            // 
            // txtContact
            // 
            this.txtContact.BackColor = System.Drawing.Color.White;
            this.txtContact.BorderColor = System.Drawing.Color.FromArgb(212, 216, 219);
            this.txtContact.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtContact.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.txtContact.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txtContact.Location = new System.Drawing.Point(98, 18);
            this.txtContact.Name = "txtContact";
            this.txtContact.Size = new System.Drawing.Size(228, 25);
            this.txtContact.TabIndex = 0;
            this.txtContact.WaterColor = System.Drawing.Color.DarkGray;
            this.txtContact.WaterText = "请在此输入用户姓名";
            this.txtContact.TextChanged += new System.EventHandler(this.txtContact_TextChanged);
            this.txtContact.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtContact_KeyDown);
            // 
            // labAddress
            // 
            this.labAddress.AutoSize = true;
            this.labAddress.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.labAddress.ForeColor = System.Drawing.Color.FromArgb(50, 51, 53);
            this.labAddress.Location = new System.Drawing.Point(17, 93);
            this.labAddress.Name = "labAddress";
            this.labAddress.Size = new System.Drawing.Size(79, 20);
            this.labAddress.TabIndex = 7;
            this.labAddress.Text = "公司地址：";
            // 
            // labCompany
            // 
            this.labCompany.AutoSize = true;
            this.labCompany.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.labCompany.ForeColor = System.Drawing.Color.FromArgb(50, 51, 53);
            this.labCompany.Location = new System.Drawing.Point(17, 58);
            this.labCompany.Name = "labCompany";
            this.labCompany.Size = new System.Drawing.Size(79, 20);
            this.labCompany.TabIndex = 6;
            this.labCompany.Text = "公司名称：";
            // 
            // labTel
            // 
            this.labTel.AutoSize = true;
            this.labTel.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.labTel.ForeColor = System.Drawing.Color.FromArgb(50, 51, 53);
            this.labTel.Location = new System.Drawing.Point(17, 129);
            this.labTel.Name = "labTel";
            this.labTel.Size = new System.Drawing.Size(79, 20);
            this.labTel.TabIndex = 5;
            this.labTel.Text = "联系电话：";
            // 
            // labContact
            // 
            this.labContact.AutoSize = true;
            this.labContact.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.labContact.ForeColor = System.Drawing.Color.FromArgb(50, 51, 53);
            this.labContact.Location = new System.Drawing.Point(17, 21);
            this.labContact.Name = "labContact";
            this.labContact.Size = new System.Drawing.Size(79, 20);
            this.labContact.TabIndex = 4;
            this.labContact.Text = "用户姓名：";
            // 
            // wpImageButton1
            // 
            this.wpImageButton1.BackColor = System.Drawing.Color.Transparent;
            this.wpImageButton1.Image = ((System.Drawing.Image)(resources.GetObject("wpImageButton1.Image")));
            this.wpImageButton1.LeaveColor = System.Drawing.Color.Transparent;
            this.wpImageButton1.Location = new System.Drawing.Point(303, 3);
            this.wpImageButton1.MoveColor = System.Drawing.Color.FromArgb(6, 150, 246);
            this.wpImageButton1.Name = "wpImageButton1";
            this.wpImageButton1.Size = new System.Drawing.Size(35, 29);
            this.wpImageButton1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.wpImageButton1.TabIndex = 10;
            this.wpImageButton1.TabStop = false;
            this.wpImageButton1.Click += new System.EventHandler(this.wpImageButton1_Click);
            // 
            // FormApply
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(115, 126, 142);
            this.ClientSize = new System.Drawing.Size(338, 410);
            this.Controls.Add(this.wpImageButton1);
            this.Controls.Add(this.panMain);
            this.Controls.Add(this.labTitle);
            this.Controls.Add(this.btnClose);
            this.Name = "FormApply";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "云支付-帐号申请";
            this.Load += new System.EventHandler(this.FormApply_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            this.panMain.ResumeLayout(false);
            this.panMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wpImageButton1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private WP_Control.WPImageButton btnClose;
        private System.Windows.Forms.Label labTitle;
        private System.Windows.Forms.Panel panMain;
        private System.Windows.Forms.Label labAddress;
        private System.Windows.Forms.Label labCompany;
        private System.Windows.Forms.Label labTel;
        private System.Windows.Forms.Label labContact;
        private WP_Control.WPTextBox txtAddress;
        private WP_Control.WPTextBox txtCompany;
        private WP_Control.WPTextBox txtTel;
        private WP_Control.WPTextBox txtContact;
        private WP_Control.WPButton btnSubmit;
        private System.Windows.Forms.Label labTip;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.RichTextBox txtRemark;
        private WP_Control.WPImageButton wpImageButton1;
    }
}
