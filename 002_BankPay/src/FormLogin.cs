/*
 * Implements the login window of a payment cashier. The constructor resolves a numeric agent ID
 * and downloads that agent's images and JSON config into the program folder. It then applies the
 * logo, icon, name label and phone number from those files. On load the form restores the saved
 * account, remember-password and auto-login choices, and may start a timer that presses login by
 * itself. Login only checks that both fields are filled, raises ev_login with the entered values
 * and box states, and sets DialogResult; what the login does is left to the handler subscribed to
 * ev_login.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Text;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using System.Management;
using SelveNo.Tools;
using System.Threading;
using ALRITRA.ClassLibrary;
using TypeParse = ALRITRA.ClassLibrary.TypeParse;
using WP_Control;
using System.Configuration;

namespace BankPay
{
    /// <summary>
    /// 用户登录
    /// </summary>
    public class FormLogin : WP_Control.WPForm
    {
        /// <summary>
        /// Counts auto-login timer ticks; when it reaches 3, the timer is stopped and login runs.
        /// </summary>
        int showTime = 0;
        System.Timers.Timer myTimer;
        /// <summary>
        /// i and j count clicks on the remember-password and auto-login radio buttons; their parity
        /// decides the next checked state in the click handlers.
        /// </summary>
        int i = 0;
        int j = 0;
        /// <summary>
        /// Set from Config.Setting.tel at the end of the constructor.
        /// </summary>
        public string tel = string.Empty;
        public string password = "";
        public string deviceId = "";

        private System.ComponentModel.IContainer components = null;
        private WP_Control.WPImageButton btnClose;
        private System.Windows.Forms.Panel panMain;
        private WP_Control.WPTextBox txtPassword;
        private System.Windows.Forms.PictureBox picPassword;
        private WP_Control.WPButton btnLogin;
        private System.Windows.Forms.RadioButton chkRememberPwd;
        private System.Windows.Forms.PictureBox picAccount;
        private WP_Control.WPTextBox txtAccount;
        private System.Windows.Forms.Panel panLoginName;
        private System.Windows.Forms.Panel panLoginPassWord;
        private System.Windows.Forms.RadioButton chkSetAutoLogin;
        private System.Windows.Forms.LinkLabel lblFundPwd;
        private System.Windows.Forms.LinkLabel lblApply;
        private System.Windows.Forms.Panel panAutoLogin;
        private System.Windows.Forms.Panel panRemindPwd;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.Label labVer;
        private WP_Control.WPImageButton btnSet;

        ///   <summary>
        ///   代理商编号
        ///   </summary>
        public int AgentsID
        {
            get
            {
                // The per-user AgentsID.Key file in ApplicationData wins when its trimmed text
                // parses as an int; otherwise the appSettings value is used (0 if absent or not
                // numeric). The file is reread on every get. Examples: file " 12 " gives 12; no
                // file and config "7" writes "7" to the file and gives 7; neither gives 0, which
                // becomes 1.
                int agentsID = 0;
                string fileName = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\AgentsID.Key";
                var fileID = TypeParse.ToInt(WebConfigHelper.GetConfig("AgentsID"), 0);
                if (File.Exists(fileName))
                {
                    StringBuilder content = new StringBuilder();
                    using (StreamReader sr = new StreamReader(fileName, Encoding.UTF8))
                    {
                        // Lines are joined with no separator, so a file holding "1" and "2" on two
                        // lines parses as 12.
                        while (!sr.EndOfStream)
                        {
                            content.Append(sr.ReadLine());
                        }
                        sr.Close();
                    }
                    int intAgents = 0;
                    if (int.TryParse(content.ToString().Trim(), out intAgents))
                    {
                        agentsID = intAgents;
                    }
                    else
                    {
                        agentsID = fileID;
                    }
                }
                else
                {
                    // The key file is created only for a positive configured value, so later reads
                    // take it from the file.
                    if (fileID > 0)
                    {
                        FileStream fs = new FileStream(fileName, FileMode.Create);
                        StreamWriter sw = new StreamWriter(fs);
                        sw.Write(TypeParse.ToInt(WebConfigHelper.GetConfig("AgentsID"), 0));
                        sw.Flush();
                        sw.Close();
                        fs.Close();
                    }
                    agentsID = fileID;
                }
                // A zero result is mapped to 1, so callers never see 0; a negative number from the
                // file passes through.
                if (agentsID == 0)
                    agentsID = 1;
                return agentsID;
            }
        }

        /// <summary>
        /// Fetches address into fileName only when the file is missing under the base directory or
        /// IsReGetResource is 1. Any failure is logged and swallowed, which leaves the earlier
        /// file, or none, in place.
        /// </summary>
        private void DownloadFile(string address, string fileName)
        {
            try
            {
                string strPathAndFileName = AppDomain.CurrentDomain.BaseDirectory + fileName;
                int IsReGetResource = 0;
                int.TryParse(SelveNo.Tools.Config.GetConfigurationValue("IsReGetResource"), out IsReGetResource);
                if (!File.Exists(strPathAndFileName) || IsReGetResource == 1) //是否强制替换，1强制替换，0不强制。
                {
                    //下载服务器的地址可由appSettings的DownloadUrl指定
                    string url = WebConfigHelper.GetConfig("DownloadUrl");
                    if (url.Length > 0)
                    {
                        // DownloadUrl has its trailing slashes trimmed, so the path's own leading
                        // slash is not doubled when it replaces the fixed host prefix.
                        address = address.Replace("http://downloads.example", url.TrimEnd('/'));
                    }
                    WebClient wc = new WebClient();
                    wc.DownloadFile(address, fileName);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
            }
        }

        public FormLogin()
        {
            InitializeComponent();
            try
            {
                // Because the getter maps 0 to 1, this branch is skipped only for a negative ID
                // read from the key file.
                if (AgentsID > 0)
                {
                    Log.Info("代理商编号已配置。");
                    //下载当班结算
                    string diirpath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "img");
                    // The img folder must exist before the downloads below write to img/ paths.
                    if (!Directory.Exists(diirpath))
                    {
                        Directory.CreateDirectory(diirpath);
                    }
                    DownloadFile("http://downloads.example/WinForm/image/BankPay/" + AgentsID + "当班结算.png", "img/当班结算.png");

                    DownloadFile("http://downloads.example/WinForm/image/BankPay/" + AgentsID + "登录页面.png", "img/登录页面.png");
                    DownloadFile("http://downloads.example/WinForm/image/BankPay/" + AgentsID + "收款界面.png", "img/收款界面.png");
                    DownloadFile("http://downloads.example/WinForm/image/BankPay/" + AgentsID + "收银台图标.ico", "img/收银台图标.ico");
                    DownloadFile("http://downloads.example/WinForm/image/BankPay/" + AgentsID + "收银台图标.png", "img/收银台图标.png");
                    // The remote config.js is saved locally as "<id>config.json" in the base
                    // directory.
                    DownloadFile("http://downloads.example/WinForm/config/BankPay/" + AgentsID + "config.js", AgentsID + "config.json");

                    int IsReGetResource = 0;
                    int.TryParse(SelveNo.Tools.Config.GetConfigurationValue("IsReGetResource"), out IsReGetResource);
                    // After a forced refresh, IsReGetResource is written back as 0, so the next
                    // start only fetches missing files. It is saved only if the key already exists
                    // in the exe config.
                    if (IsReGetResource == 1)
                    {
                        Configuration configuration = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
                        if (configuration.AppSettings.Settings["IsReGetResource"] != null)
                        {
                            configuration.AppSettings.Settings["IsReGetResource"].Value = "0";
                            configuration.Save(ConfigurationSaveMode.Modified);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On any error the constructor stops here, and the logo, icon, config and label
                // setup below is skipped.
                MessageBox.Show(ex.ToString());
                return;
            }
            WebConfigHelper.GetConfig("AgentsID");
            // These "./img" paths resolve against the current working directory, not the base
            // directory used for downloading.
            if (File.Exists("./img/登录页面.png"))
            {
                this.picLogo.Image = System.Drawing.Image.FromFile("./img/登录页面.png");
            }
            if (File.Exists("./img/收银台图标.ico"))
            {
                this.Icon = new Icon("./img/收银台图标.ico");
            }
            // The file name here is built from the raw appSettings AgentsID, not from the AgentsID
            // property.
            string strFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, WebConfigHelper.GetConfig("AgentsID") + "config.json");
            if (File.Exists(strFilePath))
            {
                // The JSON values are copied into Config.Setting and persisted. Without the file,
                // the label and tel below keep the previously saved settings.
                var model = JsonHelper.JsonToObject<SetModel>(File.ReadAllText(strFilePath, Encoding.UTF8));
                Config.Setting.nameLogo = model.nameLogo;
                Config.Setting.tel = model.tel;
                Config.Setting.snameLogo = model.snameLogo;
                Config.Setting.SaveSetting();
                Config.Setting.AgentsID = TypeParse.ToInt(WebConfigHelper.GetConfig("AgentsID"), 0);
            }
            labVer.Text = Config.Setting.nameLogo;
            this.tel = Config.Setting.tel;
        }

        #region《委托事件》

        /// <summary>
        /// 提交登录委托
        /// </summary>
        public delegate void de_login(WPForm form, string deviceId, string password, bool rememberPwd, bool autoLogin);
        /// <summary>
        /// Login raises this without a null check. With no subscriber, the exception is caught in
        /// Login and shown as a failed login.
        /// </summary>
        public event de_login ev_login;

        /// <summary>
        /// Passed on to each FormApply opened from lblApply_Click.
        /// </summary>
        public event FormApply.de_submitInfo ev_submitInfo;

        #endregion

        #region《事件处理》

        private void btnLogin_Click(object sender, EventArgs e)
        {
            Login();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                Application.Exit();
            }
            catch (Exception ex)
            {
                Log.Info(ex, "");
            }
        }

        private void FormLogin_Load(object sender, EventArgs e)
        {
            try
            {
                Common.PutLogo(this.picLogo);
                Common.PutIcon(this);
                // When a logo image is loaded, the first six characters of the label text are
                // dropped; the label must hold at least six characters.
                if (Common.logimg != null)
                {
                    labVer.Text = labVer.Text.Remove(0, 6);
                }

                if (TypeParse.IsNull(Config.Setting.DeviceId))
                {
                    txtAccount.Select();
                }
                else
                {
                    txtAccount.Text = Config.Setting.DeviceId;
                    txtPassword.Select();
                }
                this.chkSetAutoLogin.Checked = Config.Setting.AutoLogin;
                this.chkRememberPwd.Checked = Config.Setting.RememberPwd;
                //点击次数从已保存的勾选状态算起，第一次点击即取消勾选
                i = Config.Setting.RememberPwd ? 1 : 0;
                j = Config.Setting.AutoLogin ? 1 : 0;
                // Runs after the saved account and check states are restored, so it can overwrite
                // the text fields with the remembered credentials.
                AutoLogin();
            }
            catch (Exception ex)
            {
                Log.Info(ex, "");
            }
        }

        private void txtAccount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && txtAccount.Text.Trim().Length > 0)
            {
                txtPassword.Select();
            }
        }

        private void txtPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && txtPassword.Text.Trim().Length > 0)
            {
                // Enter submits only when the password field is not blank.
                btnLogin_Click(null, null);
            }
        }

        #endregion

        #region《过程方法》

        /// <summary>
        /// Reads trimmed field values, focuses the first empty one and returns. DialogResult is set
        /// to OK only if the ev_login handler returns without throwing, which closes a modal form.
        /// Any exception keeps the form open and shows the message in a FormHint.
        /// </summary>
        private void Login()
        {
            try
            {
                string deviceId = this.txtAccount.Text.Trim();
                string passWord = this.txtPassword.Text.Trim();

                if (TypeParse.IsNull(deviceId))
                {
                    txtAccount.Select();
                    return;
                }
                if (TypeParse.IsNull(passWord))
                {
                    txtPassword.Select();
                    return;
                }
                ev_login(this, deviceId, passWord, this.chkRememberPwd.Checked, this.chkSetAutoLogin.Checked);
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Log.Info(ex, "登录失败");

                FormHint formHint = new FormHint();
                formHint.ShowTip(this, "登录失败，" + ex.Message, "登录提示", 0, 2);
            }
        }

        /// <summary>
        /// The stored password is decrypted with the device ID as key. Both fields are filled
        /// whenever RememberPwd is set. The timer starts only if AutoLogin is also set and both
        /// values are non-empty.
        /// </summary>
        private void AutoLogin()
        {
            if (Config.Setting.RememberPwd)
            {
                string deviceId = Config.Setting.DeviceId;
                string password = ALRITRA.ClassLibrary.Helper.SecureHelper.AESDecrypt(Config.Setting.Password, deviceId);
                txtAccount.Text = deviceId;
                txtPassword.Text = password;

                if (Config.Setting.AutoLogin && deviceId.Length > 0 && password.Length > 0)
                {
                    btnLogin.Text = "自动登录中.";

                    myTimer = new System.Timers.Timer();
                    // SynchronizingObject makes Elapsed run on the form's UI thread, so the
                    // handler can change controls.
                    myTimer.SynchronizingObject = this;
                    myTimer.Enabled = true;
                    myTimer.Interval = 500;
                    myTimer.AutoReset = true;

                    myTimer.Elapsed += new ElapsedEventHandler(timerAutoLogin_Tick);
                }
            }
        }

        private void timerAutoLogin_Tick(object sender, ElapsedEventArgs e)
        {
            // At 500 ms per tick, ticks 1, 2 and 3 show ".", ".." and "...". On tick 3, about 1.5
            // s after start, the timer is released and login is clicked.
            showTime = showTime + 1;
            string tip = ".";
            if (showTime == 1 || showTime == 4)
            {
                tip = ".";
            }
            if (showTime == 2 || showTime == 5)
            {
                tip = "..";
            }
            if (showTime == 3 || showTime == 6)
            {
                tip = "...";
            }
            btnLogin.Text = "自动登录中" + tip;

            if (showTime == 3)
            {
                // The caption is restored before login, so it stays normal if the login fails.
                btnLogin.Text = "登          录";
                myTimer.Enabled = false;
                myTimer.Stop();
                myTimer.Close();
                myTimer.Dispose();
                btnLogin_Click(null, null);
            }
        }

        #endregion

        /// <summary>
        /// RadioButtons cannot be unchecked by a click, so the counter drives the state: even sets
        /// checked, odd clears it. With saved RememberPwd true, i starts at 1, so the first click
        /// clears it and i becomes 2.
        /// </summary>
        private void chkRememberPwd_Click(object sender, EventArgs e)
        {
            if (i % 2 == 0)
            {
                chkRememberPwd.Checked = true;
            }
            else
            {
                chkRememberPwd.Checked = false;
            }
            i++;
        }

        /// <summary>
        /// Same parity toggle as chkRememberPwd_Click, using j.
        /// </summary>
        private void chkSetAutoLogin_Click(object sender, EventArgs e)
        {
            if (j % 2 == 0)
            {
                chkSetAutoLogin.Checked = true;
            }
            else
            {
                chkSetAutoLogin.Checked = false;
            }
            j++;
        }

        private void chkRememberPwd_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkSetAutoLogin_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void panLoginName_Paint(object sender, PaintEventArgs e)
        {
            // Redraws the custom border on every paint of the account panel.
            PaintControl.SetControlBorderColor(this.panLoginName, e);
        }

        private void panLoginPassWord_Paint(object sender, PaintEventArgs e)
        {
            PaintControl.SetControlBorderColor(this.panLoginPassWord, e);
        }

        private void lblFundPwd_Click(object sender, EventArgs e)
        {
            try
            {
                // Opened modally with this form passed to its constructor.
                FormFundPwd page = new FormFundPwd(this);
                page.ShowDialog();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "");
            }
        }

        private void lblApply_Click(object sender, EventArgs e)
        {
            try
            {
                FormApply page = new FormApply();
                page.ev_submitInfo += ev_submitInfo;
                page.ShowDialog();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "");
            }
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            Settings settings = new Settings(this);
            // The settings dialog is disposed once its modal loop returns.
            settings.ShowDialog();
            settings.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Tab order runs account 1, password 2, remember 3, auto-login 4, login 5. The apply link
        /// starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLogin));
            this.panMain = new System.Windows.Forms.Panel();
            this.panAutoLogin = new System.Windows.Forms.Panel();
            this.chkSetAutoLogin = new System.Windows.Forms.RadioButton();
            this.panRemindPwd = new System.Windows.Forms.Panel();
            this.chkRememberPwd = new System.Windows.Forms.RadioButton();
            this.lblApply = new System.Windows.Forms.LinkLabel();
            this.lblFundPwd = new System.Windows.Forms.LinkLabel();
            this.panLoginPassWord = new System.Windows.Forms.Panel();
            this.txtPassword = new WP_Control.WPTextBox();
            this.picPassword = new System.Windows.Forms.PictureBox();
            this.panLoginName = new System.Windows.Forms.Panel();
            this.txtAccount = new WP_Control.WPTextBox();
            this.picAccount = new System.Windows.Forms.PictureBox();
            this.btnLogin = new WP_Control.WPButton();
            this.btnClose = new WP_Control.WPImageButton();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.labVer = new System.Windows.Forms.Label();
            this.btnSet = new WP_Control.WPImageButton();
            this.panMain.SuspendLayout();
            this.panAutoLogin.SuspendLayout();
            this.panRemindPwd.SuspendLayout();
            this.panLoginPassWord.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPassword)).BeginInit();
            this.panLoginName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSet)).BeginInit();
            this.SuspendLayout();
            // 
            // panMain
            // 
            this.panMain.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.panMain.Controls.Add(this.panAutoLogin);
            this.panMain.Controls.Add(this.panRemindPwd);
            this.panMain.Controls.Add(this.lblApply);
            this.panMain.Controls.Add(this.lblFundPwd);
            this.panMain.Controls.Add(this.panLoginPassWord);
            this.panMain.Controls.Add(this.panLoginName);
            this.panMain.Controls.Add(this.btnLogin);
            this.panMain.Location = new System.Drawing.Point(0, 240);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(800, 360);
            this.panMain.TabIndex = 7;
            // 
            // panAutoLogin
            // 
            this.panAutoLogin.Controls.Add(this.chkSetAutoLogin);
            this.panAutoLogin.Location = new System.Drawing.Point(309, 150);
            this.panAutoLogin.Name = "panAutoLogin";
            this.panAutoLogin.Size = new System.Drawing.Size(113, 38);
            this.panAutoLogin.TabIndex = 42;
            // 
            // chkSetAutoLogin
            // 
            this.chkSetAutoLogin.AutoSize = true;
            this.chkSetAutoLogin.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSetAutoLogin.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(6, 150, 246);
            this.chkSetAutoLogin.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chkSetAutoLogin.ForeColor = System.Drawing.Color.FromArgb(161, 161, 161);
            this.chkSetAutoLogin.Location = new System.Drawing.Point(10, 7);
            this.chkSetAutoLogin.Name = "chkSetAutoLogin";
            this.chkSetAutoLogin.Size = new System.Drawing.Size(92, 25);
            this.chkSetAutoLogin.TabIndex = 4;
            this.chkSetAutoLogin.TabStop = true;
            this.chkSetAutoLogin.Text = "自动登录";
            this.chkSetAutoLogin.UseVisualStyleBackColor = true;
            this.chkSetAutoLogin.CheckedChanged += new System.EventHandler(this.chkSetAutoLogin_CheckedChanged);
            this.chkSetAutoLogin.Click += new System.EventHandler(this.chkSetAutoLogin_Click);
            // 
            // panRemindPwd
            // 
            this.panRemindPwd.Controls.Add(this.chkRememberPwd);
            this.panRemindPwd.Location = new System.Drawing.Point(204, 150);
            this.panRemindPwd.Name = "panRemindPwd";
            this.panRemindPwd.Size = new System.Drawing.Size(98, 38);
            this.panRemindPwd.TabIndex = 41;
            // 
            // chkRememberPwd
            // 
            this.chkRememberPwd.AutoSize = true;
            this.chkRememberPwd.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkRememberPwd.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chkRememberPwd.ForeColor = System.Drawing.Color.FromArgb(161, 161, 161);
            this.chkRememberPwd.Location = new System.Drawing.Point(3, 7);
            this.chkRememberPwd.Name = "chkRememberPwd";
            this.chkRememberPwd.Size = new System.Drawing.Size(92, 25);
            this.chkRememberPwd.TabIndex = 3;
            this.chkRememberPwd.TabStop = true;
            this.chkRememberPwd.Text = "记住密码";
            this.chkRememberPwd.UseVisualStyleBackColor = true;
            this.chkRememberPwd.CheckedChanged += new System.EventHandler(this.chkRememberPwd_CheckedChanged);
            this.chkRememberPwd.Click += new System.EventHandler(this.chkRememberPwd_Click);
            // 
            // lblApply
            // 
            this.lblApply.ActiveLinkColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.lblApply.AutoSize = true;
            this.lblApply.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblApply.ForeColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.lblApply.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lblApply.LinkColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.lblApply.Location = new System.Drawing.Point(491, 255);
            this.lblApply.Name = "lblApply";
            this.lblApply.Size = new System.Drawing.Size(106, 21);
            this.lblApply.TabIndex = 7;
            this.lblApply.TabStop = true;
            this.lblApply.Text = "申请开通帐号";
            this.lblApply.Visible = false;
            this.lblApply.VisitedLinkColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.lblApply.Click += new System.EventHandler(this.lblApply_Click);
            // 
            // lblFundPwd
            // 
            this.lblFundPwd.ActiveLinkColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.lblFundPwd.AutoSize = true;
            this.lblFundPwd.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblFundPwd.ForeColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.lblFundPwd.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lblFundPwd.LinkColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.lblFundPwd.Location = new System.Drawing.Point(205, 255);
            this.lblFundPwd.Name = "lblFundPwd";
            this.lblFundPwd.Size = new System.Drawing.Size(106, 21);
            this.lblFundPwd.TabIndex = 6;
            this.lblFundPwd.TabStop = true;
            this.lblFundPwd.Text = "忘记登录密码";
            this.lblFundPwd.VisitedLinkColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.lblFundPwd.Click += new System.EventHandler(this.lblFundPwd_Click);
            // 
            // panLoginPassWord
            // 
            this.panLoginPassWord.BackColor = System.Drawing.SystemColors.Window;
            this.panLoginPassWord.Controls.Add(this.txtPassword);
            this.panLoginPassWord.Controls.Add(this.picPassword);
            this.panLoginPassWord.Location = new System.Drawing.Point(210, 108);
            this.panLoginPassWord.Name = "panLoginPassWord";
            this.panLoginPassWord.Size = new System.Drawing.Size(380, 40);
            this.panLoginPassWord.TabIndex = 40;
            this.panLoginPassWord.Paint += new System.Windows.Forms.PaintEventHandler(this.panLoginPassWord_Paint);
            // 
            // txtPassword
            // 
            this.txtPassword.BackColor = System.Drawing.Color.White;
            this.txtPassword.BorderColor = System.Drawing.SystemColors.Window;
            this.txtPassword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPassword.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPassword.ForeColor = System.Drawing.Color.FromArgb(161, 161, 161);
            this.txtPassword.Location = new System.Drawing.Point(36, 9);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(340, 22);
            this.txtPassword.TabIndex = 2;
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtPassword.WaterColor = System.Drawing.Color.FromArgb(161, 161, 161);
            this.txtPassword.WaterText = "请输入登录密码";
            this.txtPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPassword_KeyDown);
            // 
            // picPassword
            // 
            this.picPassword.BackColor = System.Drawing.SystemColors.Window;
            this.picPassword.Image = ((System.Drawing.Image)(resources.GetObject("picPassword.Image")));
            this.picPassword.Location = new System.Drawing.Point(1, 1);
            this.picPassword.Name = "picPassword";
            this.picPassword.Size = new System.Drawing.Size(39, 38);
            this.picPassword.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picPassword.TabIndex = 3;
            this.picPassword.TabStop = false;
            // 
            // panLoginName
            // 
            this.panLoginName.BackColor = System.Drawing.SystemColors.Window;
            this.panLoginName.Controls.Add(this.txtAccount);
            this.panLoginName.Controls.Add(this.picAccount);
            this.panLoginName.Location = new System.Drawing.Point(210, 54);
            this.panLoginName.Name = "panLoginName";
            this.panLoginName.Size = new System.Drawing.Size(380, 40);
            this.panLoginName.TabIndex = 39;
            this.panLoginName.Paint += new System.Windows.Forms.PaintEventHandler(this.panLoginName_Paint);
            // 
            // txtAccount
            // 
            this.txtAccount.BackColor = System.Drawing.Color.White;
            this.txtAccount.BorderColor = System.Drawing.SystemColors.Window;
            this.txtAccount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAccount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAccount.ForeColor = System.Drawing.Color.FromArgb(161, 161, 161);
            this.txtAccount.Location = new System.Drawing.Point(36, 9);
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.Size = new System.Drawing.Size(340, 22);
            this.txtAccount.TabIndex = 1;
            this.txtAccount.WaterColor = System.Drawing.Color.FromArgb(161, 161, 161);
            this.txtAccount.WaterText = "请输入登录帐号";
            this.txtAccount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAccount_KeyDown);
            // 
            // picAccount
            // 
            this.picAccount.BackColor = System.Drawing.SystemColors.Window;
            this.picAccount.Image = ((System.Drawing.Image)(resources.GetObject("picAccount.Image")));
            this.picAccount.Location = new System.Drawing.Point(1, 1);
            this.picAccount.Name = "picAccount";
            this.picAccount.Size = new System.Drawing.Size(39, 38);
            this.picAccount.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picAccount.TabIndex = 0;
            this.picAccount.TabStop = false;
            // 
            // btnLogin
            // 
            this.btnLogin.BackColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.btnLogin.DownColor = System.Drawing.Color.FromArgb(88, 134, 229);
            this.btnLogin.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.btnLogin.ForeColor = System.Drawing.Color.White;
            this.btnLogin.Location = new System.Drawing.Point(210, 198);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(380, 40);
            this.btnLogin.TabIndex = 5;
            this.btnLogin.Text = "登 录";
            this.btnLogin.UseVisualStyleBackColor = false;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.LeaveColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(765, 0);
            this.btnClose.MoveColor = System.Drawing.Color.FromArgb(6, 150, 246);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(35, 30);
            this.btnClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnClose.TabIndex = 6;
            this.btnClose.TabStop = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // picLogo
            // 
            this.picLogo.Image = ((System.Drawing.Image)(resources.GetObject("picLogo.Image")));
            this.picLogo.Location = new System.Drawing.Point(291, 65);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(218, 72);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLogo.TabIndex = 8;
            this.picLogo.TabStop = false;
            // 
            // labVer
            // 
            this.labVer.CausesValidation = false;
            this.labVer.Font = new System.Drawing.Font("Segoe UI", 16F);
            this.labVer.ForeColor = System.Drawing.Color.FromArgb(157, 161, 164);
            this.labVer.Location = new System.Drawing.Point(129, 156);
            this.labVer.Name = "labVer";
            this.labVer.Size = new System.Drawing.Size(541, 30);
            this.labVer.TabIndex = 9;
            this.labVer.Text = "云   支   付   收   银   系   统   商   户   版";
            this.labVer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSet
            // 
            this.btnSet.BackColor = System.Drawing.Color.Transparent;
            this.btnSet.Image = ((System.Drawing.Image)(resources.GetObject("btnSet.Image")));
            this.btnSet.LeaveColor = System.Drawing.Color.Transparent;
            this.btnSet.Location = new System.Drawing.Point(733, 0);
            this.btnSet.MoveColor = System.Drawing.Color.FromArgb(117, 122, 142);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(35, 30);
            this.btnSet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnSet.TabIndex = 11;
            this.btnSet.TabStop = false;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // FormLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(52, 64, 80);
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.labVer);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.panMain);
            this.Controls.Add(this.btnClose);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormLogin";
            this.Text = "登录";
            this.Load += new System.EventHandler(this.FormLogin_Load);
            this.panMain.ResumeLayout(false);
            this.panMain.PerformLayout();
            this.panAutoLogin.ResumeLayout(false);
            this.panAutoLogin.PerformLayout();
            this.panRemindPwd.ResumeLayout(false);
            this.panRemindPwd.PerformLayout();
            this.panLoginPassWord.ResumeLayout(false);
            this.panLoginPassWord.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPassword)).EndInit();
            this.panLoginName.ResumeLayout(false);
            this.panLoginName.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSet)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
