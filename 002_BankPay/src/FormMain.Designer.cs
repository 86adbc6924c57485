using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Media;
using System.ServiceProcess;
using System.Management;

using ThoughtWorks.QRCode.Codec;
using SiteCommon;
using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography;


namespace BankPay
{
    public partial class FormMain : WP_Control.WPForm
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvCombineData.BackgroundColor = Color.White;
            this.dgvCombineData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvCombineData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvCombineData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCombineData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCombineData.ColumnHeadersHeight = 25;
            this.dgvCombineData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_orderid,
            this.col_type,
            this.col_state,
            this.col_fee,
            this.btnRefund,
            this.btnPrint,
            this.col_adddate,
            this.col_PayType});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCombineData.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCombineData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCombineData.Location = new System.Drawing.Point(0, 0);
            this.dgvCombineData.MultiSelect = false;
            this.dgvCombineData.Name = "dgvCombineData";
            this.dgvCombineData.ReadOnly = true;
            this.dgvCombineData.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvCombineData.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvCombineData.RowHeadersVisible = false;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvCombineData.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvCombineData.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvCombineData.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(101)))), ((int)(((byte)(100)))));
            this.dgvCombineData.RowTemplate.Height = 28;
            this.dgvCombineData.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCombineData.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvCombineData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCombineData.Size = new System.Drawing.Size(800, 165);
            this.dgvCombineData.TabIndex = 1;
            this.dgvCombineData.TabStop = false;
            this.dgvCombineData.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCombineData_CellContentClick);
            this.dgvCombineData.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.dgvCombineData_CellToolTipTextNeeded);
            // 
            // col_orderid
            // 
            this.col_orderid.DataPropertyName = "OrderId";
            this.col_orderid.Frozen = true;
            this.col_orderid.HeaderText = "商户单号";
            this.col_orderid.Name = "col_orderid";
            this.col_orderid.ReadOnly = true;
            this.col_orderid.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_orderid.Width = 260;
            // 
            // col_type
            // 
            this.col_type.DataPropertyName = "type";
            this.col_type.FillWeight = 79F;
            this.col_type.Frozen = true;
            this.col_type.HeaderText = "支付方式";
            this.col_type.Name = "col_type";
            this.col_type.ReadOnly = true;
            this.col_type.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_type.Width = 80;
            // 
            // col_state
            // 
            this.col_state.DataPropertyName = "state";
            this.col_state.Frozen = true;
            this.col_state.HeaderText = "订单状态";
            this.col_state.Name = "col_state";
            this.col_state.ReadOnly = true;
            this.col_state.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_state.Width = 80;
            // 
            // col_fee
            // 
            this.col_fee.DataPropertyName = "Fee";
            this.col_fee.Frozen = true;
            this.col_fee.HeaderText = "实收金额";
            this.col_fee.Name = "col_fee";
            this.col_fee.ReadOnly = true;
            this.col_fee.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_fee.Width = 80;
            // 
            // btnRefund
            // 
            this.btnRefund.Frozen = true;
            this.btnRefund.HeaderText = "退款";
            this.btnRefund.Image = ((System.Drawing.Image)(resources.GetObject("btnRefund.Image")));            
            this.btnRefund.Name = "btnRefund";
            this.btnRefund.ReadOnly = true;
            this.btnRefund.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.btnRefund.Width = 70;
            // 
            // btnPrint
            // 
            this.btnPrint.Frozen = true;
            this.btnPrint.HeaderText = "打印";
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.ReadOnly = true;
            this.btnPrint.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.btnPrint.Width = 70;
            // 
            // col_adddate
            // 
            this.col_adddate.DataPropertyName = "addDate";
            this.col_adddate.Frozen = true;
            this.col_adddate.HeaderText = "交易时间";
            this.col_adddate.Name = "col_adddate";
            this.col_adddate.ReadOnly = true;
            this.col_adddate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_adddate.Width = 160;
            // 
            // col_PayType
            // 
            this.col_PayType.DataPropertyName = "payType";
            this.col_PayType.Frozen = true;
            this.col_PayType.HeaderText = "支付类型";
            this.col_PayType.Name = "col_PayType";
            this.col_PayType.ReadOnly = true;
            this.col_PayType.Visible = false;
            // 
            // panCombineFee
            // 
            this.panCombineFee.BackColor = System.Drawing.SystemColors.Window;
            this.panCombineFee.Controls.Add(this.picCombineAccount);
            this.panCombineFee.Controls.Add(this.txtCombineFee);
            this.panCombineFee.Location = new System.Drawing.Point(95, 26);
            this.panCombineFee.Name = "panCombineFee";
            this.panCombineFee.Size = new System.Drawing.Size(382, 39);
            this.panCombineFee.TabIndex = 50;
            this.panCombineFee.Paint += new System.Windows.Forms.PaintEventHandler(this.panCombineFee_Paint);
            // 
            // picCombineAccount
            // 
            this.picCombineAccount.BackColor = System.Drawing.SystemColors.Window;
            this.picCombineAccount.Image = ((System.Drawing.Image)(resources.GetObject("picCombineAccount.Image")));
            this.picCombineAccount.Location = new System.Drawing.Point(1, 1);
            this.picCombineAccount.Name = "picCombineAccount";
            this.picCombineAccount.Size = new System.Drawing.Size(39, 37);
            this.picCombineAccount.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picCombineAccount.TabIndex = 66;
            this.picCombineAccount.TabStop = false;
            // 
            // txtCombineFee
            // 
            this.txtCombineFee.BackColor = System.Drawing.Color.White;
            this.txtCombineFee.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.txtCombineFee.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCombineFee.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtCombineFee.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.txtCombineFee.Location = new System.Drawing.Point(40, 9);
            this.txtCombineFee.Name = "txtCombineFee";
            this.txtCombineFee.Size = new System.Drawing.Size(325, 22);
            this.txtCombineFee.TabIndex = 1;
            this.txtCombineFee.WaterColor = System.Drawing.Color.DarkGray;
            this.txtCombineFee.WaterText = "请输入收款金额";
            this.txtCombineFee.TextChanged += new System.EventHandler(this.txtCombineFee_TextChanged);
            this.txtCombineFee.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCombineFee_KeyDown);
            this.txtCombineFee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCombineFee_KeyPress);
            // 
            // btnCombineBarCode
            // 
            this.btnCombineBarCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnCombineBarCode.DownColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnCombineBarCode.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnCombineBarCode.ForeColor = System.Drawing.Color.White;
            this.btnCombineBarCode.Location = new System.Drawing.Point(95, 138);
            this.btnCombineBarCode.Name = "btnCombineBarCode";
            this.btnCombineBarCode.Size = new System.Drawing.Size(382, 40);
            this.btnCombineBarCode.TabIndex = 2;
            this.btnCombineBarCode.Text = "输入金额并按Enter确认";
            this.btnCombineBarCode.UseVisualStyleBackColor = false;
            this.btnCombineBarCode.Click += new System.EventHandler(this.btnCombineBarCodeEnter_Click);
            // 
            // btnCombineDataCenter
            // 
            this.btnCombineDataCenter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnCombineDataCenter.DownColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnCombineDataCenter.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnCombineDataCenter.ForeColor = System.Drawing.Color.White;
            this.btnCombineDataCenter.Location = new System.Drawing.Point(124, 419);
            this.btnCombineDataCenter.Name = "btnCombineDataCenter";
            this.btnCombineDataCenter.Size = new System.Drawing.Size(96, 26);
            this.btnCombineDataCenter.TabIndex = 48;
            this.btnCombineDataCenter.TabStop = false;
            this.btnCombineDataCenter.Text = "数据中心 (S)";
            this.btnCombineDataCenter.UseVisualStyleBackColor = false;
            this.btnCombineDataCenter.Click += new System.EventHandler(this.btnDataCenter_Click);
            // 
            // btnCombineDataBalance
            // 
            this.btnCombineDataBalance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnCombineDataBalance.DownColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnCombineDataBalance.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnCombineDataBalance.ForeColor = System.Drawing.Color.White;
            this.btnCombineDataBalance.Location = new System.Drawing.Point(18, 419);
            this.btnCombineDataBalance.Name = "btnCombineDataBalance";
            this.btnCombineDataBalance.Size = new System.Drawing.Size(96, 26);
            this.btnCombineDataBalance.TabIndex = 47;
            this.btnCombineDataBalance.TabStop = false;
            this.btnCombineDataBalance.Text = "结算 (A)";
            this.btnCombineDataBalance.UseVisualStyleBackColor = false;
            this.btnCombineDataBalance.Click += new System.EventHandler(this.btnDataBalance_Click);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(194)))), ((int)(((byte)(204)))));
            this.panel5.Controls.Add(this.btnCmbQrCodeDataQuery);
            this.panel5.Controls.Add(this.btnCmbQrCodeDataRefresh);
            this.panel5.Controls.Add(this.txtCombineDataOrderId);
            this.panel5.Controls.Add(this.label10);
            this.panel5.Controls.Add(this.pictureBox2);
            this.panel5.Location = new System.Drawing.Point(5, 209);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(800, 34);
            this.panel5.TabIndex = 8;
            // 
            // btnCmbQrCodeDataQuery
            // 
            this.btnCmbQrCodeDataQuery.BackColor = System.Drawing.Color.White;
            this.btnCmbQrCodeDataQuery.Location = new System.Drawing.Point(640, 3);
            this.btnCmbQrCodeDataQuery.Name = "btnCmbQrCodeDataQuery";
            this.btnCmbQrCodeDataQuery.Size = new System.Drawing.Size(69, 28);
            this.btnCmbQrCodeDataQuery.TabIndex = 5;
            this.btnCmbQrCodeDataQuery.Text = "查询";
            this.btnCmbQrCodeDataQuery.UseVisualStyleBackColor = false;
            this.btnCmbQrCodeDataQuery.Click += new System.EventHandler(this.btnCmbQrCodeDataRefresh_Click);
            // 
            // btnCmbQrCodeDataRefresh
            // 
            this.btnCmbQrCodeDataRefresh.BackColor = System.Drawing.Color.White;
            this.btnCmbQrCodeDataRefresh.Location = new System.Drawing.Point(717, 3);
            this.btnCmbQrCodeDataRefresh.Name = "btnCmbQrCodeDataRefresh";
            this.btnCmbQrCodeDataRefresh.Size = new System.Drawing.Size(69, 28);
            this.btnCmbQrCodeDataRefresh.TabIndex = 5;
            this.btnCmbQrCodeDataRefresh.Text = "刷新";
            this.btnCmbQrCodeDataRefresh.UseVisualStyleBackColor = false;
            this.btnCmbQrCodeDataRefresh.Click += new System.EventHandler(this.btnCmbQrCodeDataRefresh_Click);
            // 
            // txtCombineDataOrderId
            // 
            this.txtCombineDataOrderId.BackColor = System.Drawing.Color.White;
            this.txtCombineDataOrderId.BorderColor = System.Drawing.Color.Gray;
            this.txtCombineDataOrderId.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCombineDataOrderId.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtCombineDataOrderId.Location = new System.Drawing.Point(371, 6);
            this.txtCombineDataOrderId.Name = "txtCombineDataOrderId";
            this.txtCombineDataOrderId.Size = new System.Drawing.Size(260, 22);
            this.txtCombineDataOrderId.TabIndex = 3;
            this.txtCombineDataOrderId.WaterColor = System.Drawing.Color.DarkGray;
            this.txtCombineDataOrderId.WaterText = "请输入商户订单号";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(101)))), ((int)(((byte)(100)))));
            this.label10.Location = new System.Drawing.Point(36, 6);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(69, 20);
            this.label10.TabIndex = 1;
            this.label10.Text = "收款数据";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(40, 34);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // tap_cb_cash
            // 
            this.tap_cb_cash.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.tap_cb_cash.Controls.Add(this.pictureBox10);
            this.tap_cb_cash.Controls.Add(this.panel9);
            this.tap_cb_cash.Controls.Add(this.panCombineRefCash);
            this.tap_cb_cash.Controls.Add(this.panCombineCash2);
            this.tap_cb_cash.Controls.Add(this.panel6);
            this.tap_cb_cash.Controls.Add(this.panCombineCash);
            this.tap_cb_cash.Controls.Add(this.btnCombineCash);
            this.tap_cb_cash.Controls.Add(this.btnCmbCashDataCenter);
            this.tap_cb_cash.Controls.Add(this.btnCmbCashDataBalance);
            this.tap_cb_cash.Controls.Add(this.panel12);
            this.tap_cb_cash.Location = new System.Drawing.Point(4, 5);
            this.tap_cb_cash.Name = "tap_cb_cash";
            this.tap_cb_cash.Padding = new System.Windows.Forms.Padding(3);
            this.tap_cb_cash.Size = new System.Drawing.Size(801, 457);
            this.tap_cb_cash.TabIndex = 2;
            // 
            // pictureBox10
            // 
            this.pictureBox10.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox10.Image")));
            this.pictureBox10.Location = new System.Drawing.Point(526, 22);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(231, 166);
            this.pictureBox10.TabIndex = 66;
            this.pictureBox10.TabStop = false;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.lblCashPageIndex);
            this.panel9.Controls.Add(this.btnCashPageNext);
            this.panel9.Controls.Add(this.label4);
            this.panel9.Controls.Add(this.btnCashPageLast);
            this.panel9.Location = new System.Drawing.Point(226, 415);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(573, 42);
            this.panel9.TabIndex = 65;
            // 
            // lblCashPageIndex
            // 
            this.lblCashPageIndex.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.lblCashPageIndex.ForeColor = System.Drawing.Color.Black;
            this.lblCashPageIndex.Location = new System.Drawing.Point(304, 10);
            this.lblCashPageIndex.Margin = new System.Windows.Forms.Padding(0);
            this.lblCashPageIndex.Name = "lblCashPageIndex";
            this.lblCashPageIndex.Size = new System.Drawing.Size(59, 19);
            this.lblCashPageIndex.TabIndex = 51;
            this.lblCashPageIndex.Text = "1/1";
            this.lblCashPageIndex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCashPageNext
            // 
            this.btnCashPageNext.BackColor = System.Drawing.Color.Transparent;
            this.btnCashPageNext.Location = new System.Drawing.Point(448, 10);
            this.btnCashPageNext.Name = "btnCashPageNext";
            this.btnCashPageNext.Size = new System.Drawing.Size(74, 22);
            this.btnCashPageNext.TabIndex = 43;
            this.btnCashPageNext.Text = "下一页(↓)";
            this.btnCashPageNext.UseVisualStyleBackColor = false;
            this.btnCashPageNext.Click += new System.EventHandler(this.btnCashPageNext_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(25, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(274, 17);
            this.label4.TabIndex = 49;
            this.label4.Text = "最近两天前20条数据，更多数据请到数据中心查看";
            // 
            // btnCashPageLast
            // 
            this.btnCashPageLast.BackColor = System.Drawing.Color.Transparent;
            this.btnCashPageLast.Location = new System.Drawing.Point(366, 10);
            this.btnCashPageLast.Name = "btnCashPageLast";
            this.btnCashPageLast.Size = new System.Drawing.Size(76, 22);
            this.btnCashPageLast.TabIndex = 42;
            this.btnCashPageLast.Text = "上一页(↑)";
            this.btnCashPageLast.UseVisualStyleBackColor = false;
            this.btnCashPageLast.Click += new System.EventHandler(this.btnCashPageLast_Click);
            // 
            // panCombineRefCash
            // 
            this.panCombineRefCash.BackColor = System.Drawing.SystemColors.Window;
            this.panCombineRefCash.Controls.Add(this.txtCombineRefCash);
            this.panCombineRefCash.Controls.Add(this.label23);
            this.panCombineRefCash.Location = new System.Drawing.Point(289, 79);
            this.panCombineRefCash.Name = "panCombineRefCash";
            this.panCombineRefCash.Size = new System.Drawing.Size(188, 39);
            this.panCombineRefCash.TabIndex = 3;
            this.panCombineRefCash.Paint += new System.Windows.Forms.PaintEventHandler(this.panCombineRefCash_Paint);
            // 
            // txtCombineRefCash
            // 
            this.txtCombineRefCash.BackColor = System.Drawing.Color.White;
            this.txtCombineRefCash.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.txtCombineRefCash.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCombineRefCash.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtCombineRefCash.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.txtCombineRefCash.Location = new System.Drawing.Point(66, 8);
            this.txtCombineRefCash.Name = "txtCombineRefCash";
            this.txtCombineRefCash.Size = new System.Drawing.Size(117, 22);
            this.txtCombineRefCash.TabIndex = 3;
            this.txtCombineRefCash.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.txtCombineRefCash.WaterText = "";
            this.txtCombineRefCash.TextChanged += new System.EventHandler(this.txtCombineRefCash_TextChanged);
            this.txtCombineRefCash.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCombineRefCash_KeyDown);
            this.txtCombineRefCash.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCombineRefCash_KeyPress);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(3, 9);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 20);
            this.label23.TabIndex = 49;
            this.label23.Text = "应找零：";
            // 
            // panCombineCash2
            // 
            this.panCombineCash2.BackColor = System.Drawing.SystemColors.Window;
            this.panCombineCash2.Controls.Add(this.pictureBox29);
            this.panCombineCash2.Controls.Add(this.txtCombineCash2);
            this.panCombineCash2.Location = new System.Drawing.Point(94, 79);
            this.panCombineCash2.Name = "panCombineCash2";
            this.panCombineCash2.Size = new System.Drawing.Size(187, 39);
            this.panCombineCash2.TabIndex = 2;
            this.panCombineCash2.Paint += new System.Windows.Forms.PaintEventHandler(this.panCombineCash2_Paint);
            // 
            // pictureBox29
            // 
            this.pictureBox29.BackColor = System.Drawing.SystemColors.Window;
            this.pictureBox29.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox29.Image")));
            this.pictureBox29.Location = new System.Drawing.Point(1, 1);
            this.pictureBox29.Name = "pictureBox29";
            this.pictureBox29.Size = new System.Drawing.Size(39, 37);
            this.pictureBox29.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox29.TabIndex = 67;
            this.pictureBox29.TabStop = false;
            // 
            // txtCombineCash2
            // 
            this.txtCombineCash2.BackColor = System.Drawing.Color.White;
            this.txtCombineCash2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.txtCombineCash2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCombineCash2.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtCombineCash2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.txtCombineCash2.Location = new System.Drawing.Point(41, 10);
            this.txtCombineCash2.Name = "txtCombineCash2";
            this.txtCombineCash2.Size = new System.Drawing.Size(140, 19);
            this.txtCombineCash2.TabIndex = 2;
            this.txtCombineCash2.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.txtCombineCash2.WaterText = "请输入收到金额";
            this.txtCombineCash2.TextChanged += new System.EventHandler(this.txtCombineCash2_TextChanged);
            this.txtCombineCash2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCombineCash2_KeyDown);
            this.txtCombineCash2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCombineCash2_KeyPress);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.dgvCmbCashData);
            this.panel6.Location = new System.Drawing.Point(3, 244);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(800, 165);
            this.panel6.TabIndex = 59;
            // 
            // dgvCmbCashData
            // 
            this.dgvCmbCashData.AllowUserToAddRows = false;
            this.dgvCmbCashData.AllowUserToDeleteRows = false;
            this.dgvCmbCashData.BackgroundColor = System.Drawing.Color.White;
            this.dgvCmbCashData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvCmbCashData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvCmbCashData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCmbCashData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvCmbCashData.ColumnHeadersHeight = 25;
            this.dgvCmbCashData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
