using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;
using SelveNo.Tools;
using WP_Control;

namespace BankPay
{
    /// <summary>
    /// 登录前的设置：内网中间件地址和端口（与设置中心的内网设置相同）
    /// </summary>
    public class Settings : WPForm
    {
        private Label labTitle;
        private Label labIp;
        private Label labPort;
        private Label labResult;
        private WPTextBox txtIp;
        private WPTextBox txtPort;
        private WPButton btnSave;
        private WPButton btnCancel;

        public Settings(Form form)
        {
            InitializeComponent();
            this.Owner = form;
            Point po = form.DesktopLocation;
            this.DesktopLocation = new Point(po.X + (form.Width - this.Width) / 2, po.Y + (form.Height - this.Height) / 2);

            txtIp.Text = ConfigurationManager.AppSettings["hostIPMiddleware"];
            txtPort.Text = ConfigurationManager.AppSettings["portMiddleware"];
        }

        #region《事件处理》

        /// <summary>
        /// 写入程序正在读取的配置文件，只在两个键都已存在时写入
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                if (config.AppSettings.Settings["hostIPMiddleware"] != null && config.AppSettings.Settings["portMiddleware"] != null)
                {
                    config.AppSettings.Settings["hostIPMiddleware"].Value = txtIp.Text.Trim();
                    config.AppSettings.Settings["portMiddleware"].Value = txtPort.Text.Trim();
                    config.Save(ConfigurationSaveMode.Modified);
                    ConfigurationManager.RefreshSection("appSettings");
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    Log.Error("设置中间件失败，配置文件未设置hostIPMiddleware或portMiddleware");
                    labResult.Text = "内网设置失败";
                }
            }
            catch (Exception ex)
            {
                Log.Info(ex, "");
                labResult.Text = "内网设置失败";
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        #endregion

        private void InitializeComponent()
        {
            this.labTitle = new Label();
            this.labIp = new Label();
            this.labPort = new Label();
            this.labResult = new Label();
            this.txtIp = new WPTextBox();
            this.txtPort = new WPTextBox();
            this.btnSave = new WPButton();
            this.btnCancel = new WPButton();
            this.SuspendLayout();

            this.labTitle.BackColor = Color.FromArgb(52, 64, 80);
            this.labTitle.Font = new Font("微软雅黑", 10F);
            this.labTitle.ForeColor = Color.White;
            this.labTitle.Location = new Point(0, 0);
            this.labTitle.Padding = new Padding(13, 0, 0, 0);
            this.labTitle.Size = new Size(360, 30);
            this.labTitle.Text = "设置";
            this.labTitle.TextAlign = ContentAlignment.MiddleLeft;

            this.labIp.AutoSize = true;
            this.labIp.Font = new Font("微软雅黑", 10F);
            this.labIp.Location = new Point(30, 58);
            this.labIp.Text = "内网地址：";

            this.txtIp.BorderStyle = BorderStyle.FixedSingle;
            this.txtIp.BorderColor = Color.FromArgb(211, 215, 218);
            this.txtIp.Font = new Font("微软雅黑", 10F);
            this.txtIp.Location = new Point(110, 55);
            this.txtIp.Size = new Size(210, 25);
            this.txtIp.TabIndex = 0;
            this.txtIp.WaterColor = Color.DarkGray;
            this.txtIp.WaterText = "请输入内网中间件地址";

            this.labPort.AutoSize = true;
            this.labPort.Font = new Font("微软雅黑", 10F);
            this.labPort.Location = new Point(30, 98);
            this.labPort.Text = "端      口：";

            this.txtPort.BorderStyle = BorderStyle.FixedSingle;
            this.txtPort.BorderColor = Color.FromArgb(211, 215, 218);
            this.txtPort.Font = new Font("微软雅黑", 10F);
            this.txtPort.Location = new Point(110, 95);
            this.txtPort.Size = new Size(100, 25);
            this.txtPort.TabIndex = 1;
            this.txtPort.WaterColor = Color.DarkGray;
            this.txtPort.WaterText = "端口";

            this.labResult.AutoSize = true;
            this.labResult.ForeColor = Color.Red;
            this.labResult.Location = new Point(30, 135);

            this.btnSave.BackColor = Color.FromArgb(88, 134, 229);
            this.btnSave.DownColor = Color.FromArgb(88, 134, 229);
            this.btnSave.Font = new Font("微软雅黑", 11.25F);
            this.btnSave.ForeColor = Color.White;
            this.btnSave.Location = new Point(80, 160);
            this.btnSave.Size = new Size(90, 30);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);

            this.btnCancel.BackColor = Color.FromArgb(150, 150, 150);
            this.btnCancel.DownColor = Color.FromArgb(150, 150, 150);
            this.btnCancel.Font = new Font("微软雅黑", 11.25F);
            this.btnCancel.ForeColor = Color.White;
            this.btnCancel.Location = new Point(190, 160);
            this.btnCancel.Size = new Size(90, 30);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);

            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            this.BackColor = Color.White;
            this.ClientSize = new Size(360, 215);
            this.Controls.Add(this.labTitle);
            this.Controls.Add(this.labIp);
            this.Controls.Add(this.txtIp);
            this.Controls.Add(this.labPort);
            this.Controls.Add(this.txtPort);
            this.Controls.Add(this.labResult);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "设置";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
