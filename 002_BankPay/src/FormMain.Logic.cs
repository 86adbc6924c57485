using System;
using System.Linq;
using System.Windows.Forms;
using WP_Control;

namespace BankPay
{
    /// <summary>
    /// 收银台主窗口：登录后的帐号信息、各窗体共用的成员和页面切换
    /// </summary>
    public partial class FormMain : WPForm
    {
        #region《帐号信息（登录时填写）》
        /// <summary>
        /// 收银帐号编号
        /// </summary>
        public int cashId;
        /// <summary>
        /// 商户编号
        /// </summary>
        public int siteId;
        public string companyName = "";
        public string storeName = "";
        public string cashierName = "";
        /// <summary>
        /// 注册时间
        /// </summary>
        public string addtime = "";
        /// <summary>
        /// 技术支持
        /// </summary>
        public string tecSurport = "";
        /// <summary>
        /// 技术支持电话
        /// </summary>
        public string tecTel = "";
        public string companyUrl = "";
        /// <summary>
        /// 帐号权限，[11]-[15]依次为微信、支付宝、百度钱包、QQ钱包、京东钱包，非空为开通
        /// </summary>
        public string[] isRight_data = Enumerable.Repeat("", 16).ToArray();
        #endregion

        #region《窗体间传递的状态》
        /// <summary>
        /// 卡券核销失败窗口的选择：0重新核销，2会员充值，3直接收款，4去充值
        /// </summary>
        public int showType;
        /// <summary>
        /// 主窗口是否在使用中（未最小化到托盘或悬浮窗）
        /// </summary>
        public bool isActive = true;
        /// <summary>
        /// 小票打印内容
        /// </summary>
        public string print_data1 = "";
        public string print_data2 = "";
        public string print_data3 = "";
        public string print_data4 = "";
        public string print_data5 = "";
        public string print_data6 = "";
        public string print_data7 = "";
        public string print_data8 = "";
        #endregion

        public FormMain()
        {
            InitializeComponent();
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
        /// 退出收银台
        /// </summary>
        public void ApplicationExit()
        {
            icon.Visible = false;
            //先关掉打开着的对话框（如设置中心），回到主窗口的消息循环再退出：Mono下对话框的循环会取走退出消息
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
            {
                form.DialogResult = DialogResult.Cancel;
            }
            BeginInvoke(new Action(Application.Exit));
        }

        #region《页面切换》

        /// <summary>
        /// 工具栏切换智慧扫码和各渠道收款页，并把光标放到当前页的输入框；退款窗口关闭时也调用（参数为null）
        /// </summary>
        public void toolBar_SelectedIndexChanged(object sender, EventArgs e)
        {
            tabMain.SelectedIndex = toolBar.SelectIndex;
            if (tabMain.SelectedIndex == 0)
            {
                ShowCombineTab(tab_Combine_Show.SelectedIndex);
            }
            else
            {
                ShowChannelTab(tab_qrcode_show.SelectedIndex);
            }
        }

        /// <summary>
        /// 智慧扫码下的子页：0扫码收款，1现金记账，2POS机记账，3退款
        /// </summary>
        private void ShowCombineTab(int index)
        {
            ShowTab(tab_Combine_Show, index, new[] { tabpCombineQrCode, tabpCombinecash, tabpCombinepos, tabpCombineref },
                new[] { txtCombineFee, txtCombineCash, txtCombinePos, txtCombineRef });
            LoadOrders(index);
        }

        /// <summary>
        /// 渠道收款页：0微信，1支付宝，2百度钱包，3QQ钱包，4京东钱包
        /// </summary>
        private void ShowChannelTab(int index)
        {
            ShowTab(tab_qrcode_show, index, new[] { tabpWxQrCode, tabpAliPayQrCode, tabpBfbQrCode, tabpQQQrCode, tabpJdQrCode },
                new[] { txtQrcodeAccountWx, txtQrcodeAccountAliPay, txtQrcodeAccountBfb, txtQrcodeAccountQQ, txtQrcodeAccountJd });
            LoadOrders(4 + index);
        }

        /// <summary>
        /// 只高亮选中的页签，显示它的页，光标放到它的输入框
        /// </summary>
        private void ShowTab(TabControl tab, int index, WPImage[] tabs, WPTextBox[] inputs)
        {
            for (int i = 0; i < tabs.Length; i++)
            {
                tabs[i].Selected = i == index;
            }
            tab.SelectedIndex = index;
            inputs[index].Select();
        }

        private void tabpCombineQrCode_Click(object sender, EventArgs e)
        {
            ShowCombineTab(0);
        }

        private void tabpCombinecash_Click(object sender, EventArgs e)
        {
            ShowCombineTab(1);
        }

        private void tabpCombinepos_Click(object sender, EventArgs e)
        {
            ShowCombineTab(2);
        }

        private void tabpCombineref_Click(object sender, EventArgs e)
        {
            ShowCombineTab(3);
        }

        private void tabpWxQrCode_Click(object sender, EventArgs e)
        {
            ShowChannelTab(0);
        }

        private void tabpAliPayQrCode_Click(object sender, EventArgs e)
        {
            ShowChannelTab(1);
        }

        private void tabpBfbQrCode_Click(object sender, EventArgs e)
        {
            ShowChannelTab(2);
        }

        private void tabpQQQrCode_Click(object sender, EventArgs e)
        {
            ShowChannelTab(3);
        }

        private void tabpJdQrCode_Click(object sender, EventArgs e)
        {
            ShowChannelTab(4);
        }

        #endregion

        #region《边框》

        private void panCombineFee_Paint(object sender, PaintEventArgs e)
        {
            PaintControl.SetControlBorderColor((Control)sender, e);
        }

        private void panCombineBarCode_Paint(object sender, PaintEventArgs e)
        {
            PaintControl.SetControlBorderColor((Control)sender, e);
        }

        private void panCombineCash_Paint(object sender, PaintEventArgs e)
        {
            PaintControl.SetControlBorderColor((Control)sender, e);
        }

        private void panCombineCash2_Paint(object sender, PaintEventArgs e)
        {
            PaintControl.SetControlBorderColor((Control)sender, e);
        }

        private void panCombineRefCash_Paint(object sender, PaintEventArgs e)
        {
            PaintControl.SetControlBorderColor((Control)sender, e);
        }

        private void panCombinePos_Paint(object sender, PaintEventArgs e)
        {
            PaintControl.SetControlBorderColor((Control)sender, e);
        }

        private void panCombineRef_Paint(object sender, PaintEventArgs e)
        {
            PaintControl.SetControlBorderColor((Control)sender, e);
        }

        private void panBfbQrCodeAccount_Paint(object sender, PaintEventArgs e)
        {
            PaintControl.SetControlBorderColor((Control)sender, e);
        }

        private void panQrCodeAccountAliPay_Paint(object sender, PaintEventArgs e)
        {
            PaintControl.SetControlBorderColor((Control)sender, e);
        }

        private void panQrCodeAccountBfb_Paint(object sender, PaintEventArgs e)
        {
            PaintControl.SetControlBorderColor((Control)sender, e);
        }

        private void panQrCodeAccountQQ_Paint(object sender, PaintEventArgs e)
        {
            PaintControl.SetControlBorderColor((Control)sender, e);
        }

        private void panQrCodeAccountJd_Paint(object sender, PaintEventArgs e)
        {
            PaintControl.SetControlBorderColor((Control)sender, e);
        }

        #endregion
    }
}