this.cash_orderid,
            this.cash_type,
            this.cash_state,
            this.cash_fee,
            this.dataGridViewImageColumn12,
            this.cash_addDate});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCmbCashData.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvCmbCashData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCmbCashData.Location = new System.Drawing.Point(0, 0);
            this.dgvCmbCashData.MultiSelect = false;
            this.dgvCmbCashData.Name = "dgvCmbCashData";
            this.dgvCmbCashData.ReadOnly = true;
            this.dgvCmbCashData.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvCmbCashData.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvCmbCashData.RowHeadersVisible = false;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvCmbCashData.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvCmbCashData.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvCmbCashData.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(101)))), ((int)(((byte)(100)))));
            this.dgvCmbCashData.RowTemplate.Height = 28;
            this.dgvCmbCashData.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCmbCashData.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvCmbCashData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCmbCashData.Size = new System.Drawing.Size(800, 165);
            this.dgvCmbCashData.TabIndex = 1;
            this.dgvCmbCashData.TabStop = false;
            this.dgvCmbCashData.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCmbCashData_CellContentClick);
            // 
            // cash_orderid
            // 
            this.cash_orderid.DataPropertyName = "OrderId";
            this.cash_orderid.HeaderText = "商户单号";
            this.cash_orderid.Name = "cash_orderid";
            this.cash_orderid.ReadOnly = true;
            this.cash_orderid.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.cash_orderid.Width = 260;
            // 
            // cash_type
            // 
            dataGridViewCellStyle9.NullValue = "现金支付";
            this.cash_type.DefaultCellStyle = dataGridViewCellStyle9;
            this.cash_type.FillWeight = 79F;
            this.cash_type.HeaderText = "支付方式";
            this.cash_type.Name = "cash_type";
            this.cash_type.ReadOnly = true;
            this.cash_type.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.cash_type.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cash_type.ToolTipText = "现金支付";
            this.cash_type.Width = 80;
            // 
            // cash_state
            // 
            this.cash_state.DataPropertyName = "state";
            this.cash_state.HeaderText = "订单状态";
            this.cash_state.Name = "cash_state";
            this.cash_state.ReadOnly = true;
            this.cash_state.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.cash_state.Width = 80;
            // 
            // cash_fee
            // 
            this.cash_fee.DataPropertyName = "Fee";
            this.cash_fee.HeaderText = "实收金额";
            this.cash_fee.Name = "cash_fee";
            this.cash_fee.ReadOnly = true;
            this.cash_fee.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.cash_fee.Width = 80;
            // 
            // dataGridViewImageColumn12
            // 
            this.dataGridViewImageColumn12.HeaderText = "打印";
            this.dataGridViewImageColumn12.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn12.Image")));
            this.dataGridViewImageColumn12.Name = "dataGridViewImageColumn12";
            this.dataGridViewImageColumn12.ReadOnly = true;
            this.dataGridViewImageColumn12.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn12.Width = 70;
            // 
            // cash_addDate
            // 
            this.cash_addDate.DataPropertyName = "addDate";
            this.cash_addDate.HeaderText = "交易时间";
            this.cash_addDate.Name = "cash_addDate";
            this.cash_addDate.ReadOnly = true;
            this.cash_addDate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.cash_addDate.Width = 230;
            // 
            // panCombineCash
            // 
            this.panCombineCash.BackColor = System.Drawing.SystemColors.Window;
            this.panCombineCash.Controls.Add(this.piccash);
            this.panCombineCash.Controls.Add(this.txtCombineCash);
            this.panCombineCash.Location = new System.Drawing.Point(95, 26);
            this.panCombineCash.Name = "panCombineCash";
            this.panCombineCash.Size = new System.Drawing.Size(382, 39);
            this.panCombineCash.TabIndex = 1;
            this.panCombineCash.Paint += new System.Windows.Forms.PaintEventHandler(this.panCombineCash_Paint);
            // 
            // piccash
            // 
            this.piccash.BackColor = System.Drawing.SystemColors.Window;
            this.piccash.Image = ((System.Drawing.Image)(resources.GetObject("piccash.Image")));
            this.piccash.Location = new System.Drawing.Point(1, 1);
            this.piccash.Name = "piccash";
            this.piccash.Size = new System.Drawing.Size(39, 37);
            this.piccash.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.piccash.TabIndex = 67;
            this.piccash.TabStop = false;
            // 
            // txtCombineCash
            // 
            this.txtCombineCash.BackColor = System.Drawing.Color.White;
            this.txtCombineCash.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.txtCombineCash.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCombineCash.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCombineCash.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.txtCombineCash.Location = new System.Drawing.Point(40, 10);
            this.txtCombineCash.Name = "txtCombineCash";
            this.txtCombineCash.Size = new System.Drawing.Size(336, 19);
            this.txtCombineCash.TabIndex = 1;
            this.txtCombineCash.TabStop = false;
            this.txtCombineCash.WaterColor = System.Drawing.Color.DarkGray;
            this.txtCombineCash.WaterText = "请输入收款金额";
            this.txtCombineCash.TextChanged += new System.EventHandler(this.txtCombineCash_TextChanged);
            this.txtCombineCash.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCombineCash_KeyDown);
            this.txtCombineCash.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCombineCash_KeyPress);
            // 
            // btnCombineCash
            // 
            this.btnCombineCash.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnCombineCash.DownColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnCombineCash.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnCombineCash.ForeColor = System.Drawing.Color.White;
            this.btnCombineCash.Location = new System.Drawing.Point(95, 138);
            this.btnCombineCash.Name = "btnCombineCash";
            this.btnCombineCash.Size = new System.Drawing.Size(382, 40);
            this.btnCombineCash.TabIndex = 53;
            this.btnCombineCash.Text = "输入金额并按Enter确认";
            this.btnCombineCash.UseVisualStyleBackColor = false;
            this.btnCombineCash.Click += new System.EventHandler(this.btnCombineCash_Click);
            // 
            // btnCmbCashDataCenter
            // 
            this.btnCmbCashDataCenter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnCmbCashDataCenter.DownColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnCmbCashDataCenter.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnCmbCashDataCenter.ForeColor = System.Drawing.Color.White;
            this.btnCmbCashDataCenter.Location = new System.Drawing.Point(124, 419);
            this.btnCmbCashDataCenter.Name = "btnCmbCashDataCenter";
            this.btnCmbCashDataCenter.Size = new System.Drawing.Size(96, 26);
            this.btnCmbCashDataCenter.TabIndex = 57;
            this.btnCmbCashDataCenter.TabStop = false;
            this.btnCmbCashDataCenter.Text = "数据中心 (S)";
            this.btnCmbCashDataCenter.UseVisualStyleBackColor = false;
            this.btnCmbCashDataCenter.Click += new System.EventHandler(this.btnDataCenter_Click);
            // 
            // btnCmbCashDataBalance
            // 
            this.btnCmbCashDataBalance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnCmbCashDataBalance.DownColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnCmbCashDataBalance.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnCmbCashDataBalance.ForeColor = System.Drawing.Color.White;
            this.btnCmbCashDataBalance.Location = new System.Drawing.Point(18, 419);
            this.btnCmbCashDataBalance.Name = "btnCmbCashDataBalance";
            this.btnCmbCashDataBalance.Size = new System.Drawing.Size(96, 26);
            this.btnCmbCashDataBalance.TabIndex = 56;
            this.btnCmbCashDataBalance.TabStop = false;
            this.btnCmbCashDataBalance.Text = "结算 (A)";
            this.btnCmbCashDataBalance.UseVisualStyleBackColor = false;
            this.btnCmbCashDataBalance.Click += new System.EventHandler(this.btnDataBalance_Click);
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(194)))), ((int)(((byte)(204)))));
            this.panel12.Controls.Add(this.btnCmbCashDataRefresh);
            this.panel12.Controls.Add(this.btnCmbCashQuery);
            this.panel12.Controls.Add(this.txtCmbCashDataOrderId);
            this.panel12.Controls.Add(this.label22);
            this.panel12.Controls.Add(this.pictureBox3);
            this.panel12.Location = new System.Drawing.Point(5, 209);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(800, 34);
            this.panel12.TabIndex = 54;
            // 
            // btnCmbCashDataRefresh
            // 
            this.btnCmbCashDataRefresh.BackColor = System.Drawing.Color.White;
            this.btnCmbCashDataRefresh.Location = new System.Drawing.Point(717, 3);
            this.btnCmbCashDataRefresh.Name = "btnCmbCashDataRefresh";
            this.btnCmbCashDataRefresh.Size = new System.Drawing.Size(69, 28);
            this.btnCmbCashDataRefresh.TabIndex = 4;
            this.btnCmbCashDataRefresh.Text = "刷新";
            this.btnCmbCashDataRefresh.UseVisualStyleBackColor = false;
            this.btnCmbCashDataRefresh.Click += new System.EventHandler(this.btnCmbCashDataRefresh_Click);
            // 
            // btnCmbCashQuery
            // 
            this.btnCmbCashQuery.BackColor = System.Drawing.Color.White;
            this.btnCmbCashQuery.Location = new System.Drawing.Point(640, 3);
            this.btnCmbCashQuery.Name = "btnCmbCashQuery";
            this.btnCmbCashQuery.Size = new System.Drawing.Size(69, 28);
            this.btnCmbCashQuery.TabIndex = 4;
            this.btnCmbCashQuery.Text = "查询";
            this.btnCmbCashQuery.UseVisualStyleBackColor = false;
            this.btnCmbCashQuery.Click += new System.EventHandler(this.btnCmbCashDataRefresh_Click);
            // 
            // txtCmbCashDataOrderId
            // 
            this.txtCmbCashDataOrderId.BackColor = System.Drawing.Color.White;
            this.txtCmbCashDataOrderId.BorderColor = System.Drawing.Color.Gray;
            this.txtCmbCashDataOrderId.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCmbCashDataOrderId.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtCmbCashDataOrderId.Location = new System.Drawing.Point(371, 6);
            this.txtCmbCashDataOrderId.Name = "txtCmbCashDataOrderId";
            this.txtCmbCashDataOrderId.Size = new System.Drawing.Size(260, 22);
            this.txtCmbCashDataOrderId.TabIndex = 3;
            this.txtCmbCashDataOrderId.WaterColor = System.Drawing.Color.DarkGray;
            this.txtCmbCashDataOrderId.WaterText = "请输入商户订单号";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(101)))), ((int)(((byte)(100)))));
            this.label22.Location = new System.Drawing.Point(36, 6);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(69, 20);
            this.label22.TabIndex = 1;
            this.label22.Text = "收款数据";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(0, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(40, 34);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 0;
            this.pictureBox3.TabStop = false;
            // 
            // tap_cb_pos
            // 
            this.tap_cb_pos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.tap_cb_pos.Controls.Add(this.pictureBox24);
            this.tap_cb_pos.Controls.Add(this.panel8);
            this.tap_cb_pos.Controls.Add(this.panCombinePos);
            this.tap_cb_pos.Controls.Add(this.btnCombinePos);
            this.tap_cb_pos.Controls.Add(this.btnCmbPosDataCenter);
            this.tap_cb_pos.Controls.Add(this.btnCmbPosDataBalance);
            this.tap_cb_pos.Controls.Add(this.panel10);
            this.tap_cb_pos.Controls.Add(this.panel13);
            this.tap_cb_pos.Location = new System.Drawing.Point(4, 5);
            this.tap_cb_pos.Name = "tap_cb_pos";
            this.tap_cb_pos.Size = new System.Drawing.Size(801, 457);
            this.tap_cb_pos.TabIndex = 4;
            // 
            // pictureBox24
            // 
            this.pictureBox24.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox24.Image")));
            this.pictureBox24.Location = new System.Drawing.Point(517, 26);
            this.pictureBox24.Name = "pictureBox24";
            this.pictureBox24.Size = new System.Drawing.Size(207, 165);
            this.pictureBox24.TabIndex = 68;
            this.pictureBox24.TabStop = false;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.dgvCmbPosData);
            this.panel8.Location = new System.Drawing.Point(3, 244);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(800, 165);
            this.panel8.TabIndex = 67;
            // 
            // dgvCmbPosData
            // 
            this.dgvCmbPosData.AllowUserToAddRows = false;
            this.dgvCmbPosData.AllowUserToDeleteRows = false;
            this.dgvCmbPosData.BackgroundColor = System.Drawing.Color.White;
            this.dgvCmbPosData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvCmbPosData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvCmbPosData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCmbPosData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvCmbPosData.ColumnHeadersHeight = 25;
            this.dgvCmbPosData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
