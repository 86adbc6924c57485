namespace BankPay
{
    partial class FormSet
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSet));
            this.panMain = new System.Windows.Forms.Panel();
            this.panRight = new System.Windows.Forms.Panel();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tap_1AccountInfo = new System.Windows.Forms.TabPage();
            this.labResult = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.wpButton1 = new WP_Control.WPButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txtIp = new System.Windows.Forms.TextBox();
            this.btnLogOut = new WP_Control.WPButton();
            this.lbl1TecTel = new System.Windows.Forms.Label();
            this.lbl1LoginName = new System.Windows.Forms.Label();
            this.lbl1TecSurport = new System.Windows.Forms.Label();
            this.lbl1RegTime = new System.Windows.Forms.Label();
            this.lbl1CashierName = new System.Windows.Forms.Label();
            this.lbl1StoreName = new System.Windows.Forms.Label();
            this.lbl1TecTelTitle = new System.Windows.Forms.Label();
            this.lbl1CompanyName = new System.Windows.Forms.Label();
            this.lbl1TecSurportTitle = new System.Windows.Forms.Label();
            this.lbl1LoginNameTitle = new System.Windows.Forms.Label();
            this.lbl1RegTimeTitle = new System.Windows.Forms.Label();
            this.lbl1CashierTitle = new System.Windows.Forms.Label();
            this.lbl1StoreTitle = new System.Windows.Forms.Label();
            this.lbl1CompanyTitle = new System.Windows.Forms.Label();
            this.tap_2set = new System.Windows.Forms.TabPage();
            this.chk2SetAutoLogin = new WP_Control.WPCheckBox();
            this.nud2Time = new System.Windows.Forms.NumericUpDown();
            this.lbl2TipsTitle = new System.Windows.Forms.Label();
            this.txt2Keys = new WP_Control.WPTextBox();
            this.btn2Cancel = new WP_Control.WPButton();
            this.btn2Save = new WP_Control.WPButton();
            this.lab2Area = new System.Windows.Forms.Label();
            this.btn2Area = new WP_Control.WPButton();
            this.chk2Key = new WP_Control.WPCheckBox();
            this.chk2Print = new WP_Control.WPCheckBox();
            this.chk2Auto = new WP_Control.WPCheckBox();
            this.chk2Plugin = new WP_Control.WPCheckBox();
            this.chk2Form = new WP_Control.WPCheckBox();
            this.chk2Run = new WP_Control.WPCheckBox();
            this.tap_3Inte = new System.Windows.Forms.TabPage();
            this.tap_4run = new System.Windows.Forms.TabPage();
            this.pan4Data = new System.Windows.Forms.Panel();
            this.dgv4Data = new System.Windows.Forms.DataGridView();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStep = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTimer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEdit = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colDelete = new System.Windows.Forms.DataGridViewLinkColumn();
            this.btn4Reset = new WP_Control.WPButton();
            this.btn4Submit = new WP_Control.WPButton();
            this.num4Timer = new System.Windows.Forms.NumericUpDown();
            this.num4Sort = new System.Windows.Forms.NumericUpDown();
            this.lab4Timer = new System.Windows.Forms.Label();
            this.lab4Sort = new System.Windows.Forms.Label();
            this.box4Type = new System.Windows.Forms.GroupBox();
            this.txt4Key = new WP_Control.WPTextBox();
            this.lab4Key = new System.Windows.Forms.Label();
            this.lab4MouseArea = new System.Windows.Forms.Label();
            this.btn4MouseArea = new WP_Control.WPButton();
            this.rb4_type2 = new WP_Control.WPRadioButton();
            this.rb4_type1 = new WP_Control.WPRadioButton();
            this.box4Step = new System.Windows.Forms.GroupBox();
            this.rb4_step2 = new WP_Control.WPRadioButton();
            this.rb4_step1 = new WP_Control.WPRadioButton();
            this.txt4Name = new WP_Control.WPTextBox();
            this.lab4Name = new System.Windows.Forms.Label();
            this.tap_5HotKey = new System.Windows.Forms.TabPage();
            this.tap_6safe = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl6RefundPwdTitle = new System.Windows.Forms.Label();
            this.lbl6PwdTitle = new System.Windows.Forms.Label();
            this.txt6ReRefundPwd = new WP_Control.WPTextBox();
            this.txt6Repeat = new WP_Control.WPTextBox();
            this.txt6NewRefundPwd = new WP_Control.WPTextBox();
            this.btn6CancelModPwd = new WP_Control.WPButton();
            this.txt6OldRefundPwd = new WP_Control.WPTextBox();
            this.txt6New = new WP_Control.WPTextBox();
            this.txt6Pwd = new WP_Control.WPTextBox();
            this.lbl6ReRefundPwd = new System.Windows.Forms.Label();
            this.btnUpdate = new WP_Control.WPButton();
            this.lbl6RePwd = new System.Windows.Forms.Label();
            this.lbl6NewRefundPwd = new System.Windows.Forms.Label();
            this.btn6CancelModRefundPwd = new WP_Control.WPButton();
            this.lbl6NewPwd = new System.Windows.Forms.Label();
            this.lbl6OldRefundPwd = new System.Windows.Forms.Label();
            this.btn6ModRefundPwd = new WP_Control.WPButton();
            this.lbl6OldPwd = new System.Windows.Forms.Label();
            this.tap_7About = new System.Windows.Forms.TabPage();
            this.linkLab7SiteUrl = new System.Windows.Forms.LinkLabel();
            this.lbl7TecTel = new System.Windows.Forms.Label();
            this.lbl7Vesion = new System.Windows.Forms.Label();
            this.lbl7TecSurport = new System.Windows.Forms.Label();
            this.lbl7CompanyName = new System.Windows.Forms.Label();
            this.lbl7TecTelTitle = new System.Windows.Forms.Label();
            this.lbl7VersionTitle = new System.Windows.Forms.Label();
            this.lbl7TecSurportTitle = new System.Windows.Forms.Label();
            this.lbl7SiteUrlTitle = new System.Windows.Forms.Label();
            this.lbl7CompanyTitle = new System.Windows.Forms.Label();
            this.panLeft = new System.Windows.Forms.Panel();
            this.panLeftMenu = new System.Windows.Forms.Panel();
            this.img_AccountInfo = new WP_Control.WPImage();
            this.img_set = new WP_Control.WPImage();
            this.img_About = new WP_Control.WPImage();
            this.img_safe = new WP_Control.WPImage();
            this.img_HotKey = new WP_Control.WPImage();
            this.img_run = new WP_Control.WPImage();
            this.img_SysInte = new WP_Control.WPImage();
            this.btnClose = new WP_Control.WPImageButton();
            this.btnClearCache = new WP_Control.WPButton();
            this.panMain.SuspendLayout();
            this.panRight.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tap_1AccountInfo.SuspendLayout();
            this.tap_2set.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud2Time)).BeginInit();
            this.tap_4run.SuspendLayout();
            this.pan4Data.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv4Data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num4Timer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num4Sort)).BeginInit();
            this.box4Type.SuspendLayout();
            this.box4Step.SuspendLayout();
            this.tap_6safe.SuspendLayout();
            this.tap_7About.SuspendLayout();
            this.panLeft.SuspendLayout();
            this.panLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            this.SuspendLayout();
            // 
            // panMain
            // 
            this.panMain.BackColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.panMain.Controls.Add(this.panRight);
            this.panMain.Location = new System.Drawing.Point(160, 34);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(640, 566);
            this.panMain.TabIndex = 4;
            // 
            // panRight
            // 
            this.panRight.BackColor = System.Drawing.Color.White;
            this.panRight.Controls.Add(this.tabMain);
            this.panRight.Location = new System.Drawing.Point(12, 12);
            this.panRight.Name = "panRight";
            this.panRight.Size = new System.Drawing.Size(616, 542);
            this.panRight.TabIndex = 3;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tap_1AccountInfo);
            this.tabMain.Controls.Add(this.tap_2set);
            this.tabMain.Controls.Add(this.tap_3Inte);
            this.tabMain.Controls.Add(this.tap_4run);
            this.tabMain.Controls.Add(this.tap_5HotKey);
            this.tabMain.Controls.Add(this.tap_6safe);
            this.tabMain.Controls.Add(this.tap_7About);
            this.tabMain.Location = new System.Drawing.Point(-4, -22);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(624, 570);
            this.tabMain.TabIndex = 0;
            // 
            // tap_1AccountInfo
            // 
            this.tap_1AccountInfo.BackColor = System.Drawing.Color.White;
            this.tap_1AccountInfo.Controls.Add(this.btnClearCache);
            this.tap_1AccountInfo.Controls.Add(this.labResult);
            this.tap_1AccountInfo.Controls.Add(this.label2);
            this.tap_1AccountInfo.Controls.Add(this.txtPort);
            this.tap_1AccountInfo.Controls.Add(this.wpButton1);
            this.tap_1AccountInfo.Controls.Add(this.label1);
            this.tap_1AccountInfo.Controls.Add(this.txtIp);
            this.tap_1AccountInfo.Controls.Add(this.btnLogOut);
            this.tap_1AccountInfo.Controls.Add(this.lbl1TecTel);
            this.tap_1AccountInfo.Controls.Add(this.lbl1LoginName);
            this.tap_1AccountInfo.Controls.Add(this.lbl1TecSurport);
            this.tap_1AccountInfo.Controls.Add(this.lbl1RegTime);
            this.tap_1AccountInfo.Controls.Add(this.lbl1CashierName);
            this.tap_1AccountInfo.Controls.Add(this.lbl1StoreName);
            this.tap_1AccountInfo.Controls.Add(this.lbl1TecTelTitle);
            this.tap_1AccountInfo.Controls.Add(this.lbl1CompanyName);
            this.tap_1AccountInfo.Controls.Add(this.lbl1TecSurportTitle);
            this.tap_1AccountInfo.Controls.Add(this.lbl1LoginNameTitle);
            this.tap_1AccountInfo.Controls.Add(this.lbl1RegTimeTitle);
            this.tap_1AccountInfo.Controls.Add(this.lbl1CashierTitle);
            this.tap_1AccountInfo.Controls.Add(this.lbl1StoreTitle);
            this.tap_1AccountInfo.Controls.Add(this.lbl1CompanyTitle);
            this.tap_1AccountInfo.Location = new System.Drawing.Point(4, 22);
            this.tap_1AccountInfo.Name = "tap_1AccountInfo";
            this.tap_1AccountInfo.Size = new System.Drawing.Size(616, 544);
            this.tap_1AccountInfo.TabIndex = 2;
            this.tap_1AccountInfo.Text = "基本信息";
            // 
            // labResult
            // 
            this.labResult.AutoSize = true;
            this.labResult.Location = new System.Drawing.Point(30, 291);
            this.labResult.Name = "labResult";
            this.labResult.Size = new System.Drawing.Size(0, 12);
            this.labResult.TabIndex = 35;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(52, 52, 52);
            this.label2.Location = new System.Drawing.Point(292, 267);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 20);
            this.label2.TabIndex = 34;
            this.label2.Text = "端口：";
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(353, 267);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(68, 21);
            this.txtPort.TabIndex = 33;
            // 
            // wpButton1
            // 
            this.wpButton1.BackColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.wpButton1.DownColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.wpButton1.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.wpButton1.ForeColor = System.Drawing.Color.White;
            this.wpButton1.Location = new System.Drawing.Point(467, 262);
            this.wpButton1.Name = "wpButton1";
            this.wpButton1.Size = new System.Drawing.Size(104, 30);
            this.wpButton1.TabIndex = 32;
            this.wpButton1.Text = "保存";
            this.wpButton1.UseVisualStyleBackColor = false;
            this.wpButton1.Click += new System.EventHandler(this.wpButton1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(52, 52, 52);
            this.label1.Location = new System.Drawing.Point(26, 267);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 20);
            this.label1.TabIndex = 31;
            this.label1.Text = "内网地址：";
            // 
            // txtIp
            // 
            this.txtIp.Location = new System.Drawing.Point(118, 267);
            this.txtIp.Name = "txtIp";
            this.txtIp.Size = new System.Drawing.Size(154, 21);
            this.txtIp.TabIndex = 30;
            // 
            // btnLogOut
            // 
            this.btnLogOut.BackColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.btnLogOut.DownColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.btnLogOut.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.btnLogOut.ForeColor = System.Drawing.Color.White;
            this.btnLogOut.Location = new System.Drawing.Point(206, 315);
            this.btnLogOut.Name = "btnLogOut";
            this.btnLogOut.Size = new System.Drawing.Size(140, 30);
            this.btnLogOut.TabIndex = 0;
            this.btnLogOut.Text = "退出登录";
            this.btnLogOut.UseVisualStyleBackColor = false;
            this.btnLogOut.Click += new System.EventHandler(this.btnLogOut_Click);
            // 
            // lbl1TecTel
            // 
            this.lbl1TecTel.AutoSize = true;
            this.lbl1TecTel.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl1TecTel.ForeColor = System.Drawing.Color.FromArgb(52, 52, 52);
            this.lbl1TecTel.Location = new System.Drawing.Point(101, 232);
            this.lbl1TecTel.Name = "lbl1TecTel";
            this.lbl1TecTel.Size = new System.Drawing.Size(0, 20);
            this.lbl1TecTel.TabIndex = 29;
            // 
            // lbl1LoginName
            // 
            this.lbl1LoginName.AutoSize = true;
            this.lbl1LoginName.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl1LoginName.ForeColor = System.Drawing.Color.FromArgb(52, 52, 52);
            this.lbl1LoginName.Location = new System.Drawing.Point(101, 127);
            this.lbl1LoginName.Name = "lbl1LoginName";
            this.lbl1LoginName.Size = new System.Drawing.Size(0, 20);
            this.lbl1LoginName.TabIndex = 29;
            // 
            // lbl1TecSurport
            // 
            this.lbl1TecSurport.AutoSize = true;
            this.lbl1TecSurport.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl1TecSurport.ForeColor = System.Drawing.Color.FromArgb(52, 52, 52);
            this.lbl1TecSurport.Location = new System.Drawing.Point(101, 197);
            this.lbl1TecSurport.Name = "lbl1TecSurport";
            this.lbl1TecSurport.Size = new System.Drawing.Size(0, 20);
            this.lbl1TecSurport.TabIndex = 29;
            // 
            // lbl1RegTime
            // 
            this.lbl1RegTime.AutoSize = true;
            this.lbl1RegTime.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl1RegTime.ForeColor = System.Drawing.Color.FromArgb(52, 52, 52);
            this.lbl1RegTime.Location = new System.Drawing.Point(101, 162);
            this.lbl1RegTime.Name = "lbl1RegTime";
            this.lbl1RegTime.Size = new System.Drawing.Size(0, 20);
            this.lbl1RegTime.TabIndex = 29;
            // 
            // lbl1CashierName
            // 
            this.lbl1CashierName.AutoSize = true;
            this.lbl1CashierName.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl1CashierName.ForeColor = System.Drawing.Color.FromArgb(52, 52, 52);
            this.lbl1CashierName.Location = new System.Drawing.Point(101, 92);
            this.lbl1CashierName.Name = "lbl1CashierName";
            this.lbl1CashierName.Size = new System.Drawing.Size(0, 20);
            this.lbl1CashierName.TabIndex = 29;
            // 
            // lbl1StoreName
            // 
            this.lbl1StoreName.AutoSize = true;
            this.lbl1StoreName.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl1StoreName.ForeColor = System.Drawing.Color.FromArgb(52, 52, 52);
            this.lbl1StoreName.Location = new System.Drawing.Point(101, 57);
            this.lbl1StoreName.Name = "lbl1StoreName";
            this.lbl1StoreName.Size = new System.Drawing.Size(0, 20);
            this.lbl1StoreName.TabIndex = 29;
            // 
            // lbl1TecTelTitle
            // 
            this.lbl1TecTelTitle.AutoSize = true;
            this.lbl1TecTelTitle.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl1TecTelTitle.ForeColor = System.Drawing.Color.FromArgb(52, 52, 52);
            this.lbl1TecTelTitle.Location = new System.Drawing.Point(26, 232);
            this.lbl1TecTelTitle.Name = "lbl1TecTelTitle";
            this.lbl1TecTelTitle.Size = new System.Drawing.Size(84, 20);
            this.lbl1TecTelTitle.TabIndex = 29;
            this.lbl1TecTelTitle.Text = "免费热线：";
            // 
            // lbl1CompanyName
            // 
            this.lbl1CompanyName.AutoSize = true;
            this.lbl1CompanyName.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl1CompanyName.ForeColor = System.Drawing.Color.FromArgb(52, 52, 52);
            this.lbl1CompanyName.Location = new System.Drawing.Point(101, 22);
            this.lbl1CompanyName.Name = "lbl1CompanyName";
            this.lbl1CompanyName.Size = new System.Drawing.Size(0, 20);
            this.lbl1CompanyName.TabIndex = 29;
            // 
            // lbl1TecSurportTitle
            // 
            this.lbl1TecSurportTitle.AutoSize = true;
            this.lbl1TecSurportTitle.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl1TecSurportTitle.ForeColor = System.Drawing.Color.FromArgb(52, 52, 52);
            this.lbl1TecSurportTitle.Location = new System.Drawing.Point(26, 197);
            this.lbl1TecSurportTitle.Name = "lbl1TecSurportTitle";
            this.lbl1TecSurportTitle.Size = new System.Drawing.Size(84, 20);
            this.lbl1TecSurportTitle.TabIndex = 29;
            this.lbl1TecSurportTitle.Text = "技术支持：";
            // 
            // lbl1LoginNameTitle
            // 
            this.lbl1LoginNameTitle.AutoSize = true;
            this.lbl1LoginNameTitle.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl1LoginNameTitle.ForeColor = System.Drawing.Color.FromArgb(52, 52, 52);
            this.lbl1LoginNameTitle.Location = new System.Drawing.Point(26, 127);
            this.lbl1LoginNameTitle.Name = "lbl1LoginNameTitle";
            this.lbl1LoginNameTitle.Size = new System.Drawing.Size(84, 20);
            this.lbl1LoginNameTitle.TabIndex = 29;
            this.lbl1LoginNameTitle.Text = "当前帐号：";
            // 
            // lbl1RegTimeTitle
            // 
            this.lbl1RegTimeTitle.AutoSize = true;
            this.lbl1RegTimeTitle.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl1RegTimeTitle.ForeColor = System.Drawing.Color.FromArgb(52, 52, 52);
            this.lbl1RegTimeTitle.Location = new System.Drawing.Point(26, 162);
            this.lbl1RegTimeTitle.Name = "lbl1RegTimeTitle";
            this.lbl1RegTimeTitle.Size = new System.Drawing.Size(84, 20);
            this.lbl1RegTimeTitle.TabIndex = 29;
            this.lbl1RegTimeTitle.Text = "注册时间：";
            // 
            // lbl1CashierTitle
            // 
            this.lbl1CashierTitle.AutoSize = true;
            this.lbl1CashierTitle.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl1CashierTitle.ForeColor = System.Drawing.Color.FromArgb(52, 52, 52);
            this.lbl1CashierTitle.Location = new System.Drawing.Point(26, 92);
            this.lbl1CashierTitle.Name = "lbl1CashierTitle";
            this.lbl1CashierTitle.Size = new System.Drawing.Size(85, 20);
            this.lbl1CashierTitle.TabIndex = 29;
            this.lbl1CashierTitle.Text = "收  银  员：";
            // 
            // lbl1StoreTitle
            // 
            this.lbl1StoreTitle.AutoSize = true;
            this.lbl1StoreTitle.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl1StoreTitle.ForeColor = System.Drawing.Color.FromArgb(52, 52, 52);
            this.lbl1StoreTitle.Location = new System.Drawing.Point(26, 57);
            this.lbl1StoreTitle.Name = "lbl1StoreTitle";
            this.lbl1StoreTitle.Size = new System.Drawing.Size(84, 20);
            this.lbl1StoreTitle.TabIndex = 29;
            this.lbl1StoreTitle.Text = "所在门店：";
            // 
            // lbl1CompanyTitle
            // 
            this.lbl1CompanyTitle.AutoSize = true;
            this.lbl1CompanyTitle.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl1CompanyTitle.ForeColor = System.Drawing.Color.FromArgb(52, 52, 52);
            this.lbl1CompanyTitle.Location = new System.Drawing.Point(26, 22);
            this.lbl1CompanyTitle.Name = "lbl1CompanyTitle";
            this.lbl1CompanyTitle.Size = new System.Drawing.Size(84, 20);
            this.lbl1CompanyTitle.TabIndex = 29;
            this.lbl1CompanyTitle.Text = "公司名称：";
            // 
            // tap_2set
            // 
            this.tap_2set.BackColor = System.Drawing.Color.White;
            this.tap_2set.Controls.Add(this.chk2SetAutoLogin);
            this.tap_2set.Controls.Add(this.nud2Time);
            this.tap_2set.Controls.Add(this.lbl2TipsTitle);
            this.tap_2set.Controls.Add(this.txt2Keys);
            this.tap_2set.Controls.Add(this.btn2Cancel);
            this.tap_2set.Controls.Add(this.btn2Save);
            this.tap_2set.Controls.Add(this.lab2Area);
            this.tap_2set.Controls.Add(this.btn2Area);
            this.tap_2set.Controls.Add(this.chk2Key);
            this.tap_2set.Controls.Add(this.chk2Print);
            this.tap_2set.Controls.Add(this.chk2Auto);
            this.tap_2set.Controls.Add(this.chk2Plugin);
            this.tap_2set.Controls.Add(this.chk2Form);
            this.tap_2set.Controls.Add(this.chk2Run);
            this.tap_2set.Location = new System.Drawing.Point(4, 22);
            this.tap_2set.Name = "tap_2set";
            this.tap_2set.Padding = new System.Windows.Forms.Padding(3);
            this.tap_2set.Size = new System.Drawing.Size(616, 544);
            this.tap_2set.TabIndex = 0;
            this.tap_2set.Text = "基本设置";
            // 
            // chk2SetAutoLogin
            // 
            this.chk2SetAutoLogin.AutoSize = true;
            this.chk2SetAutoLogin.BackColor = System.Drawing.Color.Transparent;
            this.chk2SetAutoLogin.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.chk2SetAutoLogin.Location = new System.Drawing.Point(345, 22);
            this.chk2SetAutoLogin.Name = "chk2SetAutoLogin";
            this.chk2SetAutoLogin.Size = new System.Drawing.Size(193, 24);
            this.chk2SetAutoLogin.TabIndex = 1;
            this.chk2SetAutoLogin.Text = "启动程序时为我自动登录";
            this.chk2SetAutoLogin.UseVisualStyleBackColor = false;
            // 
            // nud2Time
            // 
            this.nud2Time.BackColor = System.Drawing.Color.White;
            this.nud2Time.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nud2Time.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.nud2Time.Location = new System.Drawing.Point(177, 269);
            this.nud2Time.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nud2Time.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nud2Time.Name = "nud2Time";
            this.nud2Time.Size = new System.Drawing.Size(100, 25);
            this.nud2Time.TabIndex = 11;
            this.nud2Time.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lbl2TipsTitle
            // 
            this.lbl2TipsTitle.AutoSize = true;
            this.lbl2TipsTitle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbl2TipsTitle.Location = new System.Drawing.Point(30, 270);
            this.lbl2TipsTitle.Name = "lbl2TipsTitle";
            this.lbl2TipsTitle.Size = new System.Drawing.Size(145, 20);
            this.lbl2TipsTitle.TabIndex = 33;
            this.lbl2TipsTitle.Text = "提示框显示时间(秒)：";
            // 
            // txt2Keys
            // 
            this.txt2Keys.BackColor = System.Drawing.Color.White;
            this.txt2Keys.BorderColor = System.Drawing.Color.FromArgb(212, 215, 218);
            this.txt2Keys.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt2Keys.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt2Keys.Location = new System.Drawing.Point(177, 217);
            this.txt2Keys.Name = "txt2Keys";
            this.txt2Keys.ReadOnly = true;
            this.txt2Keys.Size = new System.Drawing.Size(100, 25);
            this.txt2Keys.TabIndex = 8;
            this.txt2Keys.WaterColor = System.Drawing.Color.DarkGray;
            this.txt2Keys.WaterText = "请键入快捷键";
            this.txt2Keys.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt2Keys_KeyDown);
            // 
            // btn2Cancel
            // 
            this.btn2Cancel.BackColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.btn2Cancel.DownColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.btn2Cancel.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn2Cancel.ForeColor = System.Drawing.Color.White;
            this.btn2Cancel.Location = new System.Drawing.Point(168, 450);
            this.btn2Cancel.Name = "btn2Cancel";
            this.btn2Cancel.Size = new System.Drawing.Size(120, 30);
            this.btn2Cancel.TabIndex = 13;
            this.btn2Cancel.Text = "取 消";
            this.btn2Cancel.UseVisualStyleBackColor = false;
            this.btn2Cancel.Click += new System.EventHandler(this.btn2Cancel_Click);
            // 
            // btn2Save
            // 
            this.btn2Save.BackColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.btn2Save.DownColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.btn2Save.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn2Save.ForeColor = System.Drawing.Color.White;
            this.btn2Save.Location = new System.Drawing.Point(32, 450);
            this.btn2Save.Name = "btn2Save";
            this.btn2Save.Size = new System.Drawing.Size(120, 30);
            this.btn2Save.TabIndex = 12;
            this.btn2Save.Text = "保 存";
            this.btn2Save.UseVisualStyleBackColor = false;
            this.btn2Save.Click += new System.EventHandler(this.btn2Save_Click);
            // 
            // lab2Area
            // 
            this.lab2Area.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lab2Area.ForeColor = System.Drawing.Color.Red;
            this.lab2Area.Location = new System.Drawing.Point(134, 158);
            this.lab2Area.Name = "lab2Area";
            this.lab2Area.Size = new System.Drawing.Size(150, 30);
            this.lab2Area.TabIndex = 26;
            this.lab2Area.Text = "区域已设置,点击查看";
            this.lab2Area.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab2Area.Visible = false;
            this.lab2Area.Click += new System.EventHandler(this.lab2Area_Click);
            // 
            // btn2Area
            // 
            this.btn2Area.BackColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.btn2Area.DownColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.btn2Area.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn2Area.ForeColor = System.Drawing.Color.White;
            this.btn2Area.Location = new System.Drawing.Point(32, 158);
            this.btn2Area.Name = "btn2Area";
            this.btn2Area.Size = new System.Drawing.Size(80, 30);
            this.btn2Area.TabIndex = 5;
            this.btn2Area.Text = "设置区域";
            this.btn2Area.UseVisualStyleBackColor = false;
            this.btn2Area.Click += new System.EventHandler(this.btn2Area_Click);
            // 
            // chk2Key
            // 
            this.chk2Key.AutoSize = true;
            this.chk2Key.BackColor = System.Drawing.Color.Transparent;
            this.chk2Key.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.chk2Key.Location = new System.Drawing.Point(30, 217);
            this.chk2Key.Name = "chk2Key";
            this.chk2Key.Size = new System.Drawing.Size(118, 24);
            this.chk2Key.TabIndex = 7;
            this.chk2Key.Text = "使用软件热键";
            this.chk2Key.UseVisualStyleBackColor = false;
            // 
            // chk2Print
            // 
            this.chk2Print.AutoSize = true;
            this.chk2Print.BackColor = System.Drawing.Color.Transparent;
            this.chk2Print.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chk2Print.Location = new System.Drawing.Point(345, 64);
            this.chk2Print.Name = "chk2Print";
            this.chk2Print.Size = new System.Drawing.Size(163, 24);
            this.chk2Print.TabIndex = 6;
            this.chk2Print.Text = "交易成功后打印小票";
            this.chk2Print.UseVisualStyleBackColor = false;
            // 
            // chk2Auto
            // 
            this.chk2Auto.AutoSize = true;
            this.chk2Auto.BackColor = System.Drawing.Color.Transparent;
            this.chk2Auto.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chk2Auto.Location = new System.Drawing.Point(345, 110);
            this.chk2Auto.Name = "chk2Auto";
            this.chk2Auto.Size = new System.Drawing.Size(148, 24);
            this.chk2Auto.TabIndex = 4;
            this.chk2Auto.Text = "启用金额自动识别";
            this.chk2Auto.UseVisualStyleBackColor = false;
            // 
            // chk2Plugin
            // 
            this.chk2Plugin.AutoSize = true;
            this.chk2Plugin.BackColor = System.Drawing.Color.Transparent;
            this.chk2Plugin.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chk2Plugin.Location = new System.Drawing.Point(30, 110);
            this.chk2Plugin.Name = "chk2Plugin";
            this.chk2Plugin.Size = new System.Drawing.Size(118, 24);
            this.chk2Plugin.TabIndex = 3;
            this.chk2Plugin.Text = "启用插件收款";
            this.chk2Plugin.UseVisualStyleBackColor = false;
            this.chk2Plugin.CheckedChanged += new System.EventHandler(this.chk2Plugin_CheckedChanged);
            // 
            // chk2Form
            // 
            this.chk2Form.AutoSize = true;
            this.chk2Form.BackColor = System.Drawing.Color.Transparent;
            this.chk2Form.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chk2Form.Location = new System.Drawing.Point(30, 64);
            this.chk2Form.Name = "chk2Form";
            this.chk2Form.Size = new System.Drawing.Size(163, 24);
            this.chk2Form.TabIndex = 2;
            this.chk2Form.Text = "最小化时显示悬浮窗";
            this.chk2Form.UseVisualStyleBackColor = false;
            this.chk2Form.CheckedChanged += new System.EventHandler(this.chk2Form_CheckedChanged);
            // 
            // chk2Run
            // 
            this.chk2Run.AutoSize = true;
            this.chk2Run.BackColor = System.Drawing.Color.Transparent;
            this.chk2Run.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chk2Run.Location = new System.Drawing.Point(30, 22);
            this.chk2Run.Name = "chk2Run";
            this.chk2Run.Size = new System.Drawing.Size(178, 24);
            this.chk2Run.TabIndex = 0;
            this.chk2Run.Text = "开机时自动启动本程序";
            this.chk2Run.UseVisualStyleBackColor = false;
            // 
            // tap_3Inte
            // 
            this.tap_3Inte.BackColor = System.Drawing.Color.White;
            this.tap_3Inte.Location = new System.Drawing.Point(4, 22);
            this.tap_3Inte.Name = "tap_3Inte";
            this.tap_3Inte.Size = new System.Drawing.Size(616, 544);
            this.tap_3Inte.TabIndex = 6;
            this.tap_3Inte.Text = "系统对接";
            // 
            // tap_4run
            // 
            this.tap_4run.BackColor = System.Drawing.Color.White;
            this.tap_4run.Controls.Add(this.pan4Data);
            this.tap_4run.Controls.Add(this.btn4Reset);
            this.tap_4run.Controls.Add(this.btn4Submit);
            this.tap_4run.Controls.Add(this.num4Timer);
            this.tap_4run.Controls.Add(this.num4Sort);
            this.tap_4run.Controls.Add(this.lab4Timer);
            this.tap_4run.Controls.Add(this.lab4Sort);
            this.tap_4run.Controls.Add(this.box4Type);
            this.tap_4run.Controls.Add(this.box4Step);
            this.tap_4run.Controls.Add(this.txt4Name);
            this.tap_4run.Controls.Add(this.lab4Name);
            this.tap_4run.Location = new System.Drawing.Point(4, 22);
            this.tap_4run.Name = "tap_4run";
            this.tap_4run.Padding = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.tap_4run.Size = new System.Drawing.Size(616, 544);
            this.tap_4run.TabIndex = 1;
            this.tap_4run.Text = "自动化设置";
            // 
            // pan4Data
            // 
            this.pan4Data.BackColor = System.Drawing.Color.FromArgb(211, 215, 218);
            this.pan4Data.Controls.Add(this.dgv4Data);
            this.pan4Data.Location = new System.Drawing.Point(30, 314);
            this.pan4Data.Name = "pan4Data";
            this.pan4Data.Size = new System.Drawing.Size(548, 215);
            this.pan4Data.TabIndex = 29;
            // 
            // dgv4Data
            // 
            this.dgv4Data.AllowUserToAddRows = false;
            this.dgv4Data.AllowUserToDeleteRows = false;
            this.dgv4Data.BackgroundColor = System.Drawing.Color.White;
            this.dgv4Data.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv4Data.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgv4Data.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv4Data.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv4Data.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv4Data.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName,
            this.colStep,
            this.colType,
            this.colSort,
            this.colTimer,
            this.colEdit,
            this.colDelete});
            this.dgv4Data.Location = new System.Drawing.Point(1, 1);
            this.dgv4Data.MultiSelect = false;
            this.dgv4Data.Name = "dgv4Data";
            this.dgv4Data.ReadOnly = true;
            this.dgv4Data.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgv4Data.RowHeadersVisible = false;
            this.dgv4Data.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.Transparent;
            this.dgv4Data.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgv4Data.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(99, 101, 100);
            this.dgv4Data.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Transparent;
            this.dgv4Data.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dgv4Data.RowTemplate.Height = 30;
            this.dgv4Data.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv4Data.Size = new System.Drawing.Size(546, 213);
            this.dgv4Data.TabIndex = 30;
            this.dgv4Data.TabStop = false;
            this.dgv4Data.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv4Data_CellContentClick);
            this.dgv4Data.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv4Data_DataBindingComplete);
            // 
            // colName
            // 
            this.colName.DataPropertyName = "Name";
            this.colName.HeaderText = "操作名称";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            // 
            // colStep
            // 
            this.colStep.DataPropertyName = "Step";
            this.colStep.HeaderText = "操作步骤";
            this.colStep.Name = "colStep";
            this.colStep.ReadOnly = true;
            // 
            // colType
            // 
            this.colType.DataPropertyName = "type";
            this.colType.HeaderText = "操作类型";
            this.colType.Name = "colType";
            this.colType.ReadOnly = true;
            // 
            // colSort
            // 
            this.colSort.DataPropertyName = "sort";
            this.colSort.HeaderText = "执行顺序";
            this.colSort.Name = "colSort";
            this.colSort.ReadOnly = true;
            // 
            // colTimer
            // 
            this.colTimer.DataPropertyName = "timer";
            this.colTimer.HeaderText = "等待时间";
            this.colTimer.Name = "colTimer";
            this.colTimer.ReadOnly = true;
            // 
            // colEdit
            // 
            this.colEdit.HeaderText = "修改";
            this.colEdit.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.colEdit.Name = "colEdit";
            this.colEdit.ReadOnly = true;
            this.colEdit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colEdit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colEdit.Text = "修改";
            this.colEdit.UseColumnTextForLinkValue = true;
            // 
            // colDelete
            // 
            this.colDelete.HeaderText = "删除";
            this.colDelete.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.colDelete.Name = "colDelete";
            this.colDelete.ReadOnly = true;
            this.colDelete.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDelete.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colDelete.Text = "删除";
            this.colDelete.UseColumnTextForLinkValue = true;
            // 
            // btn4Reset
            // 
            this.btn4Reset.BackColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.btn4Reset.DownColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.btn4Reset.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn4Reset.ForeColor = System.Drawing.Color.White;
            this.btn4Reset.Location = new System.Drawing.Point(518, 274);
            this.btn4Reset.Name = "btn4Reset";
            this.btn4Reset.Size = new System.Drawing.Size(60, 22);
            this.btn4Reset.TabIndex = 28;
            this.btn4Reset.Text = "重置";
            this.btn4Reset.UseVisualStyleBackColor = false;
            this.btn4Reset.Click += new System.EventHandler(this.btn4Reset_Click);
            // 
            // btn4Submit
            // 
            this.btn4Submit.BackColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.btn4Submit.DownColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.btn4Submit.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn4Submit.ForeColor = System.Drawing.Color.White;
            this.btn4Submit.Location = new System.Drawing.Point(450, 274);
            this.btn4Submit.Name = "btn4Submit";
            this.btn4Submit.Size = new System.Drawing.Size(60, 22);
            this.btn4Submit.TabIndex = 27;
            this.btn4Submit.Text = "确定";
            this.btn4Submit.UseVisualStyleBackColor = false;
            this.btn4Submit.Click += new System.EventHandler(this.btn4Submit_Click);
            // 
            // num4Timer
            // 
            this.num4Timer.BackColor = System.Drawing.Color.White;
            this.num4Timer.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.num4Timer.Location = new System.Drawing.Point(325, 274);
            this.num4Timer.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.num4Timer.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.num4Timer.Name = "num4Timer";
            this.num4Timer.Size = new System.Drawing.Size(87, 25);
            this.num4Timer.TabIndex = 7;
            this.num4Timer.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // num4Sort
            // 
            this.num4Sort.BackColor = System.Drawing.Color.White;
            this.num4Sort.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.num4Sort.Location = new System.Drawing.Point(104, 274);
            this.num4Sort.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.num4Sort.Name = "num4Sort";
            this.num4Sort.Size = new System.Drawing.Size(80, 25);
            this.num4Sort.TabIndex = 6;
            this.num4Sort.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lab4Timer
            // 
            this.lab4Timer.AutoSize = true;
            this.lab4Timer.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lab4Timer.Location = new System.Drawing.Point(208, 276);
            this.lab4Timer.Name = "lab4Timer";
            this.lab4Timer.Size = new System.Drawing.Size(117, 20);
            this.lab4Timer.TabIndex = 5;
            this.lab4Timer.Text = "等待时间(毫秒)：";
            // 
            // lab4Sort
            // 
            this.lab4Sort.AutoSize = true;
            this.lab4Sort.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lab4Sort.Location = new System.Drawing.Point(26, 276);
            this.lab4Sort.Name = "lab4Sort";
            this.lab4Sort.Size = new System.Drawing.Size(79, 20);
            this.lab4Sort.TabIndex = 4;
            this.lab4Sort.Text = "执行顺序：";
            // 
            // box4Type
            // 
            this.box4Type.Controls.Add(this.txt4Key);
            this.box4Type.Controls.Add(this.lab4Key);
            this.box4Type.Controls.Add(this.lab4MouseArea);
            this.box4Type.Controls.Add(this.btn4MouseArea);
            this.box4Type.Controls.Add(this.rb4_type2);
            this.box4Type.Controls.Add(this.rb4_type1);
            this.box4Type.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.box4Type.Location = new System.Drawing.Point(30, 146);
            this.box4Type.Name = "box4Type";
            this.box4Type.Size = new System.Drawing.Size(548, 110);
            this.box4Type.TabIndex = 3;
            this.box4Type.TabStop = false;
            this.box4Type.Text = "操作类型";
            // 
            // txt4Key
            // 
            this.txt4Key.BackColor = System.Drawing.Color.White;
            this.txt4Key.BorderColor = System.Drawing.Color.FromArgb(211, 215, 218);
            this.txt4Key.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt4Key.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt4Key.Location = new System.Drawing.Point(374, 65);
            this.txt4Key.Name = "txt4Key";
            this.txt4Key.ReadOnly = true;
            this.txt4Key.Size = new System.Drawing.Size(146, 25);
            this.txt4Key.TabIndex = 29;
            this.txt4Key.Visible = false;
            this.txt4Key.WaterColor = System.Drawing.Color.DarkGray;
            this.txt4Key.WaterText = "";
            this.txt4Key.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt4Key_KeyPress);
            // 
            // lab4Key
            // 
            this.lab4Key.AutoSize = true;
            this.lab4Key.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lab4Key.Location = new System.Drawing.Point(288, 66);
            this.lab4Key.Name = "lab4Key";
            this.lab4Key.Size = new System.Drawing.Size(84, 20);
            this.lab4Key.TabIndex = 28;
            this.lab4Key.Text = "按键设置：";
            this.lab4Key.Visible = false;
            // 
            // lab4MouseArea
            // 
            this.lab4MouseArea.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lab4MouseArea.ForeColor = System.Drawing.Color.Red;
            this.lab4MouseArea.Location = new System.Drawing.Point(132, 61);
            this.lab4MouseArea.Name = "lab4MouseArea";
            this.lab4MouseArea.Size = new System.Drawing.Size(150, 30);
            this.lab4MouseArea.TabIndex = 27;
            this.lab4MouseArea.Text = "区域已设置,点击查看";
            this.lab4MouseArea.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab4MouseArea.Visible = false;
            this.lab4MouseArea.Click += new System.EventHandler(this.lab4MouseArea_Click);
            // 
            // btn4MouseArea
            // 
            this.btn4MouseArea.BackColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.btn4MouseArea.DownColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.btn4MouseArea.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btn4MouseArea.ForeColor = System.Drawing.Color.White;
            this.btn4MouseArea.Location = new System.Drawing.Point(45, 65);
            this.btn4MouseArea.Name = "btn4MouseArea";
            this.btn4MouseArea.Size = new System.Drawing.Size(80, 22);
            this.btn4MouseArea.TabIndex = 26;
            this.btn4MouseArea.Text = "设置区域";
            this.btn4MouseArea.UseVisualStyleBackColor = false;
            this.btn4MouseArea.Click += new System.EventHandler(this.btn4MouseArea_Click);
            // 
            // rb4_type2
            // 
            this.rb4_type2.AutoSize = true;
            this.rb4_type2.BackColor = System.Drawing.Color.Transparent;
            this.rb4_type2.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.rb4_type2.Location = new System.Drawing.Point(288, 30);
            this.rb4_type2.Name = "rb4_type2";
            this.rb4_type2.Size = new System.Drawing.Size(87, 24);
            this.rb4_type2.TabIndex = 1;
            this.rb4_type2.Text = "按键操作";
            this.rb4_type2.UseVisualStyleBackColor = false;
            this.rb4_type2.CheckedChanged += new System.EventHandler(this.rb4_type2_CheckedChanged);
            // 
            // rb4_type1
            // 
            this.rb4_type1.AutoSize = true;
            this.rb4_type1.BackColor = System.Drawing.Color.Transparent;
            this.rb4_type1.Checked = true;
            this.rb4_type1.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.rb4_type1.Location = new System.Drawing.Point(45, 30);
            this.rb4_type1.Name = "rb4_type1";
            this.rb4_type1.Size = new System.Drawing.Size(87, 24);
            this.rb4_type1.TabIndex = 0;
            this.rb4_type1.TabStop = true;
            this.rb4_type1.Text = "鼠标点击";
            this.rb4_type1.UseVisualStyleBackColor = false;
            this.rb4_type1.CheckedChanged += new System.EventHandler(this.rb4_type1_CheckedChanged);
            // 
            // box4Step
            // 
            this.box4Step.BackColor = System.Drawing.Color.Transparent;
            this.box4Step.Controls.Add(this.rb4_step2);
            this.box4Step.Controls.Add(this.rb4_step1);
            this.box4Step.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.box4Step.Location = new System.Drawing.Point(30, 61);
            this.box4Step.Name = "box4Step";
            this.box4Step.Size = new System.Drawing.Size(548, 78);
            this.box4Step.TabIndex = 2;
            this.box4Step.TabStop = false;
            this.box4Step.Text = "操作步骤";
            // 
            // rb4_step2
            // 
            this.rb4_step2.AutoSize = true;
            this.rb4_step2.BackColor = System.Drawing.Color.Transparent;
            this.rb4_step2.Checked = true;
            this.rb4_step2.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.rb4_step2.Location = new System.Drawing.Point(288, 33);
            this.rb4_step2.Name = "rb4_step2";
            this.rb4_step2.Size = new System.Drawing.Size(117, 24);
            this.rb4_step2.TabIndex = 1;
            this.rb4_step2.TabStop = true;
            this.rb4_step2.Text = "收款成功之后";
            this.rb4_step2.UseVisualStyleBackColor = false;
            // 
            // rb4_step1
            // 
            this.rb4_step1.AutoSize = true;
            this.rb4_step1.BackColor = System.Drawing.Color.Transparent;
            this.rb4_step1.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.rb4_step1.Location = new System.Drawing.Point(45, 33);
            this.rb4_step1.Name = "rb4_step1";
            this.rb4_step1.Size = new System.Drawing.Size(117, 24);
            this.rb4_step1.TabIndex = 0;
            this.rb4_step1.Text = "插件调出之前";
            this.rb4_step1.UseVisualStyleBackColor = false;
            // 
            // txt4Name
            // 
            this.txt4Name.BackColor = System.Drawing.Color.White;
            this.txt4Name.BorderColor = System.Drawing.Color.FromArgb(211, 215, 218);
            this.txt4Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt4Name.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt4Name.Location = new System.Drawing.Point(103, 26);
            this.txt4Name.Name = "txt4Name";
            this.txt4Name.Size = new System.Drawing.Size(475, 25);
            this.txt4Name.TabIndex = 1;
            this.txt4Name.WaterColor = System.Drawing.Color.DarkGray;
            this.txt4Name.WaterText = "";
            // 
            // lab4Name
            // 
            this.lab4Name.AutoSize = true;
            this.lab4Name.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lab4Name.Location = new System.Drawing.Point(26, 28);
            this.lab4Name.Name = "lab4Name";
            this.lab4Name.Size = new System.Drawing.Size(65, 20);
            this.lab4Name.TabIndex = 0;
            this.lab4Name.Text = "操作名：";
            // 
            // tap_5HotKey
            // 
            this.tap_5HotKey.BackColor = System.Drawing.Color.White;
            this.tap_5HotKey.Location = new System.Drawing.Point(4, 22);
            this.tap_5HotKey.Name = "tap_5HotKey";
            this.tap_5HotKey.Size = new System.Drawing.Size(616, 544);
            this.tap_5HotKey.TabIndex = 4;
            this.tap_5HotKey.Text = "热键设置";
            // 
            // tap_6safe
            // 
            this.tap_6safe.BackColor = System.Drawing.Color.White;
            this.tap_6safe.Controls.Add(this.panel1);
            this.tap_6safe.Controls.Add(this.lbl6RefundPwdTitle);
            this.tap_6safe.Controls.Add(this.lbl6PwdTitle);
            this.tap_6safe.Controls.Add(this.txt6ReRefundPwd);
            this.tap_6safe.Controls.Add(this.txt6Repeat);
            this.tap_6safe.Controls.Add(this.txt6NewRefundPwd);
            this.tap_6safe.Controls.Add(this.btn6CancelModPwd);
            this.tap_6safe.Controls.Add(this.txt6OldRefundPwd);
            this.tap_6safe.Controls.Add(this.txt6New);
            this.tap_6safe.Controls.Add(this.txt6Pwd);
            this.tap_6safe.Controls.Add(this.lbl6ReRefundPwd);
            this.tap_6safe.Controls.Add(this.btnUpdate);
            this.tap_6safe.Controls.Add(this.lbl6RePwd);
            this.tap_6safe.Controls.Add(this.lbl6NewRefundPwd);
            this.tap_6safe.Controls.Add(this.btn6CancelModRefundPwd);
            this.tap_6safe.Controls.Add(this.lbl6NewPwd);
            this.tap_6safe.Controls.Add(this.lbl6OldRefundPwd);
            this.tap_6safe.Controls.Add(this.btn6ModRefundPwd);
            this.tap_6safe.Controls.Add(this.lbl6OldPwd);
            this.tap_6safe.Location = new System.Drawing.Point(4, 22);
            this.tap_6safe.Name = "tap_6safe";
            this.tap_6safe.Size = new System.Drawing.Size(616, 544);
            this.tap_6safe.TabIndex = 3;
            this.tap_6safe.Text = "安全设置";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(211, 215, 218);
            this.panel1.Location = new System.Drawing.Point(30, 222);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(303, 1);
            this.panel1.TabIndex = 33;
            // 
            // lbl6RefundPwdTitle
            // 
            this.lbl6RefundPwdTitle.AutoSize = true;
            this.lbl6RefundPwdTitle.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl6RefundPwdTitle.ForeColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.lbl6RefundPwdTitle.Location = new System.Drawing.Point(26, 241);
            this.lbl6RefundPwdTitle.Name = "lbl6RefundPwdTitle";
            this.lbl6RefundPwdTitle.Size = new System.Drawing.Size(144, 20);
            this.lbl6RefundPwdTitle.TabIndex = 32;
            this.lbl6RefundPwdTitle.Text = "修改账户退款密码：";
            this.lbl6RefundPwdTitle.Visible = false;
            // 
            // lbl6PwdTitle
            // 
            this.lbl6PwdTitle.AutoSize = true;
            this.lbl6PwdTitle.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl6PwdTitle.ForeColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.lbl6PwdTitle.Location = new System.Drawing.Point(26, 23);
            this.lbl6PwdTitle.Name = "lbl6PwdTitle";
            this.lbl6PwdTitle.Size = new System.Drawing.Size(144, 20);
            this.lbl6PwdTitle.TabIndex = 32;
            this.lbl6PwdTitle.Text = "修改账户登录密码：";
            // 
            // txt6ReRefundPwd
            // 
            this.txt6ReRefundPwd.BackColor = System.Drawing.Color.White;
            this.txt6ReRefundPwd.BorderColor = System.Drawing.Color.FromArgb(211, 215, 218);
            this.txt6ReRefundPwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt6ReRefundPwd.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt6ReRefundPwd.Location = new System.Drawing.Point(123, 350);
            this.txt6ReRefundPwd.MaxLength = 10;
            this.txt6ReRefundPwd.Name = "txt6ReRefundPwd";
            this.txt6ReRefundPwd.Size = new System.Drawing.Size(210, 27);
            this.txt6ReRefundPwd.TabIndex = 8;
            this.txt6ReRefundPwd.UseSystemPasswordChar = true;
            this.txt6ReRefundPwd.Visible = false;
            this.txt6ReRefundPwd.WaterColor = System.Drawing.Color.DarkGray;
            this.txt6ReRefundPwd.WaterText = "请再次输入新密码";
            // 
            // txt6Repeat
            // 
            this.txt6Repeat.BackColor = System.Drawing.Color.White;
            this.txt6Repeat.BorderColor = System.Drawing.Color.FromArgb(211, 215, 218);
            this.txt6Repeat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt6Repeat.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt6Repeat.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt6Repeat.Location = new System.Drawing.Point(123, 127);
            this.txt6Repeat.MaxLength = 10;
            this.txt6Repeat.Name = "txt6Repeat";
            this.txt6Repeat.Size = new System.Drawing.Size(210, 27);
            this.txt6Repeat.TabIndex = 3;
            this.txt6Repeat.UseSystemPasswordChar = true;
            this.txt6Repeat.WaterColor = System.Drawing.Color.DarkGray;
            this.txt6Repeat.WaterText = "请再次输入新密码";
            // 
            // txt6NewRefundPwd
            // 
            this.txt6NewRefundPwd.BackColor = System.Drawing.Color.White;
            this.txt6NewRefundPwd.BorderColor = System.Drawing.Color.FromArgb(211, 215, 218);
            this.txt6NewRefundPwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt6NewRefundPwd.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt6NewRefundPwd.Location = new System.Drawing.Point(123, 313);
            this.txt6NewRefundPwd.MaxLength = 10;
            this.txt6NewRefundPwd.Name = "txt6NewRefundPwd";
            this.txt6NewRefundPwd.Size = new System.Drawing.Size(210, 27);
            this.txt6NewRefundPwd.TabIndex = 7;
            this.txt6NewRefundPwd.UseSystemPasswordChar = true;
            this.txt6NewRefundPwd.Visible = false;
            this.txt6NewRefundPwd.WaterColor = System.Drawing.Color.DarkGray;
            this.txt6NewRefundPwd.WaterText = "请输入新密码";
            // 
            // btn6CancelModPwd
            // 
            this.btn6CancelModPwd.BackColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.btn6CancelModPwd.DownColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.btn6CancelModPwd.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn6CancelModPwd.ForeColor = System.Drawing.Color.White;
            this.btn6CancelModPwd.Location = new System.Drawing.Point(193, 166);
            this.btn6CancelModPwd.Name = "btn6CancelModPwd";
            this.btn6CancelModPwd.Size = new System.Drawing.Size(140, 30);
            this.btn6CancelModPwd.TabIndex = 5;
            this.btn6CancelModPwd.Text = "取  消";
            this.btn6CancelModPwd.UseVisualStyleBackColor = false;
            this.btn6CancelModPwd.Click += new System.EventHandler(this.btn6CancelModPwd_Click);
            // 
            // txt6OldRefundPwd
            // 
            this.txt6OldRefundPwd.BackColor = System.Drawing.Color.White;
            this.txt6OldRefundPwd.BorderColor = System.Drawing.Color.FromArgb(211, 215, 218);
            this.txt6OldRefundPwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt6OldRefundPwd.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt6OldRefundPwd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt6OldRefundPwd.Location = new System.Drawing.Point(123, 277);
            this.txt6OldRefundPwd.MaxLength = 10;
            this.txt6OldRefundPwd.Name = "txt6OldRefundPwd";
            this.txt6OldRefundPwd.Size = new System.Drawing.Size(210, 27);
            this.txt6OldRefundPwd.TabIndex = 6;
            this.txt6OldRefundPwd.UseSystemPasswordChar = true;
            this.txt6OldRefundPwd.Visible = false;
            this.txt6OldRefundPwd.WaterColor = System.Drawing.Color.DarkGray;
            this.txt6OldRefundPwd.WaterText = "请输入旧密码";
            // 
            // txt6New
            // 
            this.txt6New.BackColor = System.Drawing.Color.White;
            this.txt6New.BorderColor = System.Drawing.Color.FromArgb(211, 215, 218);
            this.txt6New.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt6New.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt6New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt6New.Location = new System.Drawing.Point(123, 91);
            this.txt6New.MaxLength = 10;
            this.txt6New.Name = "txt6New";
            this.txt6New.Size = new System.Drawing.Size(210, 27);
            this.txt6New.TabIndex = 2;
            this.txt6New.UseSystemPasswordChar = true;
            this.txt6New.WaterColor = System.Drawing.Color.DarkGray;
            this.txt6New.WaterText = "请输入新密码";
            // 
            // txt6Pwd
            // 
            this.txt6Pwd.BackColor = System.Drawing.Color.White;
            this.txt6Pwd.BorderColor = System.Drawing.Color.FromArgb(211, 215, 218);
            this.txt6Pwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt6Pwd.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt6Pwd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt6Pwd.Location = new System.Drawing.Point(123, 55);
            this.txt6Pwd.MaxLength = 10;
            this.txt6Pwd.Name = "txt6Pwd";
            this.txt6Pwd.Size = new System.Drawing.Size(210, 27);
            this.txt6Pwd.TabIndex = 1;
            this.txt6Pwd.UseSystemPasswordChar = true;
            this.txt6Pwd.WaterColor = System.Drawing.Color.DarkGray;
            this.txt6Pwd.WaterText = "请输入旧密码";
            // 
            // lbl6ReRefundPwd
            // 
            this.lbl6ReRefundPwd.AutoSize = true;
            this.lbl6ReRefundPwd.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl6ReRefundPwd.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lbl6ReRefundPwd.Location = new System.Drawing.Point(26, 353);
            this.lbl6ReRefundPwd.Name = "lbl6ReRefundPwd";
            this.lbl6ReRefundPwd.Size = new System.Drawing.Size(84, 20);
            this.lbl6ReRefundPwd.TabIndex = 2;
            this.lbl6ReRefundPwd.Text = "确认密码：";
            this.lbl6ReRefundPwd.Visible = false;
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.btnUpdate.DownColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.btnUpdate.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnUpdate.ForeColor = System.Drawing.Color.White;
            this.btnUpdate.Location = new System.Drawing.Point(30, 166);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(140, 30);
            this.btnUpdate.TabIndex = 4;
            this.btnUpdate.Text = "确认修改";
            this.btnUpdate.UseVisualStyleBackColor = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // lbl6RePwd
            // 
            this.lbl6RePwd.AutoSize = true;
            this.lbl6RePwd.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl6RePwd.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lbl6RePwd.Location = new System.Drawing.Point(26, 130);
            this.lbl6RePwd.Name = "lbl6RePwd";
            this.lbl6RePwd.Size = new System.Drawing.Size(84, 20);
            this.lbl6RePwd.TabIndex = 2;
            this.lbl6RePwd.Text = "确认密码：";
            // 
            // lbl6NewRefundPwd
            // 
            this.lbl6NewRefundPwd.AutoSize = true;
            this.lbl6NewRefundPwd.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl6NewRefundPwd.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lbl6NewRefundPwd.Location = new System.Drawing.Point(26, 316);
            this.lbl6NewRefundPwd.Name = "lbl6NewRefundPwd";
            this.lbl6NewRefundPwd.Size = new System.Drawing.Size(85, 20);
            this.lbl6NewRefundPwd.TabIndex = 1;
            this.lbl6NewRefundPwd.Text = "新  密  码：";
            this.lbl6NewRefundPwd.Visible = false;
            // 
            // btn6CancelModRefundPwd
            // 
            this.btn6CancelModRefundPwd.BackColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.btn6CancelModRefundPwd.DownColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.btn6CancelModRefundPwd.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn6CancelModRefundPwd.ForeColor = System.Drawing.Color.White;
            this.btn6CancelModRefundPwd.Location = new System.Drawing.Point(193, 388);
            this.btn6CancelModRefundPwd.Name = "btn6CancelModRefundPwd";
            this.btn6CancelModRefundPwd.Size = new System.Drawing.Size(140, 30);
            this.btn6CancelModRefundPwd.TabIndex = 28;
            this.btn6CancelModRefundPwd.Text = "取  消";
            this.btn6CancelModRefundPwd.UseVisualStyleBackColor = false;
            this.btn6CancelModRefundPwd.Visible = false;
            this.btn6CancelModRefundPwd.Click += new System.EventHandler(this.btn6CancelModRefundPwd_Click);
            // 
            // lbl6NewPwd
            // 
            this.lbl6NewPwd.AutoSize = true;
            this.lbl6NewPwd.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl6NewPwd.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lbl6NewPwd.Location = new System.Drawing.Point(26, 94);
            this.lbl6NewPwd.Name = "lbl6NewPwd";
            this.lbl6NewPwd.Size = new System.Drawing.Size(85, 20);
            this.lbl6NewPwd.TabIndex = 1;
            this.lbl6NewPwd.Text = "新  密  码：";
            // 
            // lbl6OldRefundPwd
            // 
            this.lbl6OldRefundPwd.AutoSize = true;
            this.lbl6OldRefundPwd.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl6OldRefundPwd.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lbl6OldRefundPwd.Location = new System.Drawing.Point(26, 281);
            this.lbl6OldRefundPwd.Name = "lbl6OldRefundPwd";
            this.lbl6OldRefundPwd.Size = new System.Drawing.Size(85, 20);
            this.lbl6OldRefundPwd.TabIndex = 0;
            this.lbl6OldRefundPwd.Text = "旧  密  码：";
            this.lbl6OldRefundPwd.Visible = false;
            // 
            // btn6ModRefundPwd
            // 
            this.btn6ModRefundPwd.BackColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.btn6ModRefundPwd.DownColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.btn6ModRefundPwd.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.btn6ModRefundPwd.ForeColor = System.Drawing.Color.White;
            this.btn6ModRefundPwd.Location = new System.Drawing.Point(30, 388);
            this.btn6ModRefundPwd.Name = "btn6ModRefundPwd";
            this.btn6ModRefundPwd.Size = new System.Drawing.Size(140, 30);
            this.btn6ModRefundPwd.TabIndex = 31;
            this.btn6ModRefundPwd.Text = "确认修改";
            this.btn6ModRefundPwd.UseVisualStyleBackColor = false;
            this.btn6ModRefundPwd.Visible = false;
            this.btn6ModRefundPwd.Click += new System.EventHandler(this.btn6ModRefundPwd_Click);
            // 
            // lbl6OldPwd
            // 
            this.lbl6OldPwd.AutoSize = true;
            this.lbl6OldPwd.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl6OldPwd.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lbl6OldPwd.Location = new System.Drawing.Point(26, 58);
            this.lbl6OldPwd.Name = "lbl6OldPwd";
            this.lbl6OldPwd.Size = new System.Drawing.Size(85, 20);
            this.lbl6OldPwd.TabIndex = 0;
            this.lbl6OldPwd.Text = "旧  密  码：";
            // 
            // tap_7About
            // 
            this.tap_7About.BackColor = System.Drawing.Color.White;
            this.tap_7About.Controls.Add(this.linkLab7SiteUrl);
            this.tap_7About.Controls.Add(this.lbl7TecTel);
            this.tap_7About.Controls.Add(this.lbl7Vesion);
            this.tap_7About.Controls.Add(this.lbl7TecSurport);
            this.tap_7About.Controls.Add(this.lbl7CompanyName);
            this.tap_7About.Controls.Add(this.lbl7TecTelTitle);
            this.tap_7About.Controls.Add(this.lbl7VersionTitle);
            this.tap_7About.Controls.Add(this.lbl7TecSurportTitle);
            this.tap_7About.Controls.Add(this.lbl7SiteUrlTitle);
            this.tap_7About.Controls.Add(this.lbl7CompanyTitle);
            this.tap_7About.Location = new System.Drawing.Point(4, 22);
            this.tap_7About.Margin = new System.Windows.Forms.Padding(0);
            this.tap_7About.Name = "tap_7About";
            this.tap_7About.Size = new System.Drawing.Size(616, 544);
            this.tap_7About.TabIndex = 5;
            this.tap_7About.Text = "关于云支付";
            // 
            // linkLab7SiteUrl
            // 
            this.linkLab7SiteUrl.ActiveLinkColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.linkLab7SiteUrl.AutoSize = true;
            this.linkLab7SiteUrl.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.linkLab7SiteUrl.Font = new System.Drawing.Font("宋体", 11F);
            this.linkLab7SiteUrl.LinkColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.linkLab7SiteUrl.Location = new System.Drawing.Point(101, 60);
            this.linkLab7SiteUrl.Name = "linkLab7SiteUrl";
            this.linkLab7SiteUrl.Size = new System.Drawing.Size(0, 15);
            this.linkLab7SiteUrl.TabIndex = 40;
            this.linkLab7SiteUrl.VisitedLinkColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.linkLab7SiteUrl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLab7SiteUrl_LinkClicked);
            // 
            // lbl7TecTel
            // 
            this.lbl7TecTel.AutoSize = true;
            this.lbl7TecTel.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl7TecTel.ForeColor = System.Drawing.Color.FromArgb(52, 52, 52);
            this.lbl7TecTel.Location = new System.Drawing.Point(101, 127);
            this.lbl7TecTel.Name = "lbl7TecTel";
            this.lbl7TecTel.Size = new System.Drawing.Size(0, 20);
            this.lbl7TecTel.TabIndex = 30;
            // 
            // lbl7Vesion
            // 
            this.lbl7Vesion.AutoSize = true;
            this.lbl7Vesion.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl7Vesion.ForeColor = System.Drawing.Color.FromArgb(52, 52, 52);
            this.lbl7Vesion.Location = new System.Drawing.Point(101, 162);
            this.lbl7Vesion.Name = "lbl7Vesion";
            this.lbl7Vesion.Size = new System.Drawing.Size(0, 20);
            this.lbl7Vesion.TabIndex = 31;
            // 
            // lbl7TecSurport
            // 
            this.lbl7TecSurport.AutoSize = true;
            this.lbl7TecSurport.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl7TecSurport.ForeColor = System.Drawing.Color.FromArgb(52, 52, 52);
            this.lbl7TecSurport.Location = new System.Drawing.Point(101, 92);
            this.lbl7TecSurport.Name = "lbl7TecSurport";
            this.lbl7TecSurport.Size = new System.Drawing.Size(0, 20);
            this.lbl7TecSurport.TabIndex = 32;
            // 
            // lbl7CompanyName
            // 
            this.lbl7CompanyName.AutoSize = true;
            this.lbl7CompanyName.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl7CompanyName.ForeColor = System.Drawing.Color.FromArgb(52, 52, 52);
            this.lbl7CompanyName.Location = new System.Drawing.Point(101, 22);
            this.lbl7CompanyName.Name = "lbl7CompanyName";
            this.lbl7CompanyName.Size = new System.Drawing.Size(0, 20);
            this.lbl7CompanyName.TabIndex = 34;
            // 
            // lbl7TecTelTitle
            // 
            this.lbl7TecTelTitle.AutoSize = true;
            this.lbl7TecTelTitle.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl7TecTelTitle.ForeColor = System.Drawing.Color.FromArgb(52, 52, 52);
            this.lbl7TecTelTitle.Location = new System.Drawing.Point(26, 127);
            this.lbl7TecTelTitle.Name = "lbl7TecTelTitle";
            this.lbl7TecTelTitle.Size = new System.Drawing.Size(84, 20);
            this.lbl7TecTelTitle.TabIndex = 35;
            this.lbl7TecTelTitle.Text = "联系电话：";
            // 
            // lbl7VersionTitle
            // 
            this.lbl7VersionTitle.AutoSize = true;
            this.lbl7VersionTitle.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl7VersionTitle.ForeColor = System.Drawing.Color.FromArgb(52, 52, 52);
            this.lbl7VersionTitle.Location = new System.Drawing.Point(26, 162);
            this.lbl7VersionTitle.Name = "lbl7VersionTitle";
            this.lbl7VersionTitle.Size = new System.Drawing.Size(84, 20);
            this.lbl7VersionTitle.TabIndex = 36;
            this.lbl7VersionTitle.Text = "当前版本：";
            // 
            // lbl7TecSurportTitle
            // 
            this.lbl7TecSurportTitle.AutoSize = true;
            this.lbl7TecSurportTitle.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl7TecSurportTitle.ForeColor = System.Drawing.Color.FromArgb(52, 52, 52);
            this.lbl7TecSurportTitle.Location = new System.Drawing.Point(26, 92);
            this.lbl7TecSurportTitle.Name = "lbl7TecSurportTitle";
            this.lbl7TecSurportTitle.Size = new System.Drawing.Size(84, 20);
            this.lbl7TecSurportTitle.TabIndex = 37;
            this.lbl7TecSurportTitle.Text = "技术支持：";
            // 
            // lbl7SiteUrlTitle
            // 
            this.lbl7SiteUrlTitle.AutoSize = true;
            this.lbl7SiteUrlTitle.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl7SiteUrlTitle.ForeColor = System.Drawing.Color.FromArgb(52, 52, 52);
            this.lbl7SiteUrlTitle.Location = new System.Drawing.Point(26, 57);
            this.lbl7SiteUrlTitle.Name = "lbl7SiteUrlTitle";
            this.lbl7SiteUrlTitle.Size = new System.Drawing.Size(84, 20);
            this.lbl7SiteUrlTitle.TabIndex = 38;
            this.lbl7SiteUrlTitle.Text = "公司网址：";
            // 
            // lbl7CompanyTitle
            // 
            this.lbl7CompanyTitle.AutoSize = true;
            this.lbl7CompanyTitle.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl7CompanyTitle.ForeColor = System.Drawing.Color.FromArgb(52, 52, 52);
            this.lbl7CompanyTitle.Location = new System.Drawing.Point(26, 22);
            this.lbl7CompanyTitle.Name = "lbl7CompanyTitle";
            this.lbl7CompanyTitle.Size = new System.Drawing.Size(84, 20);
            this.lbl7CompanyTitle.TabIndex = 39;
            this.lbl7CompanyTitle.Text = "所属公司：";
            // 
            // panLeft
            // 
            this.panLeft.BackColor = System.Drawing.Color.FromArgb(52, 64, 80);
            this.panLeft.Controls.Add(this.panLeftMenu);
            this.panLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panLeft.Location = new System.Drawing.Point(0, 0);
            this.panLeft.Name = "panLeft";
            this.panLeft.Size = new System.Drawing.Size(160, 600);
            this.panLeft.TabIndex = 0;
            this.panLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panLeft_MouseDown);
            this.panLeft.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panLeft_MouseMove);
            // 
            // panLeftMenu
            // 
            this.panLeftMenu.Controls.Add(this.img_AccountInfo);
            this.panLeftMenu.Controls.Add(this.img_set);
            this.panLeftMenu.Controls.Add(this.img_About);
            this.panLeftMenu.Controls.Add(this.img_safe);
            this.panLeftMenu.Controls.Add(this.img_HotKey);
            this.panLeftMenu.Controls.Add(this.img_run);
            this.panLeftMenu.Controls.Add(this.img_SysInte);
            this.panLeftMenu.Location = new System.Drawing.Point(0, 60);
            this.panLeftMenu.Name = "panLeftMenu";
            this.panLeftMenu.Size = new System.Drawing.Size(160, 300);
            this.panLeftMenu.TabIndex = 36;
            // 
            // img_AccountInfo
            // 
            this.img_AccountInfo.BackColor = System.Drawing.Color.Transparent;
            this.img_AccountInfo.BgImage = null;
            this.img_AccountInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.img_AccountInfo.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.img_AccountInfo.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.img_AccountInfo.Image = ((System.Drawing.Image)(resources.GetObject("img_AccountInfo.Image")));
            this.img_AccountInfo.ImgLocation = new System.Drawing.Point(30, 10);
            this.img_AccountInfo.Location = new System.Drawing.Point(0, 0);
            this.img_AccountInfo.Name = "img_AccountInfo";
            this.img_AccountInfo.SelectBgImage = ((System.Drawing.Image)(resources.GetObject("img_AccountInfo.SelectBgImage")));
            this.img_AccountInfo.SelectColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.img_AccountInfo.Selected = false;
            this.img_AccountInfo.SelectImage = ((System.Drawing.Image)(resources.GetObject("img_AccountInfo.SelectImage")));
            this.img_AccountInfo.Size = new System.Drawing.Size(160, 42);
            this.img_AccountInfo.TabIndex = 1;
            this.img_AccountInfo.TabStop = false;
            this.img_AccountInfo.Text = "账户信息";
            this.img_AccountInfo.TextLocation = new System.Drawing.Point(55, 10);
            this.img_AccountInfo.Click += new System.EventHandler(this.img_AccountInfo_Click);
            // 
            // img_set
            // 
            this.img_set.BackColor = System.Drawing.Color.Transparent;
            this.img_set.BgImage = null;
            this.img_set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.img_set.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.img_set.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.img_set.Image = ((System.Drawing.Image)(resources.GetObject("img_set.Image")));
            this.img_set.ImgLocation = new System.Drawing.Point(30, 10);
            this.img_set.Location = new System.Drawing.Point(0, 42);
            this.img_set.Name = "img_set";
            this.img_set.SelectBgImage = ((System.Drawing.Image)(resources.GetObject("img_set.SelectBgImage")));
            this.img_set.SelectColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.img_set.Selected = false;
            this.img_set.SelectImage = ((System.Drawing.Image)(resources.GetObject("img_set.SelectImage")));
            this.img_set.Size = new System.Drawing.Size(160, 42);
            this.img_set.TabIndex = 2;
            this.img_set.TabStop = false;
            this.img_set.Text = "基本设置";
            this.img_set.TextLocation = new System.Drawing.Point(55, 10);
            this.img_set.Click += new System.EventHandler(this.img_set_Click);
            // 
            // img_About
            // 
            this.img_About.BackColor = System.Drawing.Color.Transparent;
            this.img_About.BgImage = null;
            this.img_About.Cursor = System.Windows.Forms.Cursors.Hand;
            this.img_About.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.img_About.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.img_About.Image = ((System.Drawing.Image)(resources.GetObject("img_About.Image")));
            this.img_About.ImgLocation = new System.Drawing.Point(30, 10);
            this.img_About.Location = new System.Drawing.Point(0, 168);
            this.img_About.Name = "img_About";
            this.img_About.SelectBgImage = ((System.Drawing.Image)(resources.GetObject("img_About.SelectBgImage")));
            this.img_About.SelectColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.img_About.Selected = false;
            this.img_About.SelectImage = ((System.Drawing.Image)(resources.GetObject("img_About.SelectImage")));
            this.img_About.Size = new System.Drawing.Size(160, 42);
            this.img_About.TabIndex = 7;
            this.img_About.TabStop = false;
            this.img_About.Text = "关于每日付";
            this.img_About.TextLocation = new System.Drawing.Point(55, 10);
            this.img_About.Click += new System.EventHandler(this.img_About_Click);
            // 
            // img_safe
            // 
            this.img_safe.BackColor = System.Drawing.Color.Transparent;
            this.img_safe.BgImage = null;
            this.img_safe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.img_safe.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.img_safe.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.img_safe.Image = ((System.Drawing.Image)(resources.GetObject("img_safe.Image")));
            this.img_safe.ImgLocation = new System.Drawing.Point(30, 10);
            this.img_safe.Location = new System.Drawing.Point(0, 126);
            this.img_safe.Name = "img_safe";
            this.img_safe.SelectBgImage = ((System.Drawing.Image)(resources.GetObject("img_safe.SelectBgImage")));
            this.img_safe.SelectColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.img_safe.Selected = false;
            this.img_safe.SelectImage = ((System.Drawing.Image)(resources.GetObject("img_safe.SelectImage")));
            this.img_safe.Size = new System.Drawing.Size(160, 42);
            this.img_safe.TabIndex = 6;
            this.img_safe.TabStop = false;
            this.img_safe.Text = "修改密码";
            this.img_safe.TextLocation = new System.Drawing.Point(55, 10);
            this.img_safe.Click += new System.EventHandler(this.img_safe_Click);
            // 
            // img_HotKey
            // 
            this.img_HotKey.BackColor = System.Drawing.Color.Transparent;
            this.img_HotKey.BgImage = null;
            this.img_HotKey.Cursor = System.Windows.Forms.Cursors.Hand;
            this.img_HotKey.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.img_HotKey.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.img_HotKey.Image = ((System.Drawing.Image)(resources.GetObject("img_HotKey.Image")));
            this.img_HotKey.ImgLocation = new System.Drawing.Point(30, 10);
            this.img_HotKey.Location = new System.Drawing.Point(0, 252);
            this.img_HotKey.Name = "img_HotKey";
            this.img_HotKey.SelectBgImage = ((System.Drawing.Image)(resources.GetObject("img_HotKey.SelectBgImage")));
            this.img_HotKey.SelectColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.img_HotKey.Selected = false;
            this.img_HotKey.SelectImage = ((System.Drawing.Image)(resources.GetObject("img_HotKey.SelectImage")));
            this.img_HotKey.Size = new System.Drawing.Size(160, 42);
            this.img_HotKey.TabIndex = 5;
            this.img_HotKey.TabStop = false;
            this.img_HotKey.Text = "热键设置";
            this.img_HotKey.TextLocation = new System.Drawing.Point(55, 10);
            this.img_HotKey.Visible = false;
            this.img_HotKey.Click += new System.EventHandler(this.img_HotKey_Click);
            // 
            // img_run
            // 
            this.img_run.BackColor = System.Drawing.Color.Transparent;
            this.img_run.BgImage = null;
            this.img_run.Cursor = System.Windows.Forms.Cursors.Hand;
            this.img_run.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.img_run.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.img_run.Image = ((System.Drawing.Image)(resources.GetObject("img_run.Image")));
            this.img_run.ImgLocation = new System.Drawing.Point(30, 10);
            this.img_run.Location = new System.Drawing.Point(0, 84);
            this.img_run.Name = "img_run";
            this.img_run.SelectBgImage = ((System.Drawing.Image)(resources.GetObject("img_run.SelectBgImage")));
            this.img_run.SelectColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.img_run.Selected = false;
            this.img_run.SelectImage = ((System.Drawing.Image)(resources.GetObject("img_run.SelectImage")));
            this.img_run.Size = new System.Drawing.Size(160, 42);
            this.img_run.TabIndex = 4;
            this.img_run.TabStop = false;
            this.img_run.Text = "自动化设置";
            this.img_run.TextLocation = new System.Drawing.Point(55, 10);
            this.img_run.Click += new System.EventHandler(this.img_run_Click);
            // 
            // img_SysInte
            // 
            this.img_SysInte.BackColor = System.Drawing.Color.Transparent;
            this.img_SysInte.BgImage = null;
            this.img_SysInte.Cursor = System.Windows.Forms.Cursors.Hand;
            this.img_SysInte.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.img_SysInte.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.img_SysInte.Image = ((System.Drawing.Image)(resources.GetObject("img_SysInte.Image")));
            this.img_SysInte.ImgLocation = new System.Drawing.Point(30, 10);
            this.img_SysInte.Location = new System.Drawing.Point(0, 210);
            this.img_SysInte.Name = "img_SysInte";
            this.img_SysInte.SelectBgImage = ((System.Drawing.Image)(resources.GetObject("img_SysInte.SelectBgImage")));
            this.img_SysInte.SelectColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.img_SysInte.Selected = false;
            this.img_SysInte.SelectImage = ((System.Drawing.Image)(resources.GetObject("img_SysInte.SelectImage")));
            this.img_SysInte.Size = new System.Drawing.Size(160, 42);
            this.img_SysInte.TabIndex = 3;
            this.img_SysInte.TabStop = false;
            this.img_SysInte.Text = "系统对接";
            this.img_SysInte.TextLocation = new System.Drawing.Point(55, 10);
            this.img_SysInte.Visible = false;
            this.img_SysInte.Click += new System.EventHandler(this.img_SysInte_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.LeaveColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(764, 1);
            this.btnClose.MoveColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(35, 30);
            this.btnClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnClose.TabIndex = 5;
            this.btnClose.TabStop = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnClearCache
            // 
            this.btnClearCache.BackColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.btnClearCache.DownColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.btnClearCache.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.btnClearCache.ForeColor = System.Drawing.Color.White;
            this.btnClearCache.Location = new System.Drawing.Point(32, 315);
            this.btnClearCache.Name = "btnClearCache";
            this.btnClearCache.Size = new System.Drawing.Size(140, 30);
            this.btnClearCache.TabIndex = 36;
            this.btnClearCache.Text = "刷新资源";
            this.btnClearCache.UseVisualStyleBackColor = false;
            this.btnClearCache.Click += new System.EventHandler(this.btnClearCache_Click_1);
            // 
            // FormSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(212, 216, 219);
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.panLeft);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.panMain);
            this.Name = "FormSet";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "设置中心";
            this.Load += new System.EventHandler(this.FormSet_Load);
            this.Shown += new System.EventHandler(this.FormSet_Shown);
            this.panMain.ResumeLayout(false);
            this.panRight.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tap_1AccountInfo.ResumeLayout(false);
            this.tap_1AccountInfo.PerformLayout();
            this.tap_2set.ResumeLayout(false);
            this.tap_2set.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud2Time)).EndInit();
            this.tap_4run.ResumeLayout(false);
            this.tap_4run.PerformLayout();
            this.pan4Data.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv4Data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num4Timer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num4Sort)).EndInit();
            this.box4Type.ResumeLayout(false);
            this.box4Type.PerformLayout();
            this.box4Step.ResumeLayout(false);
            this.box4Step.PerformLayout();
            this.tap_6safe.ResumeLayout(false);
            this.tap_6safe.PerformLayout();
            this.tap_7About.ResumeLayout(false);
            this.tap_7About.PerformLayout();
            this.panLeft.ResumeLayout(false);
            this.panLeftMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panMain;
        private System.Windows.Forms.Panel panLeft;
        private WP_Control.WPImage img_set;
        private WP_Control.WPImageButton btnClose;
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tap_2set;
        private System.Windows.Forms.TabPage tap_4run;
        private WP_Control.WPCheckBox chk2Run;
        private WP_Control.WPCheckBox chk2Print;
        private WP_Control.WPCheckBox chk2Auto;
        private WP_Control.WPCheckBox chk2Plugin;
        private WP_Control.WPCheckBox chk2Form;
        private WP_Control.WPCheckBox chk2Key;
        private WP_Control.WPButton btn2Area;
        private System.Windows.Forms.Label lab2Area;
        private System.Windows.Forms.Label lab4Name;
        private System.Windows.Forms.GroupBox box4Step;
        private WP_Control.WPTextBox txt4Name;
        private WP_Control.WPRadioButton rb4_step2;
        private WP_Control.WPRadioButton rb4_step1;
        private System.Windows.Forms.GroupBox box4Type;
        private WP_Control.WPRadioButton rb4_type2;
        private WP_Control.WPRadioButton rb4_type1;
        private System.Windows.Forms.Label lab4Key;
        private System.Windows.Forms.Label lab4MouseArea;
        private WP_Control.WPButton btn4MouseArea;
        private WP_Control.WPButton btn4Reset;
        private WP_Control.WPButton btn4Submit;
        private System.Windows.Forms.NumericUpDown num4Timer;
        private System.Windows.Forms.NumericUpDown num4Sort;
        private System.Windows.Forms.Label lab4Timer;
        private System.Windows.Forms.Label lab4Sort;
        private WP_Control.WPTextBox txt4Key;
        private WP_Control.WPButton btn2Save;
        private WP_Control.WPButton btn2Cancel;
        private System.Windows.Forms.DataGridView dgv4Data;
        private System.Windows.Forms.Panel pan4Data;
        private WP_Control.WPTextBox txt2Keys;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStep;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSort;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTimer;
        private System.Windows.Forms.DataGridViewLinkColumn colEdit;
        private System.Windows.Forms.DataGridViewLinkColumn colDelete;
        private System.Windows.Forms.TabPage tap_1AccountInfo;
        private System.Windows.Forms.TabPage tap_6safe;
        private System.Windows.Forms.Label lbl6OldPwd;
        private System.Windows.Forms.Label lbl6NewPwd;
        private System.Windows.Forms.Label lbl6RePwd;
        private WP_Control.WPTextBox txt6Repeat;
        private WP_Control.WPTextBox txt6New;
        private WP_Control.WPTextBox txt6Pwd;
        private System.Windows.Forms.Label lbl2TipsTitle;
        private System.Windows.Forms.NumericUpDown nud2Time;
        private WP_Control.WPCheckBox chk2SetAutoLogin;
        private WP_Control.WPImage img_AccountInfo;
        private WP_Control.WPImage img_SysInte;
        private System.Windows.Forms.Panel panLeftMenu;
        private WP_Control.WPImage img_run;
        private WP_Control.WPImage img_About;
        private WP_Control.WPImage img_safe;
        private WP_Control.WPImage img_HotKey;
        private System.Windows.Forms.Panel panRight;
        private WP_Control.WPButton btnLogOut;
        private System.Windows.Forms.Label lbl1CompanyTitle;
        private System.Windows.Forms.TabPage tap_3Inte;
        private System.Windows.Forms.TabPage tap_5HotKey;
        private System.Windows.Forms.TabPage tap_7About;
        private System.Windows.Forms.Label lbl1TecTel;
        private System.Windows.Forms.Label lbl1LoginName;
        private System.Windows.Forms.Label lbl1TecSurport;
        private System.Windows.Forms.Label lbl1RegTime;
        private System.Windows.Forms.Label lbl1CashierName;
        private System.Windows.Forms.Label lbl1StoreName;
        private System.Windows.Forms.Label lbl1TecTelTitle;
        private System.Windows.Forms.Label lbl1CompanyName;
        private System.Windows.Forms.Label lbl1TecSurportTitle;
        private System.Windows.Forms.Label lbl1LoginNameTitle;
        private System.Windows.Forms.Label lbl1RegTimeTitle;
        private System.Windows.Forms.Label lbl1CashierTitle;
        private System.Windows.Forms.Label lbl1StoreTitle;
        private WP_Control.WPButton btn6ModRefundPwd;
        private WP_Control.WPButton btn6CancelModRefundPwd;
        private WP_Control.WPButton btn6CancelModPwd;
        private WP_Control.WPButton btnUpdate;
        private WP_Control.WPTextBox txt6ReRefundPwd;
        private WP_Control.WPTextBox txt6NewRefundPwd;
        private WP_Control.WPTextBox txt6OldRefundPwd;
        private System.Windows.Forms.Label lbl6ReRefundPwd;
        private System.Windows.Forms.Label lbl6NewRefundPwd;
        private System.Windows.Forms.Label lbl6OldRefundPwd;
        private System.Windows.Forms.Label lbl6RefundPwdTitle;
        private System.Windows.Forms.Label lbl6PwdTitle;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbl7TecTel;
        private System.Windows.Forms.Label lbl7Vesion;
        private System.Windows.Forms.Label lbl7TecSurport;
        private System.Windows.Forms.Label lbl7CompanyName;
        private System.Windows.Forms.Label lbl7TecTelTitle;
        private System.Windows.Forms.Label lbl7VersionTitle;
        private System.Windows.Forms.Label lbl7TecSurportTitle;
        private System.Windows.Forms.Label lbl7SiteUrlTitle;
        private System.Windows.Forms.Label lbl7CompanyTitle;
        private System.Windows.Forms.LinkLabel linkLab7SiteUrl;
        private WP_Control.WPButton wpButton1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtIp;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.Label labResult;
        private WP_Control.WPButton btnClearCache;
    }
}
