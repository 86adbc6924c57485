using System;
using System.Windows.Forms;

namespace BankPay
{
    /// <summary>
    /// 订单列表、退款、数据中心、当班结算、设置中心（待“BankPay orders, refunds, data center...”实现）
    /// </summary>
    public partial class FormMain
    {
        #region《订单、退款、数据中心、设置》

        /// <summary>
        /// 卡券订单操作：14退款，返回[0]结果（"0"成功）、[1]信息
        /// </summary>
        public string[] CardTypePay(int type, double amount, string orderNo, string pwd, int refType)
        {
            throw new NotImplementedException();
        }

        private void btnAliPayDataRefresh_Click(object sender, EventArgs e)
        {
        }

        private void btnAliPayPageLast_Click(object sender, EventArgs e)
        {
        }

        private void btnAliPayPageNext_Click(object sender, EventArgs e)
        {
        }

        private void btnBfbDataRefresh_Click(object sender, EventArgs e)
        {
        }

        private void btnBfbPageLast_Click(object sender, EventArgs e)
        {
        }

        private void btnBfbPageNext_Click(object sender, EventArgs e)
        {
        }

        private void btnCashPageLast_Click(object sender, EventArgs e)
        {
        }

        private void btnCashPageNext_Click(object sender, EventArgs e)
        {
        }

        private void btnCmbCashDataRefresh_Click(object sender, EventArgs e)
        {
        }

        private void btnCmbPageLast_Click(object sender, EventArgs e)
        {
        }

        private void btnCmbPageNext_Click(object sender, EventArgs e)
        {
        }

        private void btnCmbPosDataRefresh_Click(object sender, EventArgs e)
        {
        }

        private void btnCmbQrCodeDataRefresh_Click(object sender, EventArgs e)
        {
        }

        private void btnCmbRefDataRefresh_Click(object sender, EventArgs e)
        {
        }

        private void btnCombineRef_Click(object sender, EventArgs e)
        {
        }

        private void btnDataBalance_Click(object sender, EventArgs e)
        {
        }

        private void btnDataCenter_Click(object sender, EventArgs e)
        {
        }

        private void btnJdDataRefresh_Click(object sender, EventArgs e)
        {
        }

        private void btnJdPageLast_Click(object sender, EventArgs e)
        {
        }

        private void btnJdPageNext_Click(object sender, EventArgs e)
        {
        }

        private void btnPosPageLast_Click(object sender, EventArgs e)
        {
        }

        private void btnPosPageNext_Click(object sender, EventArgs e)
        {
        }

        private void btnQQDataRefresh_Click(object sender, EventArgs e)
        {
        }

        private void btnQQPageLast_Click(object sender, EventArgs e)
        {
        }

        private void btnQQPageNext_Click(object sender, EventArgs e)
        {
        }

        private void btnRefPageLast_Click(object sender, EventArgs e)
        {
        }

        private void btnRefPageNext_Click(object sender, EventArgs e)
        {
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
        }

        private void btnWxDataRefresh_Click(object sender, EventArgs e)
        {
        }

        private void btnWxPageLast_Click(object sender, EventArgs e)
        {
        }

        private void btnWxPageNext_Click(object sender, EventArgs e)
        {
        }

        private void dgvAliPayData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvAliPayData_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
        }

        private void dgvBfbData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvBfbData_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
        }

        private void dgvCmbCashData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvCmbPosData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvCmbRefData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvCombineData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvCombineData_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
        }

        private void dgvJdData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvJdData_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
        }

        private void dgvQQData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvQQData_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
        }

        private void dgvWxData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvWxData_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
        }

        private void txtCombineRef_KeyDown(object sender, KeyEventArgs e)
        {
        }

        #endregion
    }
}
