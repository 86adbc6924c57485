using System;
using System.Windows.Forms;

namespace BankPay
{
    /// <summary>
    /// 主窗口外壳：启动时的界面、窗口、托盘、热键（待“BankPay starts, logs in and shows its main window”实现）
    /// </summary>
    public partial class FormMain
    {
        #region《窗口、托盘、热键》

        private void FormMain_Load(object sender, EventArgs e)
        {
        }

        private void FormMain_SizeChanged(object sender, EventArgs e)
        {
        }

        private void FormMain_Leave(object sender, EventArgs e)
        {
        }

        private void icon_DoubleClick(object sender, EventArgs e)
        {
        }

        private void mitemShowForm_Click(object sender, EventArgs e)
        {
        }

        private void mitemShowPlugin_Click(object sender, EventArgs e)
        {
        }

        private void mitemExit_Click(object sender, EventArgs e)
        {
        }

        private void btnMin_Click(object sender, EventArgs e)
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
        }

        private void picLogo_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void picLogo_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void tabMain_KeyDown(object sender, KeyEventArgs e)
        {
        }

        #endregion
    }
}
