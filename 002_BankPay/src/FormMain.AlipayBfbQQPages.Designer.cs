using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BankPay
{
    public partial class FormMain : WP_Control.WPForm
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle20.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvAliPayData.RowHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.dgvAliPayData.RowHeadersVisible = false;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvAliPayData.RowsDefaultCellStyle = dataGridViewCellStyle21;
            this.dgvAliPayData.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvAliPayData.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(101)))), ((int)(((byte)(100)))));
            this.dgvAliPayData.RowTemplate.Height = 28;
            this.dgvAliPayData.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAliPayData.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvAliPayData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAliPayData.Size = new System.Drawing.Size(800, 162);
            this.dgvAliPayData.TabIndex = 1;
            this.dgvAliPayData.TabStop = false;
            this.dgvAliPayData.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAliPayData_CellContentClick);
            this.dgvAliPayData.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.dgvAliPayData_CellToolTipTextNeeded);
            // 
            // alipay_orderId
            // 
            this.alipay_orderId.DataPropertyName = "OrderId";
            this.alipay_orderId.HeaderText = "商户单号";
            this.alipay_orderId.Name = "alipay_orderId";
            this.alipay_orderId.ReadOnly = true;
            this.alipay_orderId.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.alipay_orderId.Width = 260;
            // 
            // alipay_type
            // 
            this.alipay_type.DataPropertyName = "type";
            this.alipay_type.FillWeight = 79F;
            this.alipay_type.HeaderText = "支付方式";
            this.alipay_type.Name = "alipay_type";
            this.alipay_type.ReadOnly = true;
            this.alipay_type.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.alipay_type.Width = 80;
            // 
            // alipay_state
            // 
            this.alipay_state.DataPropertyName = "state";
            this.alipay_state.HeaderText = "订单状态";
            this.alipay_state.Name = "alipay_state";
            this.alipay_state.ReadOnly = true;
            this.alipay_state.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.alipay_state.Width = 80;
            // 
            // alipay_Fee
            // 
            this.alipay_Fee.DataPropertyName = "Fee";
            this.alipay_Fee.HeaderText = "应收金额";
            this.alipay_Fee.Name = "alipay_Fee";
            this.alipay_Fee.ReadOnly = true;
            this.alipay_Fee.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.alipay_Fee.Width = 80;
            // 
            // dataGridViewImageColumn17
            // 
            this.dataGridViewImageColumn17.HeaderText = "退款";
            this.dataGridViewImageColumn17.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn17.Image")));
            this.dataGridViewImageColumn17.Name = "dataGridViewImageColumn17";
            this.dataGridViewImageColumn17.ReadOnly = true;
            this.dataGridViewImageColumn17.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn17.Width = 70;
            // 
            // dataGridViewImageColumn18
            // 
            this.dataGridViewImageColumn18.HeaderText = "打印";
            this.dataGridViewImageColumn18.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn18.Image")));
            this.dataGridViewImageColumn18.Name = "dataGridViewImageColumn18";
            this.dataGridViewImageColumn18.ReadOnly = true;
            this.dataGridViewImageColumn18.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn18.Width = 70;
            // 
            // alipay_addDate
            // 
            this.alipay_addDate.DataPropertyName = "addDate";
            this.alipay_addDate.HeaderText = "交易时间";
            this.alipay_addDate.Name = "alipay_addDate";
            this.alipay_addDate.ReadOnly = true;
            this.alipay_addDate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.alipay_addDate.Width = 160;
            // 
            // alipay_payType
            // 
            this.alipay_payType.DataPropertyName = "payType";
            this.alipay_payType.HeaderText = "支付类型";
            this.alipay_payType.Name = "alipay_payType";
            this.alipay_payType.ReadOnly = true;
            this.alipay_payType.Visible = false;
            // 
            // btnAliPay1DataCenter
            // 
            this.btnAliPay1DataCenter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnAliPay1DataCenter.DownColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnAliPay1DataCenter.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnAliPay1DataCenter.ForeColor = System.Drawing.Color.White;
            this.btnAliPay1DataCenter.Location = new System.Drawing.Point(126, 398);
            this.btnAliPay1DataCenter.Name = "btnAliPay1DataCenter";
            this.btnAliPay1DataCenter.Size = new System.Drawing.Size(96, 26);
            this.btnAliPay1DataCenter.TabIndex = 74;
            this.btnAliPay1DataCenter.TabStop = false;
            this.btnAliPay1DataCenter.Text = "数据中心 (S)";
            this.btnAliPay1DataCenter.UseVisualStyleBackColor = false;
            this.btnAliPay1DataCenter.Click += new System.EventHandler(this.btnDataCenter_Click);
            // 
            // btnAliPay1DataBalance
            // 
            this.btnAliPay1DataBalance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnAliPay1DataBalance.DownColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnAliPay1DataBalance.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnAliPay1DataBalance.ForeColor = System.Drawing.Color.White;
            this.btnAliPay1DataBalance.Location = new System.Drawing.Point(20, 397);
            this.btnAliPay1DataBalance.Name = "btnAliPay1DataBalance";
            this.btnAliPay1DataBalance.Size = new System.Drawing.Size(96, 26);
            this.btnAliPay1DataBalance.TabIndex = 73;
            this.btnAliPay1DataBalance.TabStop = false;
            this.btnAliPay1DataBalance.Text = "结算 (A)";
            this.btnAliPay1DataBalance.UseVisualStyleBackColor = false;
            this.btnAliPay1DataBalance.Click += new System.EventHandler(this.btnDataBalance_Click);
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(194)))), ((int)(((byte)(204)))));
            this.panel16.Controls.Add(this.btnAliPay1DataRefresh);
            this.panel16.Controls.Add(this.btnAliPayDataQuery);
            this.panel16.Controls.Add(this.txtAliPayDataOrderId);
            this.panel16.Controls.Add(this.label6);
            this.panel16.Controls.Add(this.pictureBox5);
            this.panel16.Location = new System.Drawing.Point(3, 194);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(800, 34);
            this.panel16.TabIndex = 72;
            // 
            // btnAliPay1DataRefresh
            // 
            this.btnAliPay1DataRefresh.BackColor = System.Drawing.Color.White;
            this.btnAliPay1DataRefresh.Location = new System.Drawing.Point(717, 3);
            this.btnAliPay1DataRefresh.Name = "btnAliPay1DataRefresh";
            this.btnAliPay1DataRefresh.Size = new System.Drawing.Size(69, 28);
            this.btnAliPay1DataRefresh.TabIndex = 5;
            this.btnAliPay1DataRefresh.Text = "刷新";
            this.btnAliPay1DataRefresh.UseVisualStyleBackColor = false;
            this.btnAliPay1DataRefresh.Click += new System.EventHandler(this.btnAliPayDataRefresh_Click);
            // 
            // btnAliPayDataQuery
            // 
            this.btnAliPayDataQuery.BackColor = System.Drawing.Color.White;
            this.btnAliPayDataQuery.Location = new System.Drawing.Point(640, 3);
            this.btnAliPayDataQuery.Name = "btnAliPayDataQuery";
            this.btnAliPayDataQuery.Size = new System.Drawing.Size(69, 28);
            this.btnAliPayDataQuery.TabIndex = 6;
            this.btnAliPayDataQuery.Text = "查询";
            this.btnAliPayDataQuery.UseVisualStyleBackColor = false;
            this.btnAliPayDataQuery.Click += new System.EventHandler(this.btnAliPayDataRefresh_Click);
            // 
            // txtAliPayDataOrderId
            // 
            this.txtAliPayDataOrderId.BackColor = System.Drawing.Color.White;
            this.txtAliPayDataOrderId.BorderColor = System.Drawing.Color.Gray;
            this.txtAliPayDataOrderId.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAliPayDataOrderId.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtAliPayDataOrderId.Location = new System.Drawing.Point(371, 6);
            this.txtAliPayDataOrderId.Name = "txtAliPayDataOrderId";
            this.txtAliPayDataOrderId.Size = new System.Drawing.Size(260, 22);
            this.txtAliPayDataOrderId.TabIndex = 3;
            this.txtAliPayDataOrderId.WaterColor = System.Drawing.Color.DarkGray;
            this.txtAliPayDataOrderId.WaterText = "请输入商户订单号";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(101)))), ((int)(((byte)(100)))));
            this.label6.Location = new System.Drawing.Point(36, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "收款数据";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(0, 0);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(40, 34);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox5.TabIndex = 0;
            this.pictureBox5.TabStop = false;
            // 
            // panQrCodeAccountAliPay
            // 
            this.panQrCodeAccountAliPay.BackColor = System.Drawing.SystemColors.Window;
            this.panQrCodeAccountAliPay.Controls.Add(this.picQrCodeAccountAliPay);
            this.panQrCodeAccountAliPay.Controls.Add(this.txtQrcodeAccountAliPay);
            this.panQrCodeAccountAliPay.Location = new System.Drawing.Point(89, 8);
            this.panQrCodeAccountAliPay.Name = "panQrCodeAccountAliPay";
            this.panQrCodeAccountAliPay.Size = new System.Drawing.Size(386, 40);
            this.panQrCodeAccountAliPay.TabIndex = 71;
            this.panQrCodeAccountAliPay.Paint += new System.Windows.Forms.PaintEventHandler(this.panQrCodeAccountAliPay_Paint);
            // 
            // picQrCodeAccountAliPay
            // 
            this.picQrCodeAccountAliPay.BackColor = System.Drawing.SystemColors.Window;
            this.picQrCodeAccountAliPay.Image = ((System.Drawing.Image)(resources.GetObject("picQrCodeAccountAliPay.Image")));
            this.picQrCodeAccountAliPay.Location = new System.Drawing.Point(1, 1);
            this.picQrCodeAccountAliPay.Name = "picQrCodeAccountAliPay";
            this.picQrCodeAccountAliPay.Size = new System.Drawing.Size(44, 38);
            this.picQrCodeAccountAliPay.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picQrCodeAccountAliPay.TabIndex = 0;
            this.picQrCodeAccountAliPay.TabStop = false;
            // 
            // txtQrcodeAccountAliPay
            // 
            this.txtQrcodeAccountAliPay.BackColor = System.Drawing.Color.White;
            this.txtQrcodeAccountAliPay.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.txtQrcodeAccountAliPay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtQrcodeAccountAliPay.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtQrcodeAccountAliPay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.txtQrcodeAccountAliPay.Location = new System.Drawing.Point(45, 9);
            this.txtQrcodeAccountAliPay.Name = "txtQrcodeAccountAliPay";
            this.txtQrcodeAccountAliPay.Size = new System.Drawing.Size(338, 22);
            this.txtQrcodeAccountAliPay.TabIndex = 1;
            this.txtQrcodeAccountAliPay.WaterColor = System.Drawing.Color.DarkGray;
            this.txtQrcodeAccountAliPay.WaterText = "请输入金额";
            this.txtQrcodeAccountAliPay.TextChanged += new System.EventHandler(this.txtQrcodeAccountAliPay_TextChanged);
            this.txtQrcodeAccountAliPay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQrcodeAccountAliPay_KeyDown);
            this.txtQrcodeAccountAliPay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQrcodeAccountAliPay_KeyPress);
            // 
            // btnQrcodeAliPay
            // 
            this.btnQrcodeAliPay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnQrcodeAliPay.DownColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnQrcodeAliPay.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnQrcodeAliPay.ForeColor = System.Drawing.Color.White;
            this.btnQrcodeAliPay.Location = new System.Drawing.Point(89, 68);
            this.btnQrcodeAliPay.Name = "btnQrcodeAliPay";
            this.btnQrcodeAliPay.Size = new System.Drawing.Size(386, 40);
            this.btnQrcodeAliPay.TabIndex = 70;
            this.btnQrcodeAliPay.Text = "输入金额并按Enter确认";
            this.btnQrcodeAliPay.UseVisualStyleBackColor = false;
            this.btnQrcodeAliPay.Click += new System.EventHandler(this.btnWechatQrCode_Click);
            // 
            // tap_qrcode_bfb
            // 
            this.tap_qrcode_bfb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.tap_qrcode_bfb.Controls.Add(this.picright39);
            this.tap_qrcode_bfb.Controls.Add(this.picright40);
            this.tap_qrcode_bfb.Controls.Add(this.picright37);
            this.tap_qrcode_bfb.Controls.Add(this.picright38);
            this.tap_qrcode_bfb.Controls.Add(this.picright36);
            this.tap_qrcode_bfb.Controls.Add(this.picright34);
            this.tap_qrcode_bfb.Controls.Add(this.picright32);
            this.tap_qrcode_bfb.Controls.Add(this.pictureBox73);
            this.tap_qrcode_bfb.Controls.Add(this.pictureBox15);
            this.tap_qrcode_bfb.Controls.Add(this.panBfbDataPage);
            this.tap_qrcode_bfb.Controls.Add(this.panel18);
            this.tap_qrcode_bfb.Controls.Add(this.btnBfbDataCenter);
            this.tap_qrcode_bfb.Controls.Add(this.btnBfbDataBalance);
            this.tap_qrcode_bfb.Controls.Add(this.panBfbDataTop);
            this.tap_qrcode_bfb.Controls.Add(this.panQrCodeAccountBfb);
            this.tap_qrcode_bfb.Controls.Add(this.btnQrcodeBfb);
            this.tap_qrcode_bfb.Location = new System.Drawing.Point(4, 5);
            this.tap_qrcode_bfb.Name = "tap_qrcode_bfb";
            this.tap_qrcode_bfb.Size = new System.Drawing.Size(803, 431);
            this.tap_qrcode_bfb.TabIndex = 3;
            // 
            // picright39
            // 
            this.picright39.Image = ((System.Drawing.Image)(resources.GetObject("picright39.Image")));
            this.picright39.Location = new System.Drawing.Point(519, 129);
            this.picright39.Name = "picright39";
            this.picright39.Size = new System.Drawing.Size(22, 22);
            this.picright39.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picright39.TabIndex = 86;
            this.picright39.TabStop = false;
            // 
            // picright40
            // 
            this.picright40.Image = ((System.Drawing.Image)(resources.GetObject("picright40.Image")));
            this.picright40.Location = new System.Drawing.Point(519, 129);
            this.picright40.Name = "picright40";
            this.picright40.Size = new System.Drawing.Size(22, 22);
            this.picright40.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picright40.TabIndex = 87;
            this.picright40.TabStop = false;
            // 
            // picright37
            // 
            this.picright37.Image = ((System.Drawing.Image)(resources.GetObject("picright37.Image")));
            this.picright37.Location = new System.Drawing.Point(519, 101);
            this.picright37.Name = "picright37";
            this.picright37.Size = new System.Drawing.Size(22, 22);
            this.picright37.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picright37.TabIndex = 88;
            this.picright37.TabStop = false;
            // 
            // picright38
            // 
            this.picright38.Image = ((System.Drawing.Image)(resources.GetObject("picright38.Image")));
            this.picright38.Location = new System.Drawing.Point(519, 101);
            this.picright38.Name = "picright38";
            this.picright38.Size = new System.Drawing.Size(22, 22);
            this.picright38.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picright38.TabIndex = 89;
            this.picright38.TabStop = false;
            // 
            // picright36
            // 
            this.picright36.Image = ((System.Drawing.Image)(resources.GetObject("picright36.Image")));
            this.picright36.Location = new System.Drawing.Point(519, 73);
            this.picright36.Name = "picright36";
            this.picright36.Size = new System.Drawing.Size(22, 22);
            this.picright36.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picright36.TabIndex = 91;
            this.picright36.TabStop = false;
            // 
            // picright34
            // 
            this.picright34.Image = ((System.Drawing.Image)(resources.GetObject("picright34.Image")));
            this.picright34.Location = new System.Drawing.Point(519, 44);
            this.picright34.Name = "picright34";
            this.picright34.Size = new System.Drawing.Size(22, 22);
            this.picright34.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picright34.TabIndex = 93;
            this.picright34.TabStop = false;
            // 
            // picright32
            // 
            this.picright32.Image = ((System.Drawing.Image)(resources.GetObject("picright32.Image")));
            this.picright32.Location = new System.Drawing.Point(519, 15);
            this.picright32.Name = "picright32";
            this.picright32.Size = new System.Drawing.Size(22, 22);
            this.picright32.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picright32.TabIndex = 95;
            this.picright32.TabStop = false;
            // 
            // pictureBox73
            // 
            this.pictureBox73.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox73.Image")));
            this.pictureBox73.Location = new System.Drawing.Point(510, 8);
            this.pictureBox73.Name = "pictureBox73";
            this.pictureBox73.Size = new System.Drawing.Size(41, 152);
            this.pictureBox73.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox73.TabIndex = 85;
            this.pictureBox73.TabStop = false;
            // 
            // pictureBox15
            // 
            this.pictureBox15.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox15.Image")));
            this.pictureBox15.Location = new System.Drawing.Point(551, 8);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(152, 152);
            this.pictureBox15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox15.TabIndex = 84;
            this.pictureBox15.TabStop = false;
            // 
            // panBfbDataPage
            // 
            this.panBfbDataPage.Controls.Add(this.lblBfbPageIndex);
            this.panBfbDataPage.Controls.Add(this.btnBfbPageNext);
            this.panBfbDataPage.Controls.Add(this.label7);
            this.panBfbDataPage.Controls.Add(this.btnBfbPageLast);
            this.panBfbDataPage.Location = new System.Drawing.Point(228, 399);
            this.panBfbDataPage.Name = "panBfbDataPage";
            this.panBfbDataPage.Size = new System.Drawing.Size(573, 32);
            this.panBfbDataPage.TabIndex = 83;
            // 
            // lblBfbPageIndex
            // 
            this.lblBfbPageIndex.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.lblBfbPageIndex.ForeColor = System.Drawing.Color.Black;
            this.lblBfbPageIndex.Location = new System.Drawing.Point(304, 7);
            this.lblBfbPageIndex.Margin = new System.Windows.Forms.Padding(0);
            this.lblBfbPageIndex.Name = "lblBfbPageIndex";
            this.lblBfbPageIndex.Size = new System.Drawing.Size(59, 19);
            this.lblBfbPageIndex.TabIndex = 51;
            this.lblBfbPageIndex.Text = "1/1";
            this.lblBfbPageIndex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnBfbPageNext
            // 
            this.btnBfbPageNext.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btnBfbPageNext.Location = new System.Drawing.Point(448, 5);
            this.btnBfbPageNext.Name = "btnBfbPageNext";
            this.btnBfbPageNext.Size = new System.Drawing.Size(74, 22);
            this.btnBfbPageNext.TabIndex = 43;
            this.btnBfbPageNext.Text = "下一页(↓)";
            this.btnBfbPageNext.UseVisualStyleBackColor = false;
            this.btnBfbPageNext.Click += new System.EventHandler(this.btnBfbPageNext_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(25, 7);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(274, 17);
            this.label7.TabIndex = 49;
            this.label7.Text = "最近两天前20条数据，更多数据请到数据中心查看";
            // 
            // btnBfbPageLast
            // 
            this.btnBfbPageLast.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btnBfbPageLast.Location = new System.Drawing.Point(366, 5);
            this.btnBfbPageLast.Name = "btnBfbPageLast";
            this.btnBfbPageLast.Size = new System.Drawing.Size(76, 22);
            this.btnBfbPageLast.TabIndex = 42;
            this.btnBfbPageLast.Text = "上一页(↑)";
            this.btnBfbPageLast.UseVisualStyleBackColor = false;
            this.btnBfbPageLast.Click += new System.EventHandler(this.btnBfbPageLast_Click);
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.dgvBfbData);
            this.panel18.Location = new System.Drawing.Point(3, 228);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(800, 162);
            this.panel18.TabIndex = 82;
            // 
            // dgvBfbData
            // 
            this.dgvBfbData.AllowUserToAddRows = false;
            this.dgvBfbData.AllowUserToDeleteRows = false;
            this.dgvBfbData.BackgroundColor = System.Drawing.Color.White;
            this.dgvBfbData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvBfbData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvBfbData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBfbData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle22;
            this.dgvBfbData.ColumnHeadersHeight = 25;
            this.dgvBfbData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.bfb_OrderId,
            this.bfb_type,
            this.bfb_state,
            this.bfb_Fee,
            this.dataGridViewImageColumn19,
            this.dataGridViewImageColumn20,
            this.bfb_addDate,
            this.bfb_payType});
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBfbData.DefaultCellStyle = dataGridViewCellStyle23;
            this.dgvBfbData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBfbData.Location = new System.Drawing.Point(0, 0);
            this.dgvBfbData.MultiSelect = false;
            this.dgvBfbData.Name = "dgvBfbData";
            this.dgvBfbData.ReadOnly = true;
            this.dgvBfbData.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvBfbData.RowHeadersDefaultCellStyle = dataGridViewCellStyle24;
            this.dgvBfbData.RowHeadersVisible = false;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvBfbData.RowsDefaultCellStyle = dataGridViewCellStyle25;
            this.dgvBfbData.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvBfbData.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(101)))), ((int)(((byte)(100)))));
            this.dgvBfbData.RowTemplate.Height = 28;
            this.dgvBfbData.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBfbData.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvBfbData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBfbData.Size = new System.Drawing.Size(800, 162);
            this.dgvBfbData.TabIndex = 1;
            this.dgvBfbData.TabStop = false;
            this.dgvBfbData.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBfbData_CellContentClick);
            this.dgvBfbData.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.dgvBfbData_CellToolTipTextNeeded);
            // 
            // bfb_OrderId
            // 
            this.bfb_OrderId.DataPropertyName = "OrderId";
            this.bfb_OrderId.HeaderText = "商户单号";
            this.bfb_OrderId.Name = "bfb_OrderId";
            this.bfb_OrderId.ReadOnly = true;
            this.bfb_OrderId.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.bfb_OrderId.Width = 260;
            // 
            // bfb_type
            // 
            this.bfb_type.DataPropertyName = "type";
            this.bfb_type.FillWeight = 79F;
            this.bfb_type.HeaderText = "支付方式";
            this.bfb_type.Name = "bfb_type";
            this.bfb_type.ReadOnly = true;
            this.bfb_type.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.bfb_type.Width = 80;
            // 
            // bfb_state
            // 
            this.bfb_state.DataPropertyName = "state";
            this.bfb_state.HeaderText = "订单状态";
            this.bfb_state.Name = "bfb_state";
            this.bfb_state.ReadOnly = true;
            this.bfb_state.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.bfb_state.Width = 80;
            // 
            // bfb_Fee
            // 
            this.bfb_Fee.DataPropertyName = "Fee";
            this.bfb_Fee.HeaderText = "应收金额";
            this.bfb_Fee.Name = "bfb_Fee";
            this.bfb_Fee.ReadOnly = true;
            this.bfb_Fee.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.bfb_Fee.Width = 80;
            // 
            // dataGridViewImageColumn19
            // 
            this.dataGridViewImageColumn19.HeaderText = "退款";
            this.dataGridViewImageColumn19.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn19.Image")));
            this.dataGridViewImageColumn19.Name = "dataGridViewImageColumn19";
            this.dataGridViewImageColumn19.ReadOnly = true;
            this.dataGridViewImageColumn19.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn19.Width = 70;
            // 
            // dataGridViewImageColumn20
            // 
            this.dataGridViewImageColumn20.HeaderText = "打印";
            this.dataGridViewImageColumn20.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn20.Image")));
            this.dataGridViewImageColumn20.Name = "dataGridViewImageColumn20";
            this.dataGridViewImageColumn20.ReadOnly = true;
            this.dataGridViewImageColumn20.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn20.Width = 70;
            // 
            // bfb_addDate
            // 
            this.bfb_addDate.DataPropertyName = "addDate";
            this.bfb_addDate.HeaderText = "交易时间";
            this.bfb_addDate.Name = "bfb_addDate";
            this.bfb_addDate.ReadOnly = true;
            this.bfb_addDate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.bfb_addDate.Width = 160;
            // 
            // bfb_payType
            // 
            this.bfb_payType.DataPropertyName = "payType";
            this.bfb_payType.HeaderText = "支付类型";
            this.bfb_payType.Name = "bfb_payType";
            this.bfb_payType.ReadOnly = true;
            this.bfb_payType.Visible = false;
            // 
            // btnBfbDataCenter
            // 
            this.btnBfbDataCenter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnBfbDataCenter.DownColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnBfbDataCenter.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnBfbDataCenter.ForeColor = System.Drawing.Color.White;
            this.btnBfbDataCenter.Location = new System.Drawing.Point(126, 398);
            this.btnBfbDataCenter.Name = "btnBfbDataCenter";
            this.btnBfbDataCenter.Size = new System.Drawing.Size(96, 26);
            this.btnBfbDataCenter.TabIndex = 81;
            this.btnBfbDataCenter.TabStop = false;
            this.btnBfbDataCenter.Text = "数据中心 (S)";
            this.btnBfbDataCenter.UseVisualStyleBackColor = false;
            this.btnBfbDataCenter.Click += new System.EventHandler(this.btnDataCenter_Click);
            // 
            // btnBfbDataBalance
            // 
            this.btnBfbDataBalance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnBfbDataBalance.DownColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnBfbDataBalance.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnBfbDataBalance.ForeColor = System.Drawing.Color.White;
            this.btnBfbDataBalance.Location = new System.Drawing.Point(20, 397);
            this.btnBfbDataBalance.Name = "btnBfbDataBalance";
            this.btnBfbDataBalance.Size = new System.Drawing.Size(96, 26);
            this.btnBfbDataBalance.TabIndex = 80;
            this.btnBfbDataBalance.TabStop = false;
            this.btnBfbDataBalance.Text = "结算 (A)";
            this.btnBfbDataBalance.UseVisualStyleBackColor = false;
            this.btnBfbDataBalance.Click += new System.EventHandler(this.btnDataBalance_Click);
            // 
            // panBfbDataTop
            // 
            this.panBfbDataTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(194)))), ((int)(((byte)(204)))));
            this.panBfbDataTop.Controls.Add(this.btnBfbDataRefresh);
            this.panBfbDataTop.Controls.Add(this.btnBfbDataQuery);
            this.panBfbDataTop.Controls.Add(this.txtBfbDataOrderId);
            this.panBfbDataTop.Controls.Add(this.label8);
            this.panBfbDataTop.Controls.Add(this.picBfbDataTop);
            this.panBfbDataTop.Location = new System.Drawing.Point(3, 194);
            this.panBfbDataTop.Name = "panBfbDataTop";
            this.panBfbDataTop.Size = new System.Drawing.Size(800, 34);
            this.panBfbDataTop.TabIndex = 79;
            // 
            // btnBfbDataRefresh
            // 
            this.btnBfbDataRefresh.BackColor = System.Drawing.Color.White;
            this.btnBfbDataRefresh.Location = new System.Drawing.Point(717, 3);
            this.btnBfbDataRefresh.Name = "btnBfbDataRefresh";
            this.btnBfbDataRefresh.Size = new System.Drawing.Size(69, 28);
            this.btnBfbDataRefresh.TabIndex = 5;
            this.btnBfbDataRefresh.Text = "刷新";
            this.btnBfbDataRefresh.UseVisualStyleBackColor = false;
            this.btnBfbDataRefresh.Click += new System.EventHandler(this.btnBfbDataRefresh_Click);
            // 
            // btnBfbDataQuery
            // 
            this.btnBfbDataQuery.BackColor = System.Drawing.Color.White;
            this.btnBfbDataQuery.Location = new System.Drawing.Point(640, 3);
            this.btnBfbDataQuery.Name = "btnBfbDataQuery";
            this.btnBfbDataQuery.Size = new System.Drawing.Size(69, 28);
            this.btnBfbDataQuery.TabIndex = 6;
            this.btnBfbDataQuery.Text = "查询";
            this.btnBfbDataQuery.UseVisualStyleBackColor = false;
            this.btnBfbDataQuery.Click += new System.EventHandler(this.btnBfbDataRefresh_Click);
            // 
            // txtBfbDataOrderId
            // 
            this.txtBfbDataOrderId.BackColor = System.Drawing.Color.White;
            this.txtBfbDataOrderId.BorderColor = System.Drawing.Color.Gray;
            this.txtBfbDataOrderId.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBfbDataOrderId.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtBfbDataOrderId.Location = new System.Drawing.Point(371, 6);
            this.txtBfbDataOrderId.Name = "txtBfbDataOrderId";
            this.txtBfbDataOrderId.Size = new System.Drawing.Size(260, 22);
            this.txtBfbDataOrderId.TabIndex = 3;
            this.txtBfbDataOrderId.WaterColor = System.Drawing.Color.DarkGray;
            this.txtBfbDataOrderId.WaterText = "请输入商户订单号";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(101)))), ((int)(((byte)(100)))));
            this.label8.Location = new System.Drawing.Point(36, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(69, 20);
            this.label8.TabIndex = 1;
            this.label8.Text = "收款数据";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picBfbDataTop
            // 
            this.picBfbDataTop.Dock = System.Windows.Forms.DockStyle.Left;
            this.picBfbDataTop.Image = ((System.Drawing.Image)(resources.GetObject("picBfbDataTop.Image")));
            this.picBfbDataTop.Location = new System.Drawing.Point(0, 0);
            this.picBfbDataTop.Name = "picBfbDataTop";
            this.picBfbDataTop.Size = new System.Drawing.Size(40, 34);
            this.picBfbDataTop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picBfbDataTop.TabIndex = 0;
            this.picBfbDataTop.TabStop = false;
            // 
            // panQrCodeAccountBfb
            // 
            this.panQrCodeAccountBfb.BackColor = System.Drawing.SystemColors.Window;
            this.panQrCodeAccountBfb.Controls.Add(this.picQrCodeAccountBfb);
            this.panQrCodeAccountBfb.Controls.Add(this.txtQrcodeAccountBfb);
            this.panQrCodeAccountBfb.Location = new System.Drawing.Point(89, 8);
            this.panQrCodeAccountBfb.Name = "panQrCodeAccountBfb";
            this.panQrCodeAccountBfb.Size = new System.Drawing.Size(386, 40);
            this.panQrCodeAccountBfb.TabIndex = 78;
            this.panQrCodeAccountBfb.Paint += new System.Windows.Forms.PaintEventHandler(this.panQrCodeAccountBfb_Paint);
            // 
            // picQrCodeAccountBfb
            // 
            this.picQrCodeAccountBfb.BackColor = System.Drawing.SystemColors.Window;
            this.picQrCodeAccountBfb.Image = ((System.Drawing.Image)(resources.GetObject("picQrCodeAccountBfb.Image")));
            this.picQrCodeAccountBfb.Location = new System.Drawing.Point(1, 1);
            this.picQrCodeAccountBfb.Name = "picQrCodeAccountBfb";
            this.picQrCodeAccountBfb.Size = new System.Drawing.Size(44, 38);
            this.picQrCodeAccountBfb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picQrCodeAccountBfb.TabIndex = 0;
            this.picQrCodeAccountBfb.TabStop = false;
            // 
            // txtQrcodeAccountBfb
            // 
            this.txtQrcodeAccountBfb.BackColor = System.Drawing.Color.White;
            this.txtQrcodeAccountBfb.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.txtQrcodeAccountBfb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtQrcodeAccountBfb.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtQrcodeAccountBfb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.txtQrcodeAccountBfb.Location = new System.Drawing.Point(45, 9);
            this.txtQrcodeAccountBfb.Name = "txtQrcodeAccountBfb";
            this.txtQrcodeAccountBfb.Size = new System.Drawing.Size(327, 22);
            this.txtQrcodeAccountBfb.TabIndex = 1;
            this.txtQrcodeAccountBfb.WaterColor = System.Drawing.Color.DarkGray;
            this.txtQrcodeAccountBfb.WaterText = "请输入金额";
            this.txtQrcodeAccountBfb.TextChanged += new System.EventHandler(this.txtQrcodeAccountBfb_TextChanged);
            this.txtQrcodeAccountBfb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQrcodeAccountBfb_KeyDown);
            this.txtQrcodeAccountBfb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQrcodeAccountBfb_KeyPress);
            // 
            // btnQrcodeBfb
            // 
            this.btnQrcodeBfb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnQrcodeBfb.DownColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnQrcodeBfb.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnQrcodeBfb.ForeColor = System.Drawing.Color.White;
            this.btnQrcodeBfb.Location = new System.Drawing.Point(89, 68);
            this.btnQrcodeBfb.Name = "btnQrcodeBfb";
            this.btnQrcodeBfb.Size = new System.Drawing.Size(386, 40);
            this.btnQrcodeBfb.TabIndex = 77;
            this.btnQrcodeBfb.Text = "输入金额并按Enter确认";
            this.btnQrcodeBfb.UseVisualStyleBackColor = false;
            this.btnQrcodeBfb.Click += new System.EventHandler(this.btnWechatQrCode_Click);
            // 
            // tap_qrcode_qq
            // 
            this.tap_qrcode_qq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.tap_qrcode_qq.Controls.Add(this.picright59);
            this.tap_qrcode_qq.Controls.Add(this.picright60);
            this.tap_qrcode_qq.Controls.Add(this.picright57);
            this.tap_qrcode_qq.Controls.Add(this.picright58);
            this.tap_qrcode_qq.Controls.Add(this.picright55);
            this.tap_qrcode_qq.Controls.Add(this.picright56);
            this.tap_qrcode_qq.Controls.Add(this.picright53);
            this.tap_qrcode_qq.Controls.Add(this.picright54);
            this.tap_qrcode_qq.Controls.Add(this.picright51);
            this.tap_qrcode_qq.Controls.Add(this.picright52);
            this.tap_qrcode_qq.Controls.Add(this.pictureBox93);
            this.tap_qrcode_qq.Controls.Add(this.pictureBox18);
            this.tap_qrcode_qq.Controls.Add(this.panel21);
            this.tap_qrcode_qq.Controls.Add(this.panel22);
            this.tap_qrcode_qq.Controls.Add(this.btnQQDataCenter);
            this.tap_qrcode_qq.Controls.Add(this.btnQQDataBalance);
            this.tap_qrcode_qq.Controls.Add(this.panel23);
            this.tap_qrcode_qq.Controls.Add(this.panQrCodeAccountQQ);
            this.tap_qrcode_qq.Controls.Add(this.btnQrcodeQQ);
            this.tap_qrcode_qq.Location = new System.Drawing.Point(4, 5);
            this.tap_qrcode_qq.Name = "tap_qrcode_qq";
            this.tap_qrcode_qq.Size = new System.Drawing.Size(803, 431);
            this.tap_qrcode_qq.TabIndex = 4;
            // 
            // picright59
            // 
            this.picright59.Image = ((System.Drawing.Image)(resources.GetObject("picright59.Image")));
            this.picright59.Location = new System.Drawing.Point(519, 129);
            this.picright59.Name = "picright59";
            this.picright59.Size = new System.Drawing.Size(22, 22);
            this.picright59.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picright59.TabIndex = 100;
            this.picright59.TabStop = false;
            // 
            // picright60
            // 
            this.picright60.Image = ((System.Drawing.Image)(resources.GetObject("picright60.Image")));
            this.picright60.Location = new System.Drawing.Point(519, 129);
            this.picright60.Name = "picright60";
            this.picright60.Size = new System.Drawing.Size(22, 22);
            this.picright60.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picright60.TabIndex = 101;
            this.picright60.TabStop = false;
            // 
            // picright57
            // 
            this.picright57.Image = ((System.Drawing.Image)(resources.GetObject("picright57.Image")));
            this.picright57.Location = new System.Drawing.Point(519, 101);
            this.picright57.Name = "picright57";
            this.picright57.Size = new System.Drawing.Size(22, 22);
            this.picright57.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picright57.TabIndex = 102;
            this.picright57.TabStop = false;
            // 
            // picright58
            // 
            this.picright58.Image = ((System.Drawing.Image)(resources.GetObject("picright58.Image")));
            this.picright58.Location = new System.Drawing.Point(519, 101);
            this.picright58.Name = "picright58";
            this.picright58.Size = new System.Drawing.Size(22, 22);
            this.picright58.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picright58.TabIndex = 103;
            this.picright58.TabStop = false;
            // 
            // picright55
            // 
            this.picright55.Image = ((System.Drawing.Image)(resources.GetObject("picright55.Image")));
            this.picright55.Location = new System.Drawing.Point(519, 73);
            this.picright55.Name = "picright55";
            this.picright55.Size = new System.Drawing.Size(22, 22);
            this.picright55.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picright55.TabIndex = 104;
            this.picright55.TabStop = false;
            // 
            // picright56
            // 
            this.picright56.Image = ((System.Drawing.Image)(resources.GetObject("picright56.Image")));
            this.picright56.Location = new System.Drawing.Point(519, 73);
            this.picright56.Name = "picright56";
            this.picright56.Size = new System.Drawing.Size(22, 22);
            this.picright56.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picright56.TabIndex = 105;
            this.picright56.TabStop = false;
            // 
            // picright53
            // 
            this.picright53.Image = ((System.Drawing.Image)(resources.GetObject("picright53.Image")));
            this.picright53.Location = new System.Drawing.Point(519, 44);
            this.picright53.Name = "picright53";
            this.picright53.Size = new System.Drawing.Size(22, 22);
            this.picright53.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picright53.TabIndex = 106;
            this.picright53.TabStop = false;
            // 
            // picright54
            // 
            this.picright54.Image = ((System.Drawing.Image)(resources.GetObject("picright54.Image")));
            this.picright54.Location = new System.Drawing.Point(519, 44);
            this.picright54.Name = "picright54";
            this.picright54.Size = new System.Drawing.Size(22, 22);
            this.picright54.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picright54.TabIndex = 107;
            this.picright54.TabStop = false;
            // 
            // picright51
            // 
            this.picright51.Image = ((System.Drawing.Image)(resources.GetObject("picright51.Image")));
            this.picright51.Location = new System.Drawing.Point(519, 15);
            this.picright51.Name = "picright51";
            this.picright51.Size = new System.Drawing.Size(22, 22);
            this.picright51.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picright51.TabIndex = 108;
            this.picright51.TabStop = false;
            // 
            // picright52
            // 
            this.picright52.Image = ((System.Drawing.Image)(resources.GetObject("picright52.Image")));
            this.picright52.Location = new System.Drawing.Point(519, 15);
            this.picright52.Name = "picright52";
            this.picright52.Size = new System.Drawing.Size(22, 22);
            this.picright52.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picright52.TabIndex = 109;
            this.picright52.TabStop = false;
            // 
            // pictureBox93
            // 
            this.pictureBox93.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox93.Image")));
            this.pictureBox93.Location = new System.Drawing.Point(510, 8);
            this.pictureBox93.Name = "pictureBox93";
            this.pictureBox93.Size = new System.Drawing.Size(41, 152);
            this.pictureBox93.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox93.TabIndex = 99;
            this.pictureBox93.TabStop = false;
            // 
            // pictureBox18
            // 
            this.pictureBox18.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox18.Image")));
            this.pictureBox18.Location = new System.Drawing.Point(551, 8);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new System.Drawing.Size(152, 152);
            this.pictureBox18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox18.TabIndex = 98;
            this.pictureBox18.TabStop = false;
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.lblQQPageIndex);
            this.panel21.Controls.Add(this.btnQQPageNext);
            this.panel21.Controls.Add(this.label12);
            this.panel21.Controls.Add(this.btnQQPageLast);
            this.panel21.Location = new System.Drawing.Point(228, 399);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(573, 29);
            this.panel21.TabIndex = 97;
            // 
            // lblQQPageIndex
            // 
            this.lblQQPageIndex.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.lblQQPageIndex.ForeColor = System.Drawing.Color.Black;
            this.lblQQPageIndex.Location = new System.Drawing.Point(304, 7);
            this.lblQQPageIndex.Margin = new System.Windows.Forms.Padding(0);
            this.lblQQPageIndex.Name = "lblQQPageIndex";
            this.lblQQPageIndex.Size = new System.Drawing.Size(59, 19);
            this.lblQQPageIndex.TabIndex = 51;
            this.lblQQPageIndex.Text = "1/1";
            this.lblQQPageIndex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnQQPageNext
            // 
            this.btnQQPageNext.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btnQQPageNext.Location = new System.Drawing.Point(448, 5);
            this.btnQQPageNext.Name = "btnQQPageNext";
            this.btnQQPageNext.Size = new System.Drawing.Size(74, 22);
            this.btnQQPageNext.TabIndex = 43;
            this.btnQQPageNext.Text = "下一页(↓)";
            this.btnQQPageNext.UseVisualStyleBackColor = false;
            this.btnQQPageNext.Click += new System.EventHandler(this.btnQQPageNext_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(25, 7);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(274, 17);
            this.label12.TabIndex = 49;
            this.label12.Text = "最近两天前20条数据，更多数据请到数据中心查看";
            // 
            // btnQQPageLast
            // 
            this.btnQQPageLast.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btnQQPageLast.Location = new System.Drawing.Point(366, 5);
            this.btnQQPageLast.Name = "btnQQPageLast";
            this.btnQQPageLast.Size = new System.Drawing.Size(76, 22);
            this.btnQQPageLast.TabIndex = 42;
            this.btnQQPageLast.Text = "上一页(↑)";
            this.btnQQPageLast.UseVisualStyleBackColor = false;
            this.btnQQPageLast.Click += new System.EventHandler(this.btnQQPageLast_Click);
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.dgvQQData);
            this.panel22.Location = new System.Drawing.Point(3, 228);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(800, 162);
            this.panel22.TabIndex = 96;
            // 
            // dgvQQData
            // 
            this.dgvQQData.AllowUserToAddRows = false;
            this.dgvQQData.AllowUserToDeleteRows = false;
            this.dgvQQData.BackgroundColor = System.Drawing.Color.White;
            this.dgvQQData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvQQData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvQQData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvQQData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle26;
            this.dgvQQData.ColumnHeadersHeight = 25;
            this.dgvQQData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.qq_OrderId,
            this.qq_type,
            this.qq_state,
            this.qq_Fee,
            this.dataGridViewImageColumn23,
            this.dataGridViewImageColumn24,
            this.qq_addDate,
            this.qq_payType});
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvQQData.DefaultCellStyle = dataGridViewCellStyle27;
            this.dgvQQData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvQQData.Location = new System.Drawing.Point(0, 0);
            this.dgvQQData.MultiSelect = false;
            this.dgvQQData.Name = "dgvQQData";
            this.dgvQQData.ReadOnly = true;
            this.dgvQQData.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvQQData.RowHeadersDefaultCellStyle = dataGridViewCellStyle28;
            this.dgvQQData.RowHeadersVisible = false;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvQQData.RowsDefaultCellStyle = dataGridViewCellStyle29;
            this.dgvQQData.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvQQData.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(101)))), ((int)(((byte)(100)))));
            this.dgvQQData.RowTemplate.Height = 28;
            this.dgvQQData.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvQQData.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvQQData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvQQData.Size = new System.Drawing.Size(800, 162);
            this.dgvQQData.TabIndex = 1;
            this.dgvQQData.TabStop = false;
            this.dgvQQData.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvQQData_CellContentClick);
            this.dgvQQData.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.dgvQQData_CellToolTipTextNeeded);
            // 
            // qq_OrderId
            // 
            this.qq_OrderId.DataPropertyName = "OrderId";
            this.qq_OrderId.HeaderText = "商户单号";
            this.qq_OrderId.Name = "qq_OrderId";
            this.qq_OrderId.ReadOnly = true;
            this.qq_OrderId.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.qq_OrderId.Width = 260;
            // 
            // qq_type
            // 
            this.qq_type.DataPropertyName = "type";
            this.qq_type.FillWeight = 79F;
            this.qq_type.HeaderText = "支付方式";
            this.qq_type.Name = "qq_type";
            this.qq_type.ReadOnly = true;
            this.qq_type.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.qq_type.Width = 80;
            // 
            // qq_state
            // 
            this.qq_state.DataPropertyName = "state";
            this.qq_state.HeaderText = "订单状态";
            this.qq_state.Name = "qq_state";
            this.qq_state.ReadOnly = true;
            this.qq_state.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.qq_state.Width = 80;
            // 
            // qq_Fee
            // 
            this.qq_Fee.DataPropertyName = "Fee";
            this.qq_Fee.HeaderText = "应收金额";
            this.qq_Fee.Name = "qq_Fee";
            this.qq_Fee.ReadOnly = true;
            this.qq_Fee.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.qq_Fee.Width = 80;
            // 
            // dataGridViewImageColumn23
            // 
            this.dataGridViewImageColumn23.HeaderText = "退款";
            this.dataGridViewImageColumn23.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn23.Image")));
            this.dataGridViewImageColumn23.Name = "dataGridViewImageColumn23";
            this.dataGridViewImageColumn23.ReadOnly = true;
            this.dataGridViewImageColumn23.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn23.Width = 70;
            // 
            // dataGridViewImageColumn24
            // 
            this.dataGridViewImageColumn24.HeaderText = "打印";
            this.dataGridViewImageColumn24.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn24.Image")));
            this.dataGridViewImageColumn24.Name = "dataGridViewImageColumn24";
            this.dataGridViewImageColumn24.ReadOnly = true;
            this.dataGridViewImageColumn24.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn24.Width = 70;
            // 
            // qq_addDate
            // 
            this.qq_addDate.DataPropertyName = "addDate";
            this.qq_addDate.HeaderText = "交易时间";
            this.qq_addDate.Name = "qq_addDate";
            this.qq_addDate.ReadOnly = true;
            this.qq_addDate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.qq_addDate.Width = 160;
            // 
            // qq_payType
            // 
            this.qq_payType.DataPropertyName = "payType";
            this.qq_payType.HeaderText = "支付类型";
            this.qq_payType.Name = "qq_payType";
            this.qq_payType.ReadOnly = true;
            this.qq_payType.Visible = false;
            // 
            // btnQQDataCenter
            // 
            this.btnQQDataCenter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnQQDataCenter.DownColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnQQDataCenter.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnQQDataCenter.ForeColor = System.Drawing.Color.White;
            this.btnQQDataCenter.Location = new System.Drawing.Point(126, 398);
            this.btnQQDataCenter.Name = "btnQQDataCenter";
            this.btnQQDataCenter.Size = new System.Drawing.Size(96, 26);
            this.btnQQDataCenter.TabIndex = 95;
            this.btnQQDataCenter.TabStop = false;
            this.btnQQDataCenter.Text = "数据中心 (S)";
            this.btnQQDataCenter.UseVisualStyleBackColor = false;
            this.btnQQDataCenter.Click += new System.EventHandler(this.btnDataCenter_Click);
            // 
            // btnQQDataBalance
            // 
            this.btnQQDataBalance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnQQDataBalance.DownColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnQQDataBalance.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnQQDataBalance.ForeColor = System.Drawing.Color.White;
            this.btnQQDataBalance.Location = new System.Drawing.Point(20, 397);
            this.btnQQDataBalance.Name = "btnQQDataBalance";
            this.btnQQDataBalance.Size = new System.Drawing.Size(96, 26);
            this.btnQQDataBalance.TabIndex = 94;
            this.btnQQDataBalance.TabStop = false;
            this.btnQQDataBalance.Text = "结算 (A)";
            this.btnQQDataBalance.UseVisualStyleBackColor = false;
            this.btnQQDataBalance.Click += new System.EventHandler(this.btnDataBalance_Click);
            // 
            // panel23
            // 
            this.panel23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(194)))), ((int)(((byte)(204)))));
            this.panel23.Controls.Add(this.btnQQDataRefresh);
            this.panel23.Controls.Add(this.btnQQDataQuery);
            this.panel23.Controls.Add(this.txtQQDataOrderId);
            this.panel23.Controls.Add(this.label15);
            this.panel23.Controls.Add(this.pictureBox7);
            this.panel23.Location = new System.Drawing.Point(3, 194);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(800, 34);
            this.panel23.TabIndex = 93;
            // 
            // btnQQDataRefresh
            // 
            this.btnQQDataRefresh.BackColor = System.Drawing.Color.White;
            this.btnQQDataRefresh.Location = new System.Drawing.Point(717, 3);
            this.btnQQDataRefresh.Name = "btnQQDataRefresh";
            this.btnQQDataRefresh.Size = new System.Drawing.Size(69, 28);
            this.btnQQDataRefresh.TabIndex = 5;
            this.btnQQDataRefresh.Text = "刷新";
            this.btnQQDataRefresh.UseVisualStyleBackColor = false;
            this.btnQQDataRefresh.Click += new System.EventHandler(this.btnQQDataRefresh_Click);
            // 
            // btnQQDataQuery
            // 
            this.btnQQDataQuery.BackColor = System.Drawing.Color.White;
            this.btnQQDataQuery.Location = new System.Drawing.Point(640, 3);
            this.btnQQDataQuery.Name = "btnQQDataQuery";
            this.btnQQDataQuery.Size = new System.Drawing.Size(69, 28);
            this.btnQQDataQuery.TabIndex = 6;
            this.btnQQDataQuery.Text = "查询";
            this.btnQQDataQuery.UseVisualStyleBackColor = false;
            this.btnQQDataQuery.Click += new System.EventHandler(this.btnQQDataRefresh_Click);
            // 
            // txtQQDataOrderId
            // 
            this.txtQQDataOrderId.BackColor = System.Drawing.Color.White;
            this.txtQQDataOrderId.BorderColor = System.Drawing.Color.Gray;
            this.txtQQDataOrderId.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtQQDataOrderId.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtQQDataOrderId.Location = new System.Drawing.Point(371, 6);
            this.txtQQDataOrderId.Name = "txtQQDataOrderId";
            this.txtQQDataOrderId.Size = new System.Drawing.Size(260, 22);
            this.txtQQDataOrderId.TabIndex = 3;
            this.txtQQDataOrderId.WaterColor = System.Drawing.Color.DarkGray;
            this.txtQQDataOrderId.WaterText = "请输入商户订单号";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(101)))), ((int)(((byte)(100)))));
            this.label15.Location = new System.Drawing.Point(36, 6);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(69, 20);
            this.label15.TabIndex = 1;
            this.label15.Text = "收款数据";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox7.Image")));
            this.pictureBox7.Location = new System.Drawing.Point(0, 0);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(40, 34);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox7.TabIndex = 0;
            this.pictureBox7.TabStop = false;
            // 
            // panQrCodeAccountQQ
            // 
            this.panQrCodeAccountQQ.BackColor = System.Drawing.SystemColors.Window;
            this.panQrCodeAccountQQ.Controls.Add(this.picQrCodeAccountQQ);
            this.panQrCodeAccountQQ.Controls.Add(this.txtQrcodeAccountQQ);
            this.panQrCodeAccountQQ.Location = new System.Drawing.Point(89, 8);
            this.panQrCodeAccountQQ.Name = "panQrCodeAccountQQ";
            this.panQrCodeAccountQQ.Size = new System.Drawing.Size(386, 40);
            this.panQrCodeAccountQQ.TabIndex = 92;
            this.panQrCodeAccountQQ.Paint += new System.Windows.Forms.PaintEventHandler(this.panQrCodeAccountQQ_Paint);
            // 
            // picQrCodeAccountQQ
            // 
            this.picQrCodeAccountQQ.BackColor = System.Drawing.SystemColors.Window;
            this.picQrCodeAccountQQ.Image = ((System.Drawing.Image)(resources.GetObject("picQrCodeAccountQQ.Image")));
            this.picQrCodeAccountQQ.Location = new System.Drawing.Point(1, 1);
            this.picQrCodeAccountQQ.Name = "picQrCodeAccountQQ";
            this.picQrCodeAccountQQ.Size = new System.Drawing.Size(44, 38);
            this.picQrCodeAccountQQ.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        }
    }
}
