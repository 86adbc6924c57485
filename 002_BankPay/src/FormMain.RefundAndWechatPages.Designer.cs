using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using ThoughtWorks.QRCode.Codec;
using WP_Control;
namespace BankPay
{
    public partial class FormMain : WPForm
    {
        void InitializeComponentPart3()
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
            this.tap_cb_ref.Controls.Add(this.picright72);
            this.tap_cb_ref.Controls.Add(this.pictureBox37);
            this.tap_cb_ref.Controls.Add(this.pictureBox38);
            this.tap_cb_ref.Controls.Add(this.panel7);
            this.tap_cb_ref.Controls.Add(this.panel14);
            this.tap_cb_ref.Controls.Add(this.panCombineRef);
            this.tap_cb_ref.Controls.Add(this.btnCombineRef);
            this.tap_cb_ref.Controls.Add(this.btnCmbRefDataCenter);
            this.tap_cb_ref.Controls.Add(this.btnComRefDataBalance);
            this.tap_cb_ref.Controls.Add(this.panel40);
            this.tap_cb_ref.Location = new System.Drawing.Point(4, 5);
            this.tap_cb_ref.Name = "tap_cb_ref";
            this.tap_cb_ref.Size = new System.Drawing.Size(801, 457);
            this.tap_cb_ref.TabIndex = 5;
            this.tap_cb_ref.Text = "234";
            // 
            // picright79
            // 
            this.picright79.Image = ((System.Drawing.Image)(resources.GetObject("picright79.Image")));
            this.picright79.Location = new System.Drawing.Point(525, 147);
            this.picright79.Name = "picright79";
            this.picright79.Size = new System.Drawing.Size(22, 22);
            this.picright79.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picright79.TabIndex = 78;
            this.picright79.TabStop = false;
            // 
            // picright80
            // 
            this.picright80.Image = ((System.Drawing.Image)(resources.GetObject("picright80.Image")));
            this.picright80.Location = new System.Drawing.Point(525, 147);
            this.picright80.Name = "picright80";
            this.picright80.Size = new System.Drawing.Size(22, 22);
            this.picright80.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picright80.TabIndex = 79;
            this.picright80.TabStop = false;
            // 
            // picright77
            // 
            this.picright77.Image = ((System.Drawing.Image)(resources.GetObject("picright77.Image")));
            this.picright77.Location = new System.Drawing.Point(525, 119);
            this.picright77.Name = "picright77";
            this.picright77.Size = new System.Drawing.Size(22, 22);
            this.picright77.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picright77.TabIndex = 80;
            this.picright77.TabStop = false;
            // 
            // picright78
            // 
            this.picright78.Image = ((System.Drawing.Image)(resources.GetObject("picright78.Image")));
            this.picright78.Location = new System.Drawing.Point(525, 119);
            this.picright78.Name = "picright78";
            this.picright78.Size = new System.Drawing.Size(22, 22);
            this.picright78.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picright78.TabIndex = 81;
            this.picright78.TabStop = false;
            // 
            // picright75
            // 
            this.picright75.Image = ((System.Drawing.Image)(resources.GetObject("picright75.Image")));
            this.picright75.Location = new System.Drawing.Point(525, 91);
            this.picright75.Name = "picright75";
            this.picright75.Size = new System.Drawing.Size(22, 22);
            this.picright75.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picright75.TabIndex = 82;
            this.picright75.TabStop = false;
            // 
            // picright76
            // 
            this.picright76.Image = ((System.Drawing.Image)(resources.GetObject("picright76.Image")));
            this.picright76.Location = new System.Drawing.Point(525, 91);
            this.picright76.Name = "picright76";
            this.picright76.Size = new System.Drawing.Size(22, 22);
            this.picright76.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picright76.TabIndex = 83;
            this.picright76.TabStop = false;
            // 
            // picright73
            // 
            this.picright73.Image = ((System.Drawing.Image)(resources.GetObject("picright73.Image")));
            this.picright73.Location = new System.Drawing.Point(525, 62);
            this.picright73.Name = "picright73";
            this.picright73.Size = new System.Drawing.Size(22, 22);
            this.picright73.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picright73.TabIndex = 84;
            this.picright73.TabStop = false;
            // 
            // picright74
            // 
            this.picright74.Image = ((System.Drawing.Image)(resources.GetObject("picright74.Image")));
            this.picright74.Location = new System.Drawing.Point(525, 62);
            this.picright74.Name = "picright74";
            this.picright74.Size = new System.Drawing.Size(22, 22);
            this.picright74.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picright74.TabIndex = 85;
            this.picright74.TabStop = false;
            // 
            // picright71
            // 
            this.picright71.Image = ((System.Drawing.Image)(resources.GetObject("picright71.Image")));
            this.picright71.Location = new System.Drawing.Point(525, 33);
            this.picright71.Name = "picright71";
            this.picright71.Size = new System.Drawing.Size(22, 22);
            this.picright71.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picright71.TabIndex = 86;
            this.picright71.TabStop = false;
            // 
            // picright72
            // 
            this.picright72.Image = ((System.Drawing.Image)(resources.GetObject("picright72.Image")));
            this.picright72.Location = new System.Drawing.Point(525, 33);
            this.picright72.Name = "picright72";
            this.picright72.Size = new System.Drawing.Size(22, 22);
            this.picright72.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picright72.TabIndex = 87;
            this.picright72.TabStop = false;
            // 
            // pictureBox37
            // 
            this.pictureBox37.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox37.Image")));
            this.pictureBox37.Location = new System.Drawing.Point(516, 26);
            this.pictureBox37.Name = "pictureBox37";
            this.pictureBox37.Size = new System.Drawing.Size(41, 152);
            this.pictureBox37.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox37.TabIndex = 77;
            this.pictureBox37.TabStop = false;
            // 
            // pictureBox38
            // 
            this.pictureBox38.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox38.Image")));
            this.pictureBox38.Location = new System.Drawing.Point(557, 26);
            this.pictureBox38.Name = "pictureBox38";
            this.pictureBox38.Size = new System.Drawing.Size(190, 164);
            this.pictureBox38.TabIndex = 76;
            this.pictureBox38.TabStop = false;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.lblRefPageIndex);
            this.panel7.Controls.Add(this.btnRefPageNext);
            this.panel7.Controls.Add(this.label3);
            this.panel7.Controls.Add(this.btnRefPageLast);
            this.panel7.Location = new System.Drawing.Point(226, 415);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(573, 42);
            this.panel7.TabIndex = 75;
            // 
            // lblRefPageIndex
            // 
            this.lblRefPageIndex.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.lblRefPageIndex.ForeColor = System.Drawing.Color.Black;
            this.lblRefPageIndex.Location = new System.Drawing.Point(304, 10);
            this.lblRefPageIndex.Margin = new System.Windows.Forms.Padding(0);
            this.lblRefPageIndex.Name = "lblRefPageIndex";
            this.lblRefPageIndex.Size = new System.Drawing.Size(59, 19);
            this.lblRefPageIndex.TabIndex = 51;
            this.lblRefPageIndex.Text = "1/1";
            this.lblRefPageIndex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnRefPageNext
            // 
            this.btnRefPageNext.BackColor = System.Drawing.Color.Transparent;
            this.btnRefPageNext.Location = new System.Drawing.Point(448, 10);
            this.btnRefPageNext.Name = "btnRefPageNext";
            this.btnRefPageNext.Size = new System.Drawing.Size(74, 22);
            this.btnRefPageNext.TabIndex = 43;
            this.btnRefPageNext.Text = "下一页(↓)";
            this.btnRefPageNext.UseVisualStyleBackColor = false;
            this.btnRefPageNext.Click += new System.EventHandler(this.btnRefPageNext_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(25, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(274, 17);
            this.label3.TabIndex = 49;
            this.label3.Text = "最近两天前20条数据，更多数据请到数据中心查看";
            // 
            // btnRefPageLast
            // 
            this.btnRefPageLast.BackColor = System.Drawing.Color.Transparent;
            this.btnRefPageLast.Location = new System.Drawing.Point(366, 10);
            this.btnRefPageLast.Name = "btnRefPageLast";
            this.btnRefPageLast.Size = new System.Drawing.Size(76, 22);
            this.btnRefPageLast.TabIndex = 42;
            this.btnRefPageLast.Text = "上一页(↑)";
            this.btnRefPageLast.UseVisualStyleBackColor = false;
            this.btnRefPageLast.Click += new System.EventHandler(this.btnRefPageLast_Click);
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.dgvCmbRefData);
            this.panel14.Location = new System.Drawing.Point(3, 244);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(800, 165);
            this.panel14.TabIndex = 74;
            // 
            // dgvCmbRefData
            // 
            this.dgvCmbRefData.AllowUserToAddRows = false;
            this.dgvCmbRefData.AllowUserToDeleteRows = false;
            this.dgvCmbRefData.BackgroundColor = System.Drawing.Color.White;
            this.dgvCmbRefData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvCmbRefData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvCmbRefData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCmbRefData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCmbRefData.ColumnHeadersHeight = 25;
            this.dgvCmbRefData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ref_orderid,
            this.ref_type,
            this.ref_state,
            this.ref_fee,
            this.ref_fee2,
            this.dataGridViewImageColumn16,
            this.ref_addDate});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCmbRefData.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCmbRefData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCmbRefData.Location = new System.Drawing.Point(0, 0);
            this.dgvCmbRefData.MultiSelect = false;
            this.dgvCmbRefData.Name = "dgvCmbRefData";
            this.dgvCmbRefData.ReadOnly = true;
            this.dgvCmbRefData.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvCmbRefData.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvCmbRefData.RowHeadersVisible = false;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvCmbRefData.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvCmbRefData.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvCmbRefData.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(101)))), ((int)(((byte)(100)))));
            this.dgvCmbRefData.RowTemplate.Height = 28;
            this.dgvCmbRefData.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCmbRefData.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvCmbRefData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCmbRefData.Size = new System.Drawing.Size(800, 165);
            this.dgvCmbRefData.TabIndex = 1;
            this.dgvCmbRefData.TabStop = false;
            this.dgvCmbRefData.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCmbRefData_CellContentClick);
            // 
            // ref_orderid
            // 
            this.ref_orderid.DataPropertyName = "OrderId";
            this.ref_orderid.HeaderText = "商户单号";
            this.ref_orderid.Name = "ref_orderid";
            this.ref_orderid.ReadOnly = true;
            this.ref_orderid.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ref_orderid.Width = 260;
            // 
            // ref_type
            // 
            this.ref_type.DataPropertyName = "type";
            this.ref_type.FillWeight = 79F;
            this.ref_type.HeaderText = "支付方式";
            this.ref_type.Name = "ref_type";
            this.ref_type.ReadOnly = true;
            this.ref_type.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ref_type.Width = 80;
            // 
            // ref_state
            // 
            this.ref_state.DataPropertyName = "state";
            this.ref_state.HeaderText = "订单状态";
            this.ref_state.Name = "ref_state";
            this.ref_state.ReadOnly = true;
            this.ref_state.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ref_state.Width = 80;
            // 
            // ref_fee
            // 
            this.ref_fee.DataPropertyName = "Fee";
            this.ref_fee.HeaderText = "实收金额";
            this.ref_fee.Name = "ref_fee";
            this.ref_fee.ReadOnly = true;
            this.ref_fee.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ref_fee.Width = 80;
            // 
            // ref_fee2
            // 
            this.ref_fee2.DataPropertyName = "RefFee";
            this.ref_fee2.HeaderText = "退款金额";
            this.ref_fee2.Name = "ref_fee2";
            this.ref_fee2.ReadOnly = true;
            this.ref_fee2.Width = 80;
            // 
            // dataGridViewImageColumn16
            // 
            this.dataGridViewImageColumn16.HeaderText = "打印";
            this.dataGridViewImageColumn16.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn16.Image")));
            this.dataGridViewImageColumn16.Name = "dataGridViewImageColumn16";
            this.dataGridViewImageColumn16.ReadOnly = true;
            this.dataGridViewImageColumn16.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn16.Width = 70;
            // 
            // ref_addDate
            // 
            this.ref_addDate.DataPropertyName = "addDate";
            this.ref_addDate.HeaderText = "交易时间";
            this.ref_addDate.Name = "ref_addDate";
            this.ref_addDate.ReadOnly = true;
            this.ref_addDate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ref_addDate.Width = 160;
            // 
            // panCombineRef
            // 
            this.panCombineRef.BackColor = System.Drawing.SystemColors.Window;
            this.panCombineRef.Controls.Add(this.txtCombineRef);
            this.panCombineRef.Location = new System.Drawing.Point(95, 26);
            this.panCombineRef.Name = "panCombineRef";
            this.panCombineRef.Size = new System.Drawing.Size(382, 39);
            this.panCombineRef.TabIndex = 73;
            this.panCombineRef.Paint += new System.Windows.Forms.PaintEventHandler(this.panCombineRef_Paint);
            // 
            // txtCombineRef
            // 
            this.txtCombineRef.BackColor = System.Drawing.Color.White;
            this.txtCombineRef.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.txtCombineRef.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCombineRef.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCombineRef.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.txtCombineRef.Location = new System.Drawing.Point(3, 10);
            this.txtCombineRef.Name = "txtCombineRef";
            this.txtCombineRef.Size = new System.Drawing.Size(374, 19);
            this.txtCombineRef.TabIndex = 1;
            this.txtCombineRef.WaterColor = System.Drawing.Color.DarkGray;
            this.txtCombineRef.WaterText = "请扫描商户单号或输入商户单号";
            this.txtCombineRef.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCombineRef_KeyDown);
            // 
            // btnCombineRef
            // 
            this.btnCombineRef.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnCombineRef.DownColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnCombineRef.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnCombineRef.ForeColor = System.Drawing.Color.White;
            this.btnCombineRef.Location = new System.Drawing.Point(95, 138);
            this.btnCombineRef.Name = "btnCombineRef";
            this.btnCombineRef.Size = new System.Drawing.Size(382, 40);
            this.btnCombineRef.TabIndex = 68;
            this.btnCombineRef.Text = "输入商户单号并按Enter确认";
            this.btnCombineRef.UseVisualStyleBackColor = false;
            this.btnCombineRef.Click += new System.EventHandler(this.btnCombineRef_Click);
            // 
            // btnCmbRefDataCenter
            // 
            this.btnCmbRefDataCenter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnCmbRefDataCenter.DownColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnCmbRefDataCenter.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnCmbRefDataCenter.ForeColor = System.Drawing.Color.White;
            this.btnCmbRefDataCenter.Location = new System.Drawing.Point(124, 419);
            this.btnCmbRefDataCenter.Name = "btnCmbRefDataCenter";
            this.btnCmbRefDataCenter.Size = new System.Drawing.Size(96, 26);
            this.btnCmbRefDataCenter.TabIndex = 72;
            this.btnCmbRefDataCenter.TabStop = false;
            this.btnCmbRefDataCenter.Text = "数据中心 (S)";
            this.btnCmbRefDataCenter.UseVisualStyleBackColor = false;
            this.btnCmbRefDataCenter.Click += new System.EventHandler(this.btnDataCenter_Click);
            // 
            // btnComRefDataBalance
            // 
            this.btnComRefDataBalance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnComRefDataBalance.DownColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnComRefDataBalance.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnComRefDataBalance.ForeColor = System.Drawing.Color.White;
            this.btnComRefDataBalance.Location = new System.Drawing.Point(18, 419);
            this.btnComRefDataBalance.Name = "btnComRefDataBalance";
            this.btnComRefDataBalance.Size = new System.Drawing.Size(96, 26);
            this.btnComRefDataBalance.TabIndex = 71;
            this.btnComRefDataBalance.TabStop = false;
            this.btnComRefDataBalance.Text = "结算 (A)";
            this.btnComRefDataBalance.UseVisualStyleBackColor = false;
            this.btnComRefDataBalance.Click += new System.EventHandler(this.btnDataBalance_Click);
            // 
            // panel40
            // 
            this.panel40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(194)))), ((int)(((byte)(204)))));
            this.panel40.Controls.Add(this.btnCmbRefDataRefresh);
            this.panel40.Controls.Add(this.btnCmbRefQuery);
            this.panel40.Controls.Add(this.txtCmbRefDataOrderId);
            this.panel40.Controls.Add(this.label40);
            this.panel40.Controls.Add(this.pictureBox4);
            this.panel40.Location = new System.Drawing.Point(5, 209);
            this.panel40.Name = "panel40";
            this.panel40.Size = new System.Drawing.Size(800, 34);
            this.panel40.TabIndex = 69;
            // 
            // btnCmbRefDataRefresh
            // 
            this.btnCmbRefDataRefresh.BackColor = System.Drawing.Color.White;
            this.btnCmbRefDataRefresh.Location = new System.Drawing.Point(717, 3);
            this.btnCmbRefDataRefresh.Name = "btnCmbRefDataRefresh";
            this.btnCmbRefDataRefresh.Size = new System.Drawing.Size(69, 28);
            this.btnCmbRefDataRefresh.TabIndex = 9;
            this.btnCmbRefDataRefresh.Text = "刷新";
            this.btnCmbRefDataRefresh.UseVisualStyleBackColor = false;
            this.btnCmbRefDataRefresh.Click += new System.EventHandler(this.btnCmbRefDataRefresh_Click);
            // 
            // btnCmbRefQuery
            // 
            this.btnCmbRefQuery.BackColor = System.Drawing.Color.White;
            this.btnCmbRefQuery.Location = new System.Drawing.Point(640, 3);
            this.btnCmbRefQuery.Name = "btnCmbRefQuery";
            this.btnCmbRefQuery.Size = new System.Drawing.Size(69, 28);
            this.btnCmbRefQuery.TabIndex = 10;
            this.btnCmbRefQuery.Text = "查询";
            this.btnCmbRefQuery.UseVisualStyleBackColor = false;
            this.btnCmbRefQuery.Click += new System.EventHandler(this.btnCmbRefDataRefresh_Click);
            // 
            // txtCmbRefDataOrderId
            // 
            this.txtCmbRefDataOrderId.BackColor = System.Drawing.Color.White;
            this.txtCmbRefDataOrderId.BorderColor = System.Drawing.Color.Gray;
            this.txtCmbRefDataOrderId.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCmbRefDataOrderId.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtCmbRefDataOrderId.Location = new System.Drawing.Point(371, 6);
            this.txtCmbRefDataOrderId.Name = "txtCmbRefDataOrderId";
            this.txtCmbRefDataOrderId.Size = new System.Drawing.Size(260, 22);
            this.txtCmbRefDataOrderId.TabIndex = 3;
            this.txtCmbRefDataOrderId.WaterColor = System.Drawing.Color.DarkGray;
            this.txtCmbRefDataOrderId.WaterText = "请输入商户订单号";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label40.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(101)))), ((int)(((byte)(100)))));
            this.label40.Location = new System.Drawing.Point(36, 6);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(69, 20);
            this.label40.TabIndex = 1;
            this.label40.Text = "收款数据";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(0, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(40, 34);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabIndex = 0;
            this.pictureBox4.TabStop = false;
            // 
            // tapQrCode
            // 
            this.tapQrCode.Controls.Add(this.panQrCodeMain);
            this.tapQrCode.Location = new System.Drawing.Point(4, 5);
            this.tapQrCode.Name = "tapQrCode";
            this.tapQrCode.Size = new System.Drawing.Size(798, 501);
            this.tapQrCode.TabIndex = 3;
            this.tapQrCode.Text = "百度钱包";
            this.tapQrCode.UseVisualStyleBackColor = true;
            // 
            // panQrCodeMain
            // 
            this.panQrCodeMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.panQrCodeMain.Controls.Add(this.panBfbContent);
            this.panQrCodeMain.Controls.Add(this.panTopBfbBg);
            this.panQrCodeMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panQrCodeMain.Location = new System.Drawing.Point(0, 0);
            this.panQrCodeMain.Name = "panQrCodeMain";
            this.panQrCodeMain.Size = new System.Drawing.Size(798, 501);
            this.panQrCodeMain.TabIndex = 4;
            // 
            // panBfbContent
            // 
            this.panBfbContent.Controls.Add(this.tab_qrcode_show);
            this.panBfbContent.Location = new System.Drawing.Point(1, 70);
            this.panBfbContent.Name = "panBfbContent";
            this.panBfbContent.Size = new System.Drawing.Size(800, 468);
            this.panBfbContent.TabIndex = 7;
            // 
            // tab_qrcode_show
            // 
            this.tab_qrcode_show.Controls.Add(this.tap_qrcode_wx);
            this.tab_qrcode_show.Controls.Add(this.tap_qrcode_alipay);
            this.tab_qrcode_show.Controls.Add(this.tap_qrcode_bfb);
            this.tab_qrcode_show.Controls.Add(this.tap_qrcode_qq);
            this.tab_qrcode_show.Controls.Add(this.tap_qrcode_jd);
            this.tab_qrcode_show.ItemSize = new System.Drawing.Size(0, 1);
            this.tab_qrcode_show.Location = new System.Drawing.Point(-7, -5);
            this.tab_qrcode_show.Margin = new System.Windows.Forms.Padding(0);
            this.tab_qrcode_show.Name = "tab_qrcode_show";
            this.tab_qrcode_show.SelectedIndex = 0;
            this.tab_qrcode_show.Size = new System.Drawing.Size(811, 440);
            this.tab_qrcode_show.TabIndex = 5;
            this.tab_qrcode_show.TabStop = false;
            // 
            // tap_qrcode_wx
            // 
            this.tap_qrcode_wx.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.tap_qrcode_wx.Controls.Add(this.picright69);
            this.tap_qrcode_wx.Controls.Add(this.picright70);
            this.tap_qrcode_wx.Controls.Add(this.picright67);
            this.tap_qrcode_wx.Controls.Add(this.picright68);
            this.tap_qrcode_wx.Controls.Add(this.picright65);
            this.tap_qrcode_wx.Controls.Add(this.picright66);
            this.tap_qrcode_wx.Controls.Add(this.picright64);
            this.tap_qrcode_wx.Controls.Add(this.picright62);
            this.tap_qrcode_wx.Controls.Add(this.pictureBox103);
            this.tap_qrcode_wx.Controls.Add(this.pictureBox19);
            this.tap_qrcode_wx.Controls.Add(this.panel30);
            this.tap_qrcode_wx.Controls.Add(this.panel31);
            this.tap_qrcode_wx.Controls.Add(this.btnWxDataCenter);
            this.tap_qrcode_wx.Controls.Add(this.btnWxDataBalance);
            this.tap_qrcode_wx.Controls.Add(this.panel32);
            this.tap_qrcode_wx.Controls.Add(this.panQrCodeAccountWx);
            this.tap_qrcode_wx.Controls.Add(this.btnQrcodeWx);
            this.tap_qrcode_wx.Location = new System.Drawing.Point(4, 5);
            this.tap_qrcode_wx.Name = "tap_qrcode_wx";
            this.tap_qrcode_wx.Padding = new System.Windows.Forms.Padding(3);
            this.tap_qrcode_wx.Size = new System.Drawing.Size(803, 431);
            this.tap_qrcode_wx.TabIndex = 1;
            // 
            // picright69
            // 
            this.picright69.Image = ((System.Drawing.Image)(resources.GetObject("picright69.Image")));
            this.picright69.Location = new System.Drawing.Point(519, 129);
            this.picright69.Name = "picright69";
            this.picright69.Size = new System.Drawing.Size(22, 22);
            this.picright69.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picright69.TabIndex = 101;
            this.picright69.TabStop = false;
            // 
            // picright70
            // 
            this.picright70.Image = ((System.Drawing.Image)(resources.GetObject("picright70.Image")));
            this.picright70.Location = new System.Drawing.Point(519, 129);
            this.picright70.Name = "picright70";
            this.picright70.Size = new System.Drawing.Size(22, 22);
            this.picright70.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picright70.TabIndex = 102;
            this.picright70.TabStop = false;
            // 
            // picright67
            // 
            this.picright67.Image = ((System.Drawing.Image)(resources.GetObject("picright67.Image")));
            this.picright67.Location = new System.Drawing.Point(519, 101);
            this.picright67.Name = "picright67";
            this.picright67.Size = new System.Drawing.Size(22, 22);
            this.picright67.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picright67.TabIndex = 103;
            this.picright67.TabStop = false;
            // 
            // picright68
            // 
            this.picright68.Image = ((System.Drawing.Image)(resources.GetObject("picright68.Image")));
            this.picright68.Location = new System.Drawing.Point(519, 101);
            this.picright68.Name = "picright68";
            this.picright68.Size = new System.Drawing.Size(22, 22);
            this.picright68.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picright68.TabIndex = 104;
            this.picright68.TabStop = false;
            // 
            // picright65
            // 
            this.picright65.Image = ((System.Drawing.Image)(resources.GetObject("picright65.Image")));
            this.picright65.Location = new System.Drawing.Point(519, 73);
            this.picright65.Name = "picright65";
            this.picright65.Size = new System.Drawing.Size(22, 22);
            this.picright65.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picright65.TabIndex = 105;
            this.picright65.TabStop = false;
            // 
            // picright66
            // 
            this.picright66.Image = ((System.Drawing.Image)(resources.GetObject("picright66.Image")));
            this.picright66.Location = new System.Drawing.Point(519, 73);
            this.picright66.Name = "picright66";
            this.picright66.Size = new System.Drawing.Size(22, 22);
            this.picright66.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picright66.TabIndex = 106;
            this.picright66.TabStop = false;
            // 
            // picright64
            // 
            this.picright64.Image = ((System.Drawing.Image)(resources.GetObject("picright64.Image")));
            this.picright64.Location = new System.Drawing.Point(519, 44);
            this.picright64.Name = "picright64";
            this.picright64.Size = new System.Drawing.Size(22, 22);
            this.picright64.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picright64.TabIndex = 108;
            this.picright64.TabStop = false;
            // 
            // picright62
            // 
            this.picright62.Image = ((System.Drawing.Image)(resources.GetObject("picright62.Image")));
            this.picright62.Location = new System.Drawing.Point(519, 15);
            this.picright62.Name = "picright62";
            this.picright62.Size = new System.Drawing.Size(22, 22);
            this.picright62.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picright62.TabIndex = 110;
            this.picright62.TabStop = false;
            // 
            // pictureBox103
            // 
            this.pictureBox103.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox103.Image")));
            this.pictureBox103.Location = new System.Drawing.Point(510, 8);
            this.pictureBox103.Name = "pictureBox103";
            this.pictureBox103.Size = new System.Drawing.Size(41, 152);
            this.pictureBox103.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox103.TabIndex = 100;
            this.pictureBox103.TabStop = false;
            // 
            // pictureBox19
            // 
            this.pictureBox19.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox19.Image")));
            this.pictureBox19.Location = new System.Drawing.Point(551, 8);
            this.pictureBox19.Name = "pictureBox19";
            this.pictureBox19.Size = new System.Drawing.Size(152, 152);
            this.pictureBox19.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox19.TabIndex = 99;
            this.pictureBox19.TabStop = false;
            // 
            // panel30
            // 
            this.panel30.Controls.Add(this.lblWxPageIndex);
            this.panel30.Controls.Add(this.btnWxPageNext);
            this.panel30.Controls.Add(this.label49);
            this.panel30.Controls.Add(this.btnWxPageLast);
            this.panel30.Location = new System.Drawing.Point(228, 399);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(573, 32);
            this.panel30.TabIndex = 69;
            // 
            // lblWxPageIndex
            // 
            this.lblWxPageIndex.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.lblWxPageIndex.ForeColor = System.Drawing.Color.Black;
            this.lblWxPageIndex.Location = new System.Drawing.Point(304, 7);
            this.lblWxPageIndex.Margin = new System.Windows.Forms.Padding(0);
            this.lblWxPageIndex.Name = "lblWxPageIndex";
            this.lblWxPageIndex.Size = new System.Drawing.Size(59, 19);
            this.lblWxPageIndex.TabIndex = 51;
            this.lblWxPageIndex.Text = "1/1";
            this.lblWxPageIndex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnWxPageNext
            // 
            this.btnWxPageNext.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btnWxPageNext.Location = new System.Drawing.Point(448, 5);
            this.btnWxPageNext.Name = "btnWxPageNext";
            this.btnWxPageNext.Size = new System.Drawing.Size(74, 22);
            this.btnWxPageNext.TabIndex = 43;
            this.btnWxPageNext.Text = "下一页(↓)";
            this.btnWxPageNext.UseVisualStyleBackColor = false;
            this.btnWxPageNext.Click += new System.EventHandler(this.btnWxPageNext_Click);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label49.ForeColor = System.Drawing.Color.Black;
            this.label49.Location = new System.Drawing.Point(25, 7);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(250, 17);
            this.label49.TabIndex = 49;
            this.label49.Text = "今日前20条数据，更多数据请到数据中心查看";
            // 
            // btnWxPageLast
            // 
            this.btnWxPageLast.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btnWxPageLast.Location = new System.Drawing.Point(366, 5);
            this.btnWxPageLast.Name = "btnWxPageLast";
            this.btnWxPageLast.Size = new System.Drawing.Size(76, 22);
            this.btnWxPageLast.TabIndex = 42;
            this.btnWxPageLast.Text = "上一页(↑)";
            this.btnWxPageLast.UseVisualStyleBackColor = false;
            this.btnWxPageLast.Click += new System.EventHandler(this.btnWxPageLast_Click);
            // 
            // panel31
            // 
            this.panel31.Controls.Add(this.dgvWxData);
            this.panel31.Location = new System.Drawing.Point(3, 228);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(800, 162);
            this.panel31.TabIndex = 68;
            // 
            // dgvWxData
            // 
            this.dgvWxData.AllowUserToAddRows = false;
            this.dgvWxData.AllowUserToDeleteRows = false;
            this.dgvWxData.BackgroundColor = System.Drawing.Color.White;
            this.dgvWxData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvWxData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvWxData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvWxData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvWxData.ColumnHeadersHeight = 25;
            this.dgvWxData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.wx_OrderId,
            this.wx_type,
            this.wx_state,
            this.wx_Fee,
            this.dataGridViewImageColumn25,
            this.dataGridViewImageColumn26,
            this.wx_addDate,
            this.wx_payType});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvWxData.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvWxData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvWxData.Location = new System.Drawing.Point(0, 0);
            this.dgvWxData.MultiSelect = false;
            this.dgvWxData.Name = "dgvWxData";
            this.dgvWxData.ReadOnly = true;
            this.dgvWxData.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvWxData.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvWxData.RowHeadersVisible = false;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvWxData.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvWxData.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvWxData.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(101)))), ((int)(((byte)(100)))));
            this.dgvWxData.RowTemplate.Height = 28;
            this.dgvWxData.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvWxData.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvWxData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWxData.Size = new System.Drawing.Size(800, 162);
            this.dgvWxData.TabIndex = 1;
            this.dgvWxData.TabStop = false;
            this.dgvWxData.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvWxData_CellContentClick);
            this.dgvWxData.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.dgvWxData_CellToolTipTextNeeded);
            // 
            // wx_OrderId
            // 
            this.wx_OrderId.DataPropertyName = "OrderId";
            this.wx_OrderId.HeaderText = "商户单号";
            this.wx_OrderId.Name = "wx_OrderId";
            this.wx_OrderId.ReadOnly = true;
            this.wx_OrderId.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.wx_OrderId.Width = 260;
            // 
            // wx_type
            // 
            this.wx_type.DataPropertyName = "type";
            this.wx_type.FillWeight = 79F;
            this.wx_type.HeaderText = "支付方式";
            this.wx_type.Name = "wx_type";
            this.wx_type.ReadOnly = true;
            this.wx_type.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.wx_type.Width = 80;
            // 
            // wx_state
            // 
            this.wx_state.DataPropertyName = "state";
            this.wx_state.HeaderText = "订单状态";
            this.wx_state.Name = "wx_state";
            this.wx_state.ReadOnly = true;
            this.wx_state.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.wx_state.Width = 80;
            // 
            // wx_Fee
            // 
            this.wx_Fee.DataPropertyName = "Fee";
            this.wx_Fee.HeaderText = "应收金额";
            this.wx_Fee.Name = "wx_Fee";
            this.wx_Fee.ReadOnly = true;
            this.wx_Fee.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.wx_Fee.Width = 80;
            // 
            // dataGridViewImageColumn25
            // 
            this.dataGridViewImageColumn25.HeaderText = "退款";
            this.dataGridViewImageColumn25.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn25.Image")));
            this.dataGridViewImageColumn25.Name = "dataGridViewImageColumn25";
            this.dataGridViewImageColumn25.ReadOnly = true;
            this.dataGridViewImageColumn25.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn25.Width = 70;
            // 
            // dataGridViewImageColumn26
            // 
            this.dataGridViewImageColumn26.HeaderText = "打印";
            this.dataGridViewImageColumn26.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn26.Image")));
            this.dataGridViewImageColumn26.Name = "dataGridViewImageColumn26";
            this.dataGridViewImageColumn26.ReadOnly = true;
            this.dataGridViewImageColumn26.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn26.Width = 70;
            // 
            // wx_addDate
            // 
            this.wx_addDate.DataPropertyName = "addDate";
            this.wx_addDate.HeaderText = "交易时间";
            this.wx_addDate.Name = "wx_addDate";
            this.wx_addDate.ReadOnly = true;
            this.wx_addDate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.wx_addDate.Width = 160;
            // 
            // wx_payType
            // 
            this.wx_payType.DataPropertyName = "payType";
            this.wx_payType.HeaderText = "支付类型";
            this.wx_payType.Name = "wx_payType";
            this.wx_payType.ReadOnly = true;
            this.wx_payType.Visible = false;
            // 
            // btnWxDataCenter
            // 
            this.btnWxDataCenter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnWxDataCenter.DownColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnWxDataCenter.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnWxDataCenter.ForeColor = System.Drawing.Color.White;
            this.btnWxDataCenter.Location = new System.Drawing.Point(126, 398);
            this.btnWxDataCenter.Name = "btnWxDataCenter";
            this.btnWxDataCenter.Size = new System.Drawing.Size(96, 26);
            this.btnWxDataCenter.TabIndex = 67;
            this.btnWxDataCenter.TabStop = false;
            this.btnWxDataCenter.Text = "数据中心 (S)";
            this.btnWxDataCenter.UseVisualStyleBackColor = false;
            this.btnWxDataCenter.Click += new System.EventHandler(this.btnDataCenter_Click);
            // 
            // btnWxDataBalance
            // 
            this.btnWxDataBalance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnWxDataBalance.DownColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnWxDataBalance.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnWxDataBalance.ForeColor = System.Drawing.Color.White;
            this.btnWxDataBalance.Location = new System.Drawing.Point(20, 397);
            this.btnWxDataBalance.Name = "btnWxDataBalance";
            this.btnWxDataBalance.Size = new System.Drawing.Size(96, 26);
            this.btnWxDataBalance.TabIndex = 66;
            this.btnWxDataBalance.TabStop = false;
            this.btnWxDataBalance.Text = "结算 (A)";
            this.btnWxDataBalance.UseVisualStyleBackColor = false;
            this.btnWxDataBalance.Click += new System.EventHandler(this.btnDataBalance_Click);
            // 
            // panel32
            // 
            this.panel32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(194)))), ((int)(((byte)(204)))));
            this.panel32.Controls.Add(this.btnWxDataRefresh);
            this.panel32.Controls.Add(this.btnWxDataQuery);
            this.panel32.Controls.Add(this.txtWxDataOrderId);
            this.panel32.Controls.Add(this.label50);
            this.panel32.Controls.Add(this.pictureBox13);
            this.panel32.Location = new System.Drawing.Point(3, 194);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(800, 34);
            this.panel32.TabIndex = 65;
            // 
            // btnWxDataRefresh
            // 
            this.btnWxDataRefresh.BackColor = System.Drawing.Color.White;
            this.btnWxDataRefresh.Location = new System.Drawing.Point(717, 3);
            this.btnWxDataRefresh.Name = "btnWxDataRefresh";
            this.btnWxDataRefresh.Size = new System.Drawing.Size(69, 28);
            this.btnWxDataRefresh.TabIndex = 5;
            this.btnWxDataRefresh.Text = "刷新";
            this.btnWxDataRefresh.UseVisualStyleBackColor = false;
            this.btnWxDataRefresh.Click += new System.EventHandler(this.btnWxDataRefresh_Click);
            // 
            // btnWxDataQuery
            // 
            this.btnWxDataQuery.BackColor = System.Drawing.Color.White;
            this.btnWxDataQuery.Location = new System.Drawing.Point(640, 3);
            this.btnWxDataQuery.Name = "btnWxDataQuery";
            this.btnWxDataQuery.Size = new System.Drawing.Size(69, 28);
            this.btnWxDataQuery.TabIndex = 6;
            this.btnWxDataQuery.Text = "查询";
            this.btnWxDataQuery.UseVisualStyleBackColor = false;
            this.btnWxDataQuery.Click += new System.EventHandler(this.btnWxDataRefresh_Click);
            // 
            // txtWxDataOrderId
            // 
            this.txtWxDataOrderId.BackColor = System.Drawing.Color.White;
            this.txtWxDataOrderId.BorderColor = System.Drawing.Color.Gray;
            this.txtWxDataOrderId.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtWxDataOrderId.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtWxDataOrderId.Location = new System.Drawing.Point(371, 6);
            this.txtWxDataOrderId.Name = "txtWxDataOrderId";
            this.txtWxDataOrderId.Size = new System.Drawing.Size(260, 22);
            this.txtWxDataOrderId.TabIndex = 3;
            this.txtWxDataOrderId.WaterColor = System.Drawing.Color.DarkGray;
            this.txtWxDataOrderId.WaterText = "请输入商户订单号";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label50.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(101)))), ((int)(((byte)(100)))));
            this.label50.Location = new System.Drawing.Point(36, 6);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(69, 20);
            this.label50.TabIndex = 1;
            this.label50.Text = "收款数据";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox13
            // 
            this.pictureBox13.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox13.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox13.Image")));
            this.pictureBox13.Location = new System.Drawing.Point(0, 0);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(40, 34);
            this.pictureBox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox13.TabIndex = 0;
            this.pictureBox13.TabStop = false;
            // 
            // panQrCodeAccountWx
            // 
            this.panQrCodeAccountWx.BackColor = System.Drawing.SystemColors.Window;
            this.panQrCodeAccountWx.Controls.Add(this.picQrCodeAccountWx);
            this.panQrCodeAccountWx.Controls.Add(this.txtQrcodeAccountWx);
            this.panQrCodeAccountWx.Location = new System.Drawing.Point(89, 8);
            this.panQrCodeAccountWx.Name = "panQrCodeAccountWx";
            this.panQrCodeAccountWx.Size = new System.Drawing.Size(386, 40);
            this.panQrCodeAccountWx.TabIndex = 53;
            this.panQrCodeAccountWx.Paint += new System.Windows.Forms.PaintEventHandler(this.panBfbQrCodeAccount_Paint);
            // 
            // picQrCodeAccountWx
            // 
            this.picQrCodeAccountWx.BackColor = System.Drawing.SystemColors.Window;
            this.picQrCodeAccountWx.Image = ((System.Drawing.Image)(resources.GetObject("picQrCodeAccountWx.Image")));
            this.picQrCodeAccountWx.Location = new System.Drawing.Point(1, 1);
            this.picQrCodeAccountWx.Name = "picQrCodeAccountWx";
            this.picQrCodeAccountWx.Size = new System.Drawing.Size(44, 38);
            this.picQrCodeAccountWx.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picQrCodeAccountWx.TabIndex = 0;
            this.picQrCodeAccountWx.TabStop = false;
            // 
            // txtQrcodeAccountWx
            // 
            this.txtQrcodeAccountWx.BackColor = System.Drawing.Color.White;
            this.txtQrcodeAccountWx.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.txtQrcodeAccountWx.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtQrcodeAccountWx.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtQrcodeAccountWx.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.txtQrcodeAccountWx.Location = new System.Drawing.Point(45, 9);
            this.txtQrcodeAccountWx.Name = "txtQrcodeAccountWx";
            this.txtQrcodeAccountWx.Size = new System.Drawing.Size(327, 22);
            this.txtQrcodeAccountWx.TabIndex = 1;
            this.txtQrcodeAccountWx.WaterColor = System.Drawing.Color.DarkGray;
            this.txtQrcodeAccountWx.WaterText = "请输入金额";
            this.txtQrcodeAccountWx.TextChanged += new System.EventHandler(this.txtQrcodeAccountWx_TextChanged);
            this.txtQrcodeAccountWx.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQrcodeAccountWx_KeyDown);
            this.txtQrcodeAccountWx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQrcodeAccountWx_KeyPress);
            // 
            // btnQrcodeWx
            // 
            this.btnQrcodeWx.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnQrcodeWx.DownColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.btnQrcodeWx.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnQrcodeWx.ForeColor = System.Drawing.Color.White;
            this.btnQrcodeWx.Location = new System.Drawing.Point(89, 68);
            this.btnQrcodeWx.Name = "btnQrcodeWx";
            this.btnQrcodeWx.Size = new System.Drawing.Size(386, 40);
            this.btnQrcodeWx.TabIndex = 2;
            this.btnQrcodeWx.Text = "输入金额并按Enter确认";
            this.btnQrcodeWx.UseVisualStyleBackColor = false;
            this.btnQrcodeWx.Click += new System.EventHandler(this.btnWechatQrCode_Click);
            // 
            // tap_qrcode_alipay
            // 
            this.tap_qrcode_alipay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.tap_qrcode_alipay.Controls.Add(this.picright29);
            this.tap_qrcode_alipay.Controls.Add(this.picright30);
            this.tap_qrcode_alipay.Controls.Add(this.picright27);
            this.tap_qrcode_alipay.Controls.Add(this.picright28);
            this.tap_qrcode_alipay.Controls.Add(this.picright25);
            this.tap_qrcode_alipay.Controls.Add(this.picright26);
            this.tap_qrcode_alipay.Controls.Add(this.picright24);
            this.tap_qrcode_alipay.Controls.Add(this.picright22);
            this.tap_qrcode_alipay.Controls.Add(this.pictureBox63);
            this.tap_qrcode_alipay.Controls.Add(this.pictureBox16);
            this.tap_qrcode_alipay.Controls.Add(this.panel11);
            this.tap_qrcode_alipay.Controls.Add(this.panel15);
            this.tap_qrcode_alipay.Controls.Add(this.btnAliPay1DataCenter);
            this.tap_qrcode_alipay.Controls.Add(this.btnAliPay1DataBalance);
            this.tap_qrcode_alipay.Controls.Add(this.panel16);
            this.tap_qrcode_alipay.Controls.Add(this.panQrCodeAccountAliPay);
            this.tap_qrcode_alipay.Controls.Add(this.btnQrcodeAliPay);
            this.tap_qrcode_alipay.Location = new System.Drawing.Point(4, 5);
            this.tap_qrcode_alipay.Name = "tap_qrcode_alipay";
            this.tap_qrcode_alipay.Size = new System.Drawing.Size(803, 431);
            this.tap_qrcode_alipay.TabIndex = 2;
            // 
            // picright29
            // 
            this.picright29.Image = ((System.Drawing.Image)(resources.GetObject("picright29.Image")));
            this.picright29.Location = new System.Drawing.Point(519, 129);
            this.picright29.Name = "picright29";
            this.picright29.Size = new System.Drawing.Size(22, 22);
            this.picright29.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picright29.TabIndex = 87;
            this.picright29.TabStop = false;
            // 
            // picright30
            // 
            this.picright30.Image = ((System.Drawing.Image)(resources.GetObject("picright30.Image")));
            this.picright30.Location = new System.Drawing.Point(519, 129);
            this.picright30.Name = "picright30";
            this.picright30.Size = new System.Drawing.Size(22, 22);
            this.picright30.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picright30.TabIndex = 88;
            this.picright30.TabStop = false;
            // 
            // picright27
            // 
            this.picright27.Image = ((System.Drawing.Image)(resources.GetObject("picright27.Image")));
            this.picright27.Location = new System.Drawing.Point(519, 101);
            this.picright27.Name = "picright27";
            this.picright27.Size = new System.Drawing.Size(22, 22);
            this.picright27.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picright27.TabIndex = 89;
            this.picright27.TabStop = false;
            // 
            // picright28
            // 
            this.picright28.Image = ((System.Drawing.Image)(resources.GetObject("picright28.Image")));
            this.picright28.Location = new System.Drawing.Point(519, 101);
            this.picright28.Name = "picright28";
            this.picright28.Size = new System.Drawing.Size(22, 22);
            this.picright28.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picright28.TabIndex = 90;
            this.picright28.TabStop = false;
            // 
            // picright25
            // 
            this.picright25.Image = ((System.Drawing.Image)(resources.GetObject("picright25.Image")));
            this.picright25.Location = new System.Drawing.Point(519, 73);
            this.picright25.Name = "picright25";
            this.picright25.Size = new System.Drawing.Size(22, 22);
            this.picright25.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picright25.TabIndex = 91;
            this.picright25.TabStop = false;
            // 
            // picright26
            // 
            this.picright26.Image = ((System.Drawing.Image)(resources.GetObject("picright26.Image")));
            this.picright26.Location = new System.Drawing.Point(519, 73);
            this.picright26.Name = "picright26";
            this.picright26.Size = new System.Drawing.Size(22, 22);
            this.picright26.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picright26.TabIndex = 92;
            this.picright26.TabStop = false;
            // 
            // picright24
            // 
            this.picright24.Image = ((System.Drawing.Image)(resources.GetObject("picright24.Image")));
            this.picright24.Location = new System.Drawing.Point(519, 44);
            this.picright24.Name = "picright24";
            this.picright24.Size = new System.Drawing.Size(22, 22);
            this.picright24.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picright24.TabIndex = 94;
            this.picright24.TabStop = false;
            // 
            // picright22
            // 
            this.picright22.Image = ((System.Drawing.Image)(resources.GetObject("picright22.Image")));
            this.picright22.Location = new System.Drawing.Point(519, 15);
            this.picright22.Name = "picright22";
            this.picright22.Size = new System.Drawing.Size(22, 22);
            this.picright22.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picright22.TabIndex = 96;
            this.picright22.TabStop = false;
            // 
            // pictureBox63
            // 
            this.pictureBox63.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox63.Image")));
            this.pictureBox63.Location = new System.Drawing.Point(510, 8);
            this.pictureBox63.Name = "pictureBox63";
            this.pictureBox63.Size = new System.Drawing.Size(41, 152);
            this.pictureBox63.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox63.TabIndex = 86;
            this.pictureBox63.TabStop = false;
            // 
            // pictureBox16
            // 
            this.pictureBox16.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox16.Image")));
            this.pictureBox16.Location = new System.Drawing.Point(551, 8);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(152, 152);
            this.pictureBox16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox16.TabIndex = 85;
            this.pictureBox16.TabStop = false;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.lblAliPayPageIndex);
            this.panel11.Controls.Add(this.btnAliPay1PageNext);
            this.panel11.Controls.Add(this.label5);
            this.panel11.Controls.Add(this.btnAliPay1PageLast);
            this.panel11.Location = new System.Drawing.Point(228, 399);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(572, 32);
            this.panel11.TabIndex = 76;
            // 
            // lblAliPayPageIndex
            // 
            this.lblAliPayPageIndex.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.lblAliPayPageIndex.ForeColor = System.Drawing.Color.Black;
            this.lblAliPayPageIndex.Location = new System.Drawing.Point(304, 7);
            this.lblAliPayPageIndex.Margin = new System.Windows.Forms.Padding(0);
            this.lblAliPayPageIndex.Name = "lblAliPayPageIndex";
            this.lblAliPayPageIndex.Size = new System.Drawing.Size(59, 19);
            this.lblAliPayPageIndex.TabIndex = 51;
            this.lblAliPayPageIndex.Text = "1/1";
            this.lblAliPayPageIndex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnAliPay1PageNext
            // 
            this.btnAliPay1PageNext.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btnAliPay1PageNext.Location = new System.Drawing.Point(448, 5);
            this.btnAliPay1PageNext.Name = "btnAliPay1PageNext";
            this.btnAliPay1PageNext.Size = new System.Drawing.Size(74, 22);
            this.btnAliPay1PageNext.TabIndex = 43;
            this.btnAliPay1PageNext.Text = "下一页(↓)";
            this.btnAliPay1PageNext.UseVisualStyleBackColor = false;
            this.btnAliPay1PageNext.Click += new System.EventHandler(this.btnAliPayPageNext_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(25, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(250, 17);
            this.label5.TabIndex = 49;
            this.label5.Text = "今日前20条数据，更多数据请到数据中心查看";
            // 
            // btnAliPay1PageLast
            // 
            this.btnAliPay1PageLast.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btnAliPay1PageLast.Location = new System.Drawing.Point(366, 5);
            this.btnAliPay1PageLast.Name = "btnAliPay1PageLast";
            this.btnAliPay1PageLast.Size = new System.Drawing.Size(76, 22);
            this.btnAliPay1PageLast.TabIndex = 42;
            this.btnAliPay1PageLast.Text = "上一页(↑)";
            this.btnAliPay1PageLast.UseVisualStyleBackColor = false;
            this.btnAliPay1PageLast.Click += new System.EventHandler(this.btnAliPayPageLast_Click);
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.dgvAliPayData);
            this.panel15.Location = new System.Drawing.Point(3, 228);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(800, 162);
            this.panel15.TabIndex = 75;
            // 
            // dgvAliPayData
            // 
            this.dgvAliPayData.AllowUserToAddRows = false;
            this.dgvAliPayData.AllowUserToDeleteRows = false;
            this.dgvAliPayData.BackgroundColor = System.Drawing.Color.White;
            this.dgvAliPayData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvAliPayData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvAliPayData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAliPayData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvAliPayData.ColumnHeadersHeight = 25;
            this.dgvAliPayData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.alipay_orderId,
            this.alipay_type,
            this.alipay_state,
            this.alipay_Fee,
            this.dataGridViewImageColumn17,
            this.dataGridViewImageColumn18,
            this.alipay_addDate,
            this.alipay_payType});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAliPayData.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvAliPayData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAliPayData.Location = new System.Drawing.Point(0, 0);
            this.dgvAliPayData.MultiSelect = false;
            this.dgvAliPayData.Name = "dgvAliPayData";
            this.dgvAliPayData.ReadOnly = true;
            this.dgvAliPayData.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
        }
    }
}
