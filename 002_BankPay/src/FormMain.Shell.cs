using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SelveNo.Tools;
using TypeParse = ALRITRA.ClassLibrary.TypeParse;
using WP_Control;

namespace BankPay
{
    /// <summary>
    /// 主窗口外壳：登录后的界面、窗口、托盘、悬浮窗、热键
    /// </summary>
    public partial class FormMain
    {
        #region《窗口、托盘、热键》

        /// <summary>
        /// 悬浮窗，第一次最小化时创建
        /// </summary>
        private FormShow formShow;
        /// <summary>
        /// 拖动标志时按下的位置
        /// </summary>
        private Point logoPoint;

        /// <summary>
        /// 显示帐号信息和代理商标志，按权限排开页签，接上托盘菜单和热键，光标放到收款金额
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            try
            {
                lblCompanyName.Text = companyName;
                lblStoreName.Text = storeName;
                lblCashierName.Text = cashierName;
                lblLoginName.Text = cashId.ToString();
                lblCompany.Text = "技术支持：" + tecSurport + "/电话：" + tecTel;
                if (File.Exists("./img/收款界面.png"))
                {
                    picLogo.Image = Image.FromFile("./img/收款界面.png");
                }
                if (File.Exists("./img/收银台图标.ico"))
                {
                    this.Icon = icon.Icon = new Icon("./img/收银台图标.ico");
                }
                Common.PutLogo(picLogo);
                Common.PutIcon(this);

                LayoutTabs(new[] { tabpCombineQrCode, tabpCombinecash, tabpCombinepos, tabpCombineref }, new[] { true, true, true, true }, panTopCombine);
                bool[] rights = Enumerable.Range(0, 5).Select(ChannelOn).ToArray();
                LayoutTabs(new[] { tabpWxQrCode, tabpAliPayQrCode, tabpBfbQrCode, tabpQQQrCode, tabpJdQrCode }, rights, panTopBfb);
                if (Array.IndexOf(rights, true) >= 0)
                {
                    ShowChannelTab(Array.IndexOf(rights, true));
                }

                icon.ContextMenuStrip = conMenuIcon;
                conMenuIcon.Renderer = new WPContextMenuRenderer();
                foreach (DataGridView dgv in new[] { dgvCombineData, dgvCmbCashData, dgvCmbPosData, dgvCmbRefData, dgvWxData, dgvAliPayData, dgvBfbData, dgvQQData, dgvJdData })
                {
                    dgv.AutoGenerateColumns = false;
                }
                //界面上标出的热键在任何输入框里都可用
                this.KeyPreview = true;
                this.KeyDown += tabMain_KeyDown;
                toolBar_SelectedIndexChanged(null, null);
                this.ActiveControl = txtCombineFee;
            }
            catch (Exception ex)
            {
                Log.Info(ex, "");
            }
        }

        /// <summary>
        /// 渠道是否开通：0微信，1支付宝，2百度钱包，3QQ钱包，4京东钱包
        /// </summary>
        private bool ChannelOn(int index)
        {
            return isRight_data.Length > 11 + index && !TypeParse.IsNull(isRight_data[11 + index]);
        }

        /// <summary>
        /// 显示的页签依次占设计时的位置，右边的空白由背景块补齐
        /// </summary>
        private static void LayoutTabs(WPImage[] tabs, bool[] show, Panel filler)
        {
            int[] lefts = tabs.Select(t => t.Left).ToArray();
            int count = 0;
            for (int i = 0; i < tabs.Length; i++)
            {
                tabs[i].Visible = show[i];
                if (show[i])
                {
                    tabs[i].Left = lefts[count++];
                }
            }
            int right = count > 0 ? lefts[count - 1] + tabs[0].Width : lefts[0];
            filler.Bounds = Rectangle.FromLTRB(right, filler.Top, filler.Right, filler.Bottom);
        }

