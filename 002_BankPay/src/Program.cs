using System;
using System.Windows.Forms;

namespace BankPay
{
    static class Program
    {
        /// <summary>
        /// 先登录，登录成功后打开收银台主窗口
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            FormMain main = new FormMain();
            FormLogin login = new FormLogin();
            // 登录（ev_login）和申请开通帐号（ev_submitInfo）的处理由FormMain提供，待登录一项接上
            if (login.ShowDialog() == DialogResult.OK)
            {
                Application.Run(main);
            }
        }
    }
}
