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
            //下载的品牌图片和代理商配置按相对路径读写，工作目录为程序目录
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            FormMain main = new FormMain();
            FormLogin login = new FormLogin();
            login.ev_login += main.Login;
            login.ev_submitInfo += main.ApplyAccount;
            if (login.ShowDialog() == DialogResult.OK)
            {
                Application.Run(main);
            }
        }
    }
}