        /// <summary>
        /// 最小化时到托盘，开了悬浮窗时显示悬浮窗
        /// </summary>
        private void FormMain_SizeChanged(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized && isActive)
            {
                MinToTray();
            }
        }

        private void MinToTray()
        {
            isActive = false;
            this.WindowState = FormWindowState.Minimized;
            this.ShowInTaskbar = false;
            this.Hide();
            if (Config.Setting.ShowMinForm)
            {
                if (formShow == null)
                {
                    formShow = new FormShow(this);
                    formShow.ev_pluginShow += ShowPlugin;
                }
                formShow.Show();
            }
        }

        /// <summary>
        /// 从托盘或悬浮窗回到主窗口
        /// </summary>
        private void ShowMain()
        {
            if (formShow != null)
            {
                formShow.Hide();
            }
            this.Show();
            this.ShowInTaskbar = true;
            this.WindowState = FormWindowState.Normal;
            this.Activate();
            isActive = true;
        }

        /// <summary>
        /// 确认后退出收银台
        /// </summary>
        private void ConfirmExit()
        {
            if (MessageBox.Show("确认退出收银系统吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                ApplicationExit();
            }
        }

        private void FormMain_Leave(object sender, EventArgs e)
        {
        }

        private void icon_DoubleClick(object sender, EventArgs e)
        {
            ShowMain();
        }

        private void mitemShowForm_Click(object sender, EventArgs e)
        {
            ShowMain();
        }

        private void mitemShowPlugin_Click(object sender, EventArgs e)
        {
            ShowPlugin();
        }

        private void mitemExit_Click(object sender, EventArgs e)
        {
            ConfirmExit();
        }

        private void btnMin_Click(object sender, EventArgs e)
        {
            MinToTray();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            ConfirmExit();
        }

        private void picLogo_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                logoPoint = e.Location;
            }
        }

        private void picLogo_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.Left += e.X - logoPoint.X;
                this.Top += e.Y - logoPoint.Y;
            }
        }

        /// <summary>
        /// 热键：W/E/R/T(/Y)切换当前页的页签，S数据中心，A结算，↑/↓翻页，ESC最小化，F4主程序，F10插件
        /// </summary>
        private void tabMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers != Keys.None)
            {
                return;
            }
            bool combine = tabMain.SelectedIndex == 0;
            int tab = "WERTY".IndexOf((char)e.KeyCode);
            if (e.KeyCode == Keys.Escape)
            {
                MinToTray();
            }
            else if (e.KeyCode == Keys.F4)
            {
                ShowMain();
            }
            else if (e.KeyCode == Keys.F10)
            {
                ShowPlugin();
            }
            else if (e.KeyCode == Keys.S)
            {
                btnDataCenter_Click(sender, e);
            }
            else if (e.KeyCode == Keys.A)
            {
                btnDataBalance_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                Button[] pages = e.KeyCode == Keys.Up
                    ? (combine ? new[] { btnCmbPageLast, btnCashPageLast, btnPosPageLast, btnRefPageLast } : new[] { btnWxPageLast, btnAliPay1PageLast, btnBfbPageLast, btnQQPageLast, btnJdPageLast })
                    : (combine ? new[] { btnCmbPageNext, btnCashPageNext, btnPosPageNext, btnRefPageNext } : new[] { btnWxPageNext, btnAliPay1PageNext, btnBfbPageNext, btnQQPageNext, btnJdPageNext });
                pages[(combine ? tab_Combine_Show : tab_qrcode_show).SelectedIndex].PerformClick();
            }
            else if (combine && tab >= 0 && tab < 4)
            {
                ShowCombineTab(tab);
            }
            else if (!combine && tab >= 0 && ChannelOn(tab))
            {
                ShowChannelTab(tab);
            }
            else
            {
                return;
            }
            e.Handled = true;
            e.SuppressKeyPress = true;
        }

        #endregion
    }
}