this.pos_orderid,
            this.pos_type,
            this.pos_state,
            this.pos_fee,
            this.dataGridViewImageColumn14,
            this.pos_addDate});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCmbPosData.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvCmbPosData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCmbPosData.Location = new System.Drawing.Point(0, 0);
            this.dgvCmbPosData.MultiSelect = false;
            this.dgvCmbPosData.Name = "dgvCmbPosData";
            this.dgvCmbPosData.ReadOnly = true;
            this.dgvCmbPosData.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvCmbPosData.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvCmbPosData.RowHeadersVisible = false;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvCmbPosData.RowsDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvCmbPosData.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvCmbPosData.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(101)))), ((int)(((byte)(100)))));
            this.dgvCmbPosData.RowTemplate.Height = 28;
            this.dgvCmbPosData.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCmbPosData.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvCmbPosData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCmbPosData.Size = new System.Drawing.Size(800, 165);
            this.dgvCmbPosData.TabIndex = 1;
            this.dgvCmbPosData.TabStop = false;
            this.dgvCmbPosData.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCmbPosData_CellContentClick);
            // 
            // pos_orderid
            // 
            this.pos_orderid.DataPropertyName = "OrderId";
            this.pos_orderid.HeaderText = "商户单号";
            this.pos_orderid.Name = "pos_orderid";
            this.pos_orderid.ReadOnly = true;
            this.pos_orderid.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.pos_orderid.Width = 260;
            // 
            // pos_type
            // 
            dataGridViewCellStyle14.NullValue = "pos机记账";
            this.pos_type.DefaultCellStyle = dataGridViewCellStyle14;
            this.pos_type.FillWeight = 79F;
            this.pos_type.HeaderText = "支付方式";
            this.pos_type.Name = "pos_type";
            this.pos_type.ReadOnly = true;
            this.pos_type.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.pos_type.Width = 80;
            // 
            // pos_state
            // 
            this.pos_state.DataPropertyName = "state";
            this.pos_state.HeaderText = "订单状态";
            this.pos_state.Name = "pos_state";
            this.pos_state.ReadOnly = true;
            this.pos_state.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.pos_state.Width = 80;
            // 
            // pos_fee
            // 
            this.pos_fee.DataPropertyName = "Fee";
            this.pos_fee.HeaderText = "实收金额";
            this.pos_fee.Name = "pos_fee";
            this.pos_fee.ReadOnly = true;
            this.pos_fee.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.pos_fee.Width = 80;
            // 
            // dataGridViewImageColumn14
            // 
            this.dataGridViewImageColumn14.HeaderText = "打印";
            this.dataGridViewImageColumn14.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn14.Image")));
            this.dataGridViewImageColumn14.Name = "dataGridViewImageColumn14";
            this.dataGridViewImageColumn14.ReadOnly = true;
            this.dataGridViewImageColumn14.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn14.Width = 70;
            // 
            // pos_addDate
            // 
            this.pos_addDate.DataPropertyName = "addDate";
            this.pos_addDate.HeaderText = "交易时间";
            this.pos_addDate.Name = "pos_addDate";
            this.pos_addDate.ReadOnly = true;
            this.pos_addDate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.pos_addDate.Width = 230;
            // 
            // panCombinePos
            // 
            this.panCombinePos.BackColor = System.Drawing.SystemColors.Window;
            this.panCombinePos.Controls.Add(this.pictureBox27);
            this.panCombinePos.Controls.Add(this.txtCombinePos);
            this.panCombinePos.Location = new System.Drawing.Point(95, 26);
            this.panCombinePos.Name = "panCombinePos";
            this.panCombinePos.Size = new System.Drawing.Size(382, 39);
            this.panCombinePos.TabIndex = 66;
            this.panCombinePos.Paint += new System.Windows.Forms.PaintEventHandler(this.panCombinePos_Paint);
            // 
            // pictureBox27
            // 
            this.pictureBox27.BackColor = System.Drawing.SystemColors.Window;
            this.pictureBox27.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox27.Image")));
            this.pictureBox27.Location = new System.Drawing.Point(1, 1);
            this.pictureBox27.Name = "pictureBox27";
            this.pictureBox27.Size = new System.Drawing.Size(39, 37);
            this.pictureBox27.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox27.TabIndex = 69;
            this.pictureBox27.TabStop = false;
            // 
            // txtCombinePos
            // 
            this.txtCombinePos.BackColor = System.Drawing.Color.White;
            this.txtCombinePos.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.txtCombinePos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCombinePos.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCombinePos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.txtCombinePos.Location = new System.Drawing.Point(40, 10);
            this.txtCombinePos.Name = "txtCombinePos";
            this.txtCombinePos.Size = new System.Drawing.Size(335, 19);
            this.txtCombinePos.TabIndex = 1;
            this.txtCombinePos.WaterColor = System.Drawing.Color.DarkGray;
            this.txtCombinePos.WaterText = "请输入收款金额";
            this.txtCombinePos.TextChanged += new System.EventHandler(this.txtCombinePos_TextChanged);
            this.txtCombinePos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCombinePos_KeyDown);
            this.txtCombinePos.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCombinePos_KeyPress);
            // 
            // btnCombinePos
            // 
            this.btnCombinePos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnCombinePos.DownColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnCombinePos.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnCombinePos.ForeColor = System.Drawing.Color.White;
            this.btnCombinePos.Location = new System.Drawing.Point(95, 138);
            this.btnCombinePos.Name = "btnCombinePos";
            this.btnCombinePos.Size = new System.Drawing.Size(382, 40);
            this.btnCombinePos.TabIndex = 61;
            this.btnCombinePos.Text = "输入金额并按Enter确认";
            this.btnCombinePos.UseVisualStyleBackColor = false;
            this.btnCombinePos.Click += new System.EventHandler(this.btnCombinePos_Click);
            // 
            // btnCmbPosDataCenter
            // 
            this.btnCmbPosDataCenter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnCmbPosDataCenter.DownColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnCmbPosDataCenter.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnCmbPosDataCenter.ForeColor = System.Drawing.Color.White;
            this.btnCmbPosDataCenter.Location = new System.Drawing.Point(124, 419);
            this.btnCmbPosDataCenter.Name = "btnCmbPosDataCenter";
            this.btnCmbPosDataCenter.Size = new System.Drawing.Size(96, 26);
            this.btnCmbPosDataCenter.TabIndex = 65;
            this.btnCmbPosDataCenter.TabStop = false;
            this.btnCmbPosDataCenter.Text = "数据中心 (S)";
            this.btnCmbPosDataCenter.UseVisualStyleBackColor = false;
            this.btnCmbPosDataCenter.Click += new System.EventHandler(this.btnDataCenter_Click);
            // 
            // btnCmbPosDataBalance
            // 
            this.btnCmbPosDataBalance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnCmbPosDataBalance.DownColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnCmbPosDataBalance.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnCmbPosDataBalance.ForeColor = System.Drawing.Color.White;
            this.btnCmbPosDataBalance.Location = new System.Drawing.Point(18, 419);
            this.btnCmbPosDataBalance.Name = "btnCmbPosDataBalance";
            this.btnCmbPosDataBalance.Size = new System.Drawing.Size(96, 26);
            this.btnCmbPosDataBalance.TabIndex = 64;
            this.btnCmbPosDataBalance.TabStop = false;
            this.btnCmbPosDataBalance.Text = "结算 (A)";
            this.btnCmbPosDataBalance.UseVisualStyleBackColor = false;
            this.btnCmbPosDataBalance.Click += new System.EventHandler(this.btnDataBalance_Click);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.lblPosPageIndex);
            this.panel10.Controls.Add(this.btnPosPageNext);
            this.panel10.Controls.Add(this.label24);
            this.panel10.Controls.Add(this.btnPosPageLast);
            this.panel10.Location = new System.Drawing.Point(226, 415);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(573, 42);
            this.panel10.TabIndex = 63;
            // 
            // lblPosPageIndex
            // 
            this.lblPosPageIndex.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.lblPosPageIndex.ForeColor = System.Drawing.Color.Black;
            this.lblPosPageIndex.Location = new System.Drawing.Point(304, 10);
            this.lblPosPageIndex.Margin = new System.Windows.Forms.Padding(0);
            this.lblPosPageIndex.Name = "lblPosPageIndex";
            this.lblPosPageIndex.Size = new System.Drawing.Size(59, 19);
            this.lblPosPageIndex.TabIndex = 51;
            this.lblPosPageIndex.Text = "1/1";
            this.lblPosPageIndex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnPosPageNext
            // 
            this.btnPosPageNext.BackColor = System.Drawing.Color.Transparent;
            this.btnPosPageNext.Location = new System.Drawing.Point(448, 10);
            this.btnPosPageNext.Name = "btnPosPageNext";
            this.btnPosPageNext.Size = new System.Drawing.Size(74, 22);
            this.btnPosPageNext.TabIndex = 43;
            this.btnPosPageNext.Text = "下一页(↓)";
            this.btnPosPageNext.UseVisualStyleBackColor = false;
            this.btnPosPageNext.Click += new System.EventHandler(this.btnPosPageNext_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(25, 12);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(274, 17);
            this.label24.TabIndex = 49;
            this.label24.Text = "最近两天前20条数据，更多数据请到数据中心查看";
            // 
            // btnPosPageLast
            // 
            this.btnPosPageLast.BackColor = System.Drawing.Color.Transparent;
            this.btnPosPageLast.Location = new System.Drawing.Point(366, 10);
            this.btnPosPageLast.Name = "btnPosPageLast";
            this.btnPosPageLast.Size = new System.Drawing.Size(76, 22);
            this.btnPosPageLast.TabIndex = 42;
            this.btnPosPageLast.Text = "上一页(↑)";
            this.btnPosPageLast.UseVisualStyleBackColor = false;
            this.btnPosPageLast.Click += new System.EventHandler(this.btnPosPageLast_Click);
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(194)))), ((int)(((byte)(204)))));
            this.panel13.Controls.Add(this.btnCmbPosDataRefresh);
            this.panel13.Controls.Add(this.btnCmbPosQuery);
            this.panel13.Controls.Add(this.txtCmbPosDataOrderId);
            this.panel13.Controls.Add(this.label32);
            this.panel13.Controls.Add(this.pictureBox1);
            this.panel13.Location = new System.Drawing.Point(5, 209);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(800, 34);
            this.panel13.TabIndex = 62;
            // 
            // btnCmbPosDataRefresh
            // 
            this.btnCmbPosDataRefresh.BackColor = System.Drawing.Color.White;
            this.btnCmbPosDataRefresh.Location = new System.Drawing.Point(717, 3);
            this.btnCmbPosDataRefresh.Name = "btnCmbPosDataRefresh";
            this.btnCmbPosDataRefresh.Size = new System.Drawing.Size(69, 28);
            this.btnCmbPosDataRefresh.TabIndex = 7;
            this.btnCmbPosDataRefresh.Text = "刷新";
            this.btnCmbPosDataRefresh.UseVisualStyleBackColor = false;
            this.btnCmbPosDataRefresh.Click += new System.EventHandler(this.btnCmbPosDataRefresh_Click);
            // 
            // btnCmbPosQuery
            // 
            this.btnCmbPosQuery.BackColor = System.Drawing.Color.White;
            this.btnCmbPosQuery.Location = new System.Drawing.Point(640, 3);
            this.btnCmbPosQuery.Name = "btnCmbPosQuery";
            this.btnCmbPosQuery.Size = new System.Drawing.Size(69, 28);
            this.btnCmbPosQuery.TabIndex = 8;
            this.btnCmbPosQuery.Text = "查询";
            this.btnCmbPosQuery.UseVisualStyleBackColor = false;
            this.btnCmbPosQuery.Click += new System.EventHandler(this.btnCmbPosDataRefresh_Click);
            // 
            // txtCmbPosDataOrderId
            // 
            this.txtCmbPosDataOrderId.BackColor = System.Drawing.Color.White;
            this.txtCmbPosDataOrderId.BorderColor = System.Drawing.Color.Gray;
            this.txtCmbPosDataOrderId.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCmbPosDataOrderId.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtCmbPosDataOrderId.Location = new System.Drawing.Point(371, 6);
            this.txtCmbPosDataOrderId.Name = "txtCmbPosDataOrderId";
            this.txtCmbPosDataOrderId.Size = new System.Drawing.Size(260, 22);
            this.txtCmbPosDataOrderId.TabIndex = 3;
            this.txtCmbPosDataOrderId.WaterColor = System.Drawing.Color.DarkGray;
            this.txtCmbPosDataOrderId.WaterText = "请输入商户订单号";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(101)))), ((int)(((byte)(100)))));
            this.label32.Location = new System.Drawing.Point(36, 6);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(69, 20);
            this.label32.TabIndex = 1;
            this.label32.Text = "收款数据";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 34);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // tap_cb_ref
            // 
            this.tap_cb_ref.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.tap_cb_ref.Controls.Add(this.picright79);
            this.tap_cb_ref.Controls.Add(this.picright80);
            this.tap_cb_ref.Controls.Add(this.picright77);
            this.tap_cb_ref.Controls.Add(this.picright78);
            this.tap_cb_ref.Controls.Add(this.picright75);
            this.tap_cb_ref.Controls.Add(this.picright76);
            this.tap_cb_ref.Controls.Add(this.picright73);
            this.tap_cb_ref.Controls.Add(this.picright74);
            this.tap_cb_ref.Controls.Add(this.picright71);
        }
    }
}
