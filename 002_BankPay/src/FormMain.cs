/*
 * Creates and lays out the tray icon, menus, hidden-header tab pages, grids and buttons, and wires
 * their event handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WP_Control;

namespace BankPay
{
    public partial class FormMain : WPForm
    {
        /// <summary>
        /// Layout stays suspended here while setup continues in InitializeComponentPart2 through
        /// Part6, in that order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.icon = new System.Windows.Forms.NotifyIcon(this.components);
            this.conMenuIcon = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mitemShowForm = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemShowPlugin = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.mitemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.lblSiteId = new System.Windows.Forms.Label();
            this.lblDevId = new System.Windows.Forms.Label();
            this.panMain = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.lblCompany = new System.Windows.Forms.Label();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tapCombine = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tabpCombineQrCode = new WP_Control.WPImage();
            this.tabpCombinecash = new WP_Control.WPImage();
            this.panTopCombine = new System.Windows.Forms.Panel();
            this.tabpCombinepos = new WP_Control.WPImage();
            this.tabpCombineref = new WP_Control.WPImage();
            this.panQrCodeContent = new System.Windows.Forms.Panel();
            this.tab_Combine_Show = new System.Windows.Forms.TabControl();
            this.tap_cb_code = new System.Windows.Forms.TabPage();
            this.picJd1 = new System.Windows.Forms.PictureBox();
            this.picJd = new System.Windows.Forms.PictureBox();
            this.picQQ1 = new System.Windows.Forms.PictureBox();
            this.picQQ = new System.Windows.Forms.PictureBox();
            this.picBfb1 = new System.Windows.Forms.PictureBox();
            this.picBfb = new System.Windows.Forms.PictureBox();
            this.picAliPay = new System.Windows.Forms.PictureBox();
            this.picWx = new System.Windows.Forms.PictureBox();
            this.picMain = new System.Windows.Forms.PictureBox();
            this.picQrCode = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblcodePageIndex = new System.Windows.Forms.Label();
            this.btnCmbPageNext = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.btnCmbPageLast = new System.Windows.Forms.Button();
            this.panCombineBarCode = new System.Windows.Forms.Panel();
            this.txtCombineBarCode = new WP_Control.WPTextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dgvCombineData = new System.Windows.Forms.DataGridView();
            this.col_orderid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_state = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_fee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnRefund = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.col_adddate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_PayType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panCombineFee = new System.Windows.Forms.Panel();
            this.picCombineAccount = new System.Windows.Forms.PictureBox();
            this.txtCombineFee = new WP_Control.WPTextBox();
            this.btnCombineBarCode = new WP_Control.WPButton();
            this.btnCombineDataCenter = new WP_Control.WPButton();
            this.btnCombineDataBalance = new WP_Control.WPButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnCmbQrCodeDataQuery = new System.Windows.Forms.Button();
            this.btnCmbQrCodeDataRefresh = new System.Windows.Forms.Button();
            this.txtCombineDataOrderId = new WP_Control.WPTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.tap_cb_cash = new System.Windows.Forms.TabPage();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.lblCashPageIndex = new System.Windows.Forms.Label();
            this.btnCashPageNext = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.btnCashPageLast = new System.Windows.Forms.Button();
            this.panCombineRefCash = new System.Windows.Forms.Panel();
            this.txtCombineRefCash = new WP_Control.WPTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.panCombineCash2 = new System.Windows.Forms.Panel();
            this.pictureBox29 = new System.Windows.Forms.PictureBox();
            this.txtCombineCash2 = new WP_Control.WPTextBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.dgvCmbCashData = new System.Windows.Forms.DataGridView();
            this.cash_orderid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cash_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cash_state = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cash_fee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn12 = new System.Windows.Forms.DataGridViewImageColumn();
            this.cash_addDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panCombineCash = new System.Windows.Forms.Panel();
            this.piccash = new System.Windows.Forms.PictureBox();
            this.txtCombineCash = new WP_Control.WPTextBox();
            this.btnCombineCash = new WP_Control.WPButton();
            this.btnCmbCashDataCenter = new WP_Control.WPButton();
            this.btnCmbCashDataBalance = new WP_Control.WPButton();
            this.panel12 = new System.Windows.Forms.Panel();
            this.btnCmbCashDataRefresh = new System.Windows.Forms.Button();
            this.btnCmbCashQuery = new System.Windows.Forms.Button();
            this.txtCmbCashDataOrderId = new WP_Control.WPTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.tap_cb_pos = new System.Windows.Forms.TabPage();
            this.pictureBox24 = new System.Windows.Forms.PictureBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.dgvCmbPosData = new System.Windows.Forms.DataGridView();
            this.pos_orderid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pos_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pos_state = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pos_fee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn14 = new System.Windows.Forms.DataGridViewImageColumn();
            this.pos_addDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panCombinePos = new System.Windows.Forms.Panel();
            this.pictureBox27 = new System.Windows.Forms.PictureBox();
            this.txtCombinePos = new WP_Control.WPTextBox();
            this.btnCombinePos = new WP_Control.WPButton();
            this.btnCmbPosDataCenter = new WP_Control.WPButton();
            this.btnCmbPosDataBalance = new WP_Control.WPButton();
            this.panel10 = new System.Windows.Forms.Panel();
            this.lblPosPageIndex = new System.Windows.Forms.Label();
            this.btnPosPageNext = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.btnPosPageLast = new System.Windows.Forms.Button();
            this.panel13 = new System.Windows.Forms.Panel();
            this.btnCmbPosDataRefresh = new System.Windows.Forms.Button();
            this.btnCmbPosQuery = new System.Windows.Forms.Button();
            this.txtCmbPosDataOrderId = new WP_Control.WPTextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tap_cb_ref = new System.Windows.Forms.TabPage();
            this.picright79 = new System.Windows.Forms.PictureBox();
            this.picright80 = new System.Windows.Forms.PictureBox();
            this.picright77 = new System.Windows.Forms.PictureBox();
            this.picright78 = new System.Windows.Forms.PictureBox();
            this.picright75 = new System.Windows.Forms.PictureBox();
            this.picright76 = new System.Windows.Forms.PictureBox();
            this.picright73 = new System.Windows.Forms.PictureBox();
            this.picright74 = new System.Windows.Forms.PictureBox();
            this.picright71 = new System.Windows.Forms.PictureBox();
            this.picright72 = new System.Windows.Forms.PictureBox();
            this.pictureBox37 = new System.Windows.Forms.PictureBox();
            this.pictureBox38 = new System.Windows.Forms.PictureBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.lblRefPageIndex = new System.Windows.Forms.Label();
            this.btnRefPageNext = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.btnRefPageLast = new System.Windows.Forms.Button();
            this.panel14 = new System.Windows.Forms.Panel();
            this.dgvCmbRefData = new System.Windows.Forms.DataGridView();
            this.ref_orderid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ref_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ref_state = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ref_fee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ref_fee2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn16 = new System.Windows.Forms.DataGridViewImageColumn();
            this.ref_addDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panCombineRef = new System.Windows.Forms.Panel();
            this.txtCombineRef = new WP_Control.WPTextBox();
            this.btnCombineRef = new WP_Control.WPButton();
            this.btnCmbRefDataCenter = new WP_Control.WPButton();
            this.btnComRefDataBalance = new WP_Control.WPButton();
            this.panel40 = new System.Windows.Forms.Panel();
            this.btnCmbRefDataRefresh = new System.Windows.Forms.Button();
            this.btnCmbRefQuery = new System.Windows.Forms.Button();
            this.txtCmbRefDataOrderId = new WP_Control.WPTextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.tapQrCode = new System.Windows.Forms.TabPage();
            this.panQrCodeMain = new System.Windows.Forms.Panel();
            this.panBfbContent = new System.Windows.Forms.Panel();
            this.tab_qrcode_show = new System.Windows.Forms.TabControl();
            this.tap_qrcode_wx = new System.Windows.Forms.TabPage();
            this.picright69 = new System.Windows.Forms.PictureBox();
            this.picright70 = new System.Windows.Forms.PictureBox();
            this.picright67 = new System.Windows.Forms.PictureBox();
            this.picright68 = new System.Windows.Forms.PictureBox();
            this.picright65 = new System.Windows.Forms.PictureBox();
            this.picright66 = new System.Windows.Forms.PictureBox();
            this.picright64 = new System.Windows.Forms.PictureBox();
            this.picright62 = new System.Windows.Forms.PictureBox();
            this.pictureBox103 = new System.Windows.Forms.PictureBox();
            this.pictureBox19 = new System.Windows.Forms.PictureBox();
            this.panel30 = new System.Windows.Forms.Panel();
            this.lblWxPageIndex = new System.Windows.Forms.Label();
            this.btnWxPageNext = new System.Windows.Forms.Button();
            this.label49 = new System.Windows.Forms.Label();
            this.btnWxPageLast = new System.Windows.Forms.Button();
            this.panel31 = new System.Windows.Forms.Panel();
            this.dgvWxData = new System.Windows.Forms.DataGridView();
            this.wx_OrderId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wx_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wx_state = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wx_Fee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn25 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn26 = new System.Windows.Forms.DataGridViewImageColumn();
            this.wx_addDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wx_payType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnWxDataCenter = new WP_Control.WPButton();
            this.btnWxDataBalance = new WP_Control.WPButton();
            this.panel32 = new System.Windows.Forms.Panel();
            this.btnWxDataRefresh = new System.Windows.Forms.Button();
            this.btnWxDataQuery = new System.Windows.Forms.Button();
            this.txtWxDataOrderId = new WP_Control.WPTextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.panQrCodeAccountWx = new System.Windows.Forms.Panel();
            this.picQrCodeAccountWx = new System.Windows.Forms.PictureBox();
            this.txtQrcodeAccountWx = new WP_Control.WPTextBox();
            this.btnQrcodeWx = new WP_Control.WPButton();
            this.tap_qrcode_alipay = new System.Windows.Forms.TabPage();
            this.picright29 = new System.Windows.Forms.PictureBox();
            this.picright30 = new System.Windows.Forms.PictureBox();
            this.picright27 = new System.Windows.Forms.PictureBox();
            this.picright28 = new System.Windows.Forms.PictureBox();
            this.picright25 = new System.Windows.Forms.PictureBox();
            this.picright26 = new System.Windows.Forms.PictureBox();
            this.picright24 = new System.Windows.Forms.PictureBox();
            this.picright22 = new System.Windows.Forms.PictureBox();
            this.pictureBox63 = new System.Windows.Forms.PictureBox();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.panel11 = new System.Windows.Forms.Panel();
            this.lblAliPayPageIndex = new System.Windows.Forms.Label();
            this.btnAliPay1PageNext = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.btnAliPay1PageLast = new System.Windows.Forms.Button();
            this.panel15 = new System.Windows.Forms.Panel();
            this.dgvAliPayData = new System.Windows.Forms.DataGridView();
            this.alipay_orderId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.alipay_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.alipay_state = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.alipay_Fee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn17 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn18 = new System.Windows.Forms.DataGridViewImageColumn();
            this.alipay_addDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.alipay_payType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAliPay1DataCenter = new WP_Control.WPButton();
            this.btnAliPay1DataBalance = new WP_Control.WPButton();
            this.panel16 = new System.Windows.Forms.Panel();
            this.btnAliPay1DataRefresh = new System.Windows.Forms.Button();
            this.btnAliPayDataQuery = new System.Windows.Forms.Button();
            this.txtAliPayDataOrderId = new WP_Control.WPTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.panQrCodeAccountAliPay = new System.Windows.Forms.Panel();
            this.picQrCodeAccountAliPay = new System.Windows.Forms.PictureBox();
            this.txtQrcodeAccountAliPay = new WP_Control.WPTextBox();
            this.btnQrcodeAliPay = new WP_Control.WPButton();
            this.tap_qrcode_bfb = new System.Windows.Forms.TabPage();
            this.picright39 = new System.Windows.Forms.PictureBox();
            this.picright40 = new System.Windows.Forms.PictureBox();
            this.picright37 = new System.Windows.Forms.PictureBox();
            this.picright38 = new System.Windows.Forms.PictureBox();
            this.picright36 = new System.Windows.Forms.PictureBox();
            this.picright34 = new System.Windows.Forms.PictureBox();
            this.picright32 = new System.Windows.Forms.PictureBox();
            this.pictureBox73 = new System.Windows.Forms.PictureBox();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.panBfbDataPage = new System.Windows.Forms.Panel();
            this.lblBfbPageIndex = new System.Windows.Forms.Label();
            this.btnBfbPageNext = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.btnBfbPageLast = new System.Windows.Forms.Button();
            this.panel18 = new System.Windows.Forms.Panel();
            this.dgvBfbData = new System.Windows.Forms.DataGridView();
            this.bfb_OrderId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bfb_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bfb_state = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bfb_Fee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn19 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn20 = new System.Windows.Forms.DataGridViewImageColumn();
            this.bfb_addDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bfb_payType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnBfbDataCenter = new WP_Control.WPButton();
            this.btnBfbDataBalance = new WP_Control.WPButton();
            this.panBfbDataTop = new System.Windows.Forms.Panel();
            this.btnBfbDataRefresh = new System.Windows.Forms.Button();
            this.btnBfbDataQuery = new System.Windows.Forms.Button();
            this.txtBfbDataOrderId = new WP_Control.WPTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.picBfbDataTop = new System.Windows.Forms.PictureBox();
            this.panQrCodeAccountBfb = new System.Windows.Forms.Panel();
            this.picQrCodeAccountBfb = new System.Windows.Forms.PictureBox();
            this.txtQrcodeAccountBfb = new WP_Control.WPTextBox();
            this.btnQrcodeBfb = new WP_Control.WPButton();
            this.tap_qrcode_qq = new System.Windows.Forms.TabPage();
            this.picright59 = new System.Windows.Forms.PictureBox();
            this.picright60 = new System.Windows.Forms.PictureBox();
            this.picright57 = new System.Windows.Forms.PictureBox();
            this.picright58 = new System.Windows.Forms.PictureBox();
            this.picright55 = new System.Windows.Forms.PictureBox();
            this.picright56 = new System.Windows.Forms.PictureBox();
            this.picright53 = new System.Windows.Forms.PictureBox();
            this.picright54 = new System.Windows.Forms.PictureBox();
            this.picright51 = new System.Windows.Forms.PictureBox();
            this.picright52 = new System.Windows.Forms.PictureBox();
            this.pictureBox93 = new System.Windows.Forms.PictureBox();
            this.pictureBox18 = new System.Windows.Forms.PictureBox();
            this.panel21 = new System.Windows.Forms.Panel();
            this.lblQQPageIndex = new System.Windows.Forms.Label();
            this.btnQQPageNext = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.btnQQPageLast = new System.Windows.Forms.Button();
            this.panel22 = new System.Windows.Forms.Panel();
            this.dgvQQData = new System.Windows.Forms.DataGridView();
            this.qq_OrderId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qq_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qq_state = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qq_Fee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn23 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn24 = new System.Windows.Forms.DataGridViewImageColumn();
            this.qq_addDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qq_payType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnQQDataCenter = new WP_Control.WPButton();
            this.btnQQDataBalance = new WP_Control.WPButton();
            this.panel23 = new System.Windows.Forms.Panel();
            this.btnQQDataRefresh = new System.Windows.Forms.Button();
            this.btnQQDataQuery = new System.Windows.Forms.Button();
            this.txtQQDataOrderId = new WP_Control.WPTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.panQrCodeAccountQQ = new System.Windows.Forms.Panel();
            this.picQrCodeAccountQQ = new System.Windows.Forms.PictureBox();
            this.txtQrcodeAccountQQ = new WP_Control.WPTextBox();
            this.btnQrcodeQQ = new WP_Control.WPButton();
            this.tap_qrcode_jd = new System.Windows.Forms.TabPage();
            this.picright49 = new System.Windows.Forms.PictureBox();
            this.picright50 = new System.Windows.Forms.PictureBox();
            this.picright47 = new System.Windows.Forms.PictureBox();
            this.picright48 = new System.Windows.Forms.PictureBox();
            this.picright45 = new System.Windows.Forms.PictureBox();
            this.picright46 = new System.Windows.Forms.PictureBox();
            this.picright43 = new System.Windows.Forms.PictureBox();
            this.picright44 = new System.Windows.Forms.PictureBox();
            this.picright41 = new System.Windows.Forms.PictureBox();
            this.picright42 = new System.Windows.Forms.PictureBox();
            this.pictureBox83 = new System.Windows.Forms.PictureBox();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.panel17 = new System.Windows.Forms.Panel();
            this.lblJdPageIndex = new System.Windows.Forms.Label();
            this.btnJdPageNext = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.btnJdPageLast = new System.Windows.Forms.Button();
            this.panel19 = new System.Windows.Forms.Panel();
            this.dgvJdData = new System.Windows.Forms.DataGridView();
            this.jd_OrderId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jd_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jd_state = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jd_Fee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn21 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn22 = new System.Windows.Forms.DataGridViewImageColumn();
            this.jd_addDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jd_payType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnJdDataCenter = new WP_Control.WPButton();
            this.btnJdDataBalance = new WP_Control.WPButton();
            this.panel20 = new System.Windows.Forms.Panel();
            this.btnJdDataRefresh = new System.Windows.Forms.Button();
            this.btnJdDataQuery = new System.Windows.Forms.Button();
            this.txtJdDataOrderId = new WP_Control.WPTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.panQrCodeAccountJd = new System.Windows.Forms.Panel();
            this.picQrCodeAccountJd = new System.Windows.Forms.PictureBox();
            this.txtQrcodeAccountJd = new WP_Control.WPTextBox();
            this.btnQrcodeJd = new WP_Control.WPButton();
            this.panTopBfbBg = new System.Windows.Forms.Panel();
            this.panTopBfb = new System.Windows.Forms.Panel();
            this.tabpJdQrCode = new WP_Control.WPImage();
            this.tabpQQQrCode = new WP_Control.WPImage();
            this.tabpBfbQrCode = new WP_Control.WPImage();
            this.tabpAliPayQrCode = new WP_Control.WPImage();
            this.tabpWxQrCode = new WP_Control.WPImage();
            this.lblStoreName = new System.Windows.Forms.Label();
            this.lblStoreNameTitle = new System.Windows.Forms.Label();
            this.panCtrl = new System.Windows.Forms.Panel();
            this.btnSet = new WP_Control.WPImageButton();
            this.btnMin = new WP_Control.WPImageButton();
            this.btnClose = new WP_Control.WPImageButton();
            this.toolBar = new WP_Control.WPToolBar();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn4 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn5 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn6 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn7 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn8 = new System.Windows.Forms.DataGridViewImageColumn();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.colRefund_alipay = new System.Windows.Forms.DataGridViewImageColumn();
            this.myTime = new System.Windows.Forms.Timer(this.components);
            this.lblCompanyTitle = new System.Windows.Forms.Label();
            this.lblCompanyName = new System.Windows.Forms.Label();
            this.lblCashierTitle = new System.Windows.Forms.Label();
            this.lblCashIdTitle = new System.Windows.Forms.Label();
            this.lblLoginName = new System.Windows.Forms.Label();
            this.lblCashierName = new System.Windows.Forms.Label();
            this.conMenuIcon.SuspendLayout();
            this.panMain.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tapCombine.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panQrCodeContent.SuspendLayout();
            this.tab_Combine_Show.SuspendLayout();
            this.tap_cb_code.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picJd1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picJd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picQQ1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picQQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBfb1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBfb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAliPay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picQrCode)).BeginInit();
            this.panel4.SuspendLayout();
            this.panCombineBarCode.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCombineData)).BeginInit();
            this.panCombineFee.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCombineAccount)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tap_cb_cash.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            this.panel9.SuspendLayout();
            this.panCombineRefCash.SuspendLayout();
            this.panCombineCash2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox29)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCmbCashData)).BeginInit();
            this.panCombineCash.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.piccash)).BeginInit();
            this.panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.tap_cb_pos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCmbPosData)).BeginInit();
            this.panCombinePos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).BeginInit();
            this.panel10.SuspendLayout();
            this.panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tap_cb_ref.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picright79)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picright80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picright77)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picright78)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picright75)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picright76)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picright73)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picright74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picright71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picright72)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox38)).BeginInit();
            this.panel7.SuspendLayout();
            this.panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCmbRefData)).BeginInit();
            this.panCombineRef.SuspendLayout();
            this.panel40.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.tapQrCode.SuspendLayout();
            this.panQrCodeMain.SuspendLayout();
            this.panBfbContent.SuspendLayout();
            this.tab_qrcode_show.SuspendLayout();
            this.tap_qrcode_wx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picright69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picright70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picright67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picright68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picright65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picright66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picright64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picright62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox103)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).BeginInit();
            this.panel30.SuspendLayout();
            this.panel31.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWxData)).BeginInit();
            this.panel32.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            this.panQrCodeAccountWx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQrCodeAccountWx)).BeginInit();
            this.tap_qrcode_alipay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picright29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picright30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picright27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picright28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picright25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picright26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picright24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picright22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
            this.panel11.SuspendLayout();
            this.panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAliPayData)).BeginInit();
            this.panel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.panQrCodeAccountAliPay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQrCodeAccountAliPay)).BeginInit();
            this.tap_qrcode_bfb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picright39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picright40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picright37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picright38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picright36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picright34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picright32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox73)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            this.panBfbDataPage.SuspendLayout();
            this.panel18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBfbData)).BeginInit();
            this.panBfbDataTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBfbDataTop)).BeginInit();
            this.panQrCodeAccountBfb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQrCodeAccountBfb)).BeginInit();
            this.tap_qrcode_qq.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picright59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picright60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picright57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picright58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picright55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picright56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picright53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picright54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picright51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picright52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox93)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
            this.panel21.SuspendLayout();
            this.panel22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvQQData)).BeginInit();
            this.panel23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.panQrCodeAccountQQ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQrCodeAccountQQ)).BeginInit();
            this.tap_qrcode_jd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picright49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picright50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picright47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picright48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picright45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picright46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picright43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picright44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picright41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picright42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox83)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            this.panel17.SuspendLayout();
            this.panel19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvJdData)).BeginInit();
            this.panel20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.panQrCodeAccountJd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQrCodeAccountJd)).BeginInit();
            this.panTopBfbBg.SuspendLayout();
            this.panCtrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // icon
            // 
            this.icon.Icon = ((System.Drawing.Icon)(resources.GetObject("icon.Icon")));
            this.icon.Text = "收银系统";
            this.icon.Visible = true;
            this.icon.DoubleClick += new System.EventHandler(this.icon_DoubleClick);
            // 
            // conMenuIcon
            // 
            this.conMenuIcon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitemShowForm,
            this.mitemShowPlugin,
            this.toolStripSeparator,
            this.mitemExit});
            this.conMenuIcon.Name = "conMenuIcon";
            this.conMenuIcon.Size = new System.Drawing.Size(137, 76);
            // 
            // mitemShowForm
            // 
            this.mitemShowForm.Name = "mitemShowForm";
            this.mitemShowForm.Size = new System.Drawing.Size(136, 22);
            this.mitemShowForm.Text = "显示主窗口";
            this.mitemShowForm.Click += new System.EventHandler(this.mitemShowForm_Click);
            // 
            // mitemShowPlugin
            // 
            this.mitemShowPlugin.Name = "mitemShowPlugin";
            this.mitemShowPlugin.Size = new System.Drawing.Size(136, 22);
            this.mitemShowPlugin.Text = "显示插件";
            this.mitemShowPlugin.Click += new System.EventHandler(this.mitemShowPlugin_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(133, 6);
            // 
            // mitemExit
            // 
            this.mitemExit.Name = "mitemExit";
            this.mitemExit.Size = new System.Drawing.Size(136, 22);
            this.mitemExit.Text = "退出程序";
            this.mitemExit.Click += new System.EventHandler(this.mitemExit_Click);
            // 
            // lblSiteId
            // 
            this.lblSiteId.AutoSize = true;
            this.lblSiteId.Location = new System.Drawing.Point(0, 0);
            this.lblSiteId.Name = "lblSiteId";
            this.lblSiteId.Size = new System.Drawing.Size(0, 12);
            this.lblSiteId.TabIndex = 7;
            this.lblSiteId.Visible = false;
            // 
            // lblDevId
            // 
            this.lblDevId.AutoSize = true;
            this.lblDevId.Location = new System.Drawing.Point(0, 0);
            this.lblDevId.Name = "lblDevId";
            this.lblDevId.Size = new System.Drawing.Size(0, 12);
            this.lblDevId.TabIndex = 5;
            this.lblDevId.Visible = false;
            // 
            // panMain
            // 
            this.panMain.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.panMain.Controls.Add(this.label14);
            this.panMain.Controls.Add(this.lblCompany);
            this.panMain.Controls.Add(this.tabMain);
            this.panMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panMain.Location = new System.Drawing.Point(0, 75);
            this.panMain.Margin = new System.Windows.Forms.Padding(0);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(800, 525);
            this.panMain.TabIndex = 12;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.ForeColor = System.Drawing.Color.Red;
            this.label14.Location = new System.Drawing.Point(385, 503);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(375, 17);
            this.label14.TabIndex = 50;
            this.label14.Text = "(ESC)最小化收银台、(F10)进入收银台插件版、(F4)进入收银台主程序";
            // 
            // lblCompany
            // 
            this.lblCompany.AutoSize = true;
            this.lblCompany.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCompany.ForeColor = System.Drawing.Color.Black;
            this.lblCompany.Location = new System.Drawing.Point(17, 503);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(333, 17);
            this.lblCompany.TabIndex = 51;
            this.lblCompany.Text = "技术支持：示例软件服务有限公司/电话：400-0000-000";
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tapCombine);
            this.tabMain.Controls.Add(this.tapQrCode);
            this.tabMain.ItemSize = new System.Drawing.Size(0, 1);
            this.tabMain.Location = new System.Drawing.Point(0, -12);
            this.tabMain.Margin = new System.Windows.Forms.Padding(0);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(806, 510);
            this.tabMain.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabMain.TabIndex = 12;
            this.tabMain.TabStop = false;
            this.tabMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabMain_KeyDown);
            // 
            // tapCombine
            // 
            this.tapCombine.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.tapCombine.Controls.Add(this.panel2);
            this.tapCombine.Controls.Add(this.panQrCodeContent);
            this.tapCombine.Location = new System.Drawing.Point(4, 5);
            this.tapCombine.Margin = new System.Windows.Forms.Padding(0);
            this.tapCombine.Name = "tapCombine";
            this.tapCombine.Size = new System.Drawing.Size(798, 501);
            this.tapCombine.TabIndex = 2;
            this.tapCombine.Text = "智慧扫码";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(211, 215, 218);
            this.panel2.Controls.Add(this.tabpCombineQrCode);
            this.panel2.Controls.Add(this.tabpCombinecash);
            this.panel2.Controls.Add(this.panTopCombine);
            this.panel2.Controls.Add(this.tabpCombinepos);
            this.panel2.Controls.Add(this.tabpCombineref);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(798, 50);
            this.panel2.TabIndex = 51;
            // 
            // tabpCombineQrCode
            // 
            this.tabpCombineQrCode.BackColor = System.Drawing.SystemColors.Window;
            this.tabpCombineQrCode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabpCombineQrCode.BackgroundImage")));
            this.tabpCombineQrCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabpCombineQrCode.BgImage = ((System.Drawing.Image)(resources.GetObject("tabpCombineQrCode.BgImage")));
            this.tabpCombineQrCode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tabpCombineQrCode.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.tabpCombineQrCode.ForeColor = System.Drawing.Color.Black;
            this.tabpCombineQrCode.Image = null;
            this.tabpCombineQrCode.ImgLocation = new System.Drawing.Point(20, 14);
            this.tabpCombineQrCode.Location = new System.Drawing.Point(-1, 7);
            this.tabpCombineQrCode.Name = "tabpCombineQrCode";
            this.tabpCombineQrCode.SelectBgImage = ((System.Drawing.Image)(resources.GetObject("tabpCombineQrCode.SelectBgImage")));
            this.tabpCombineQrCode.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.tabpCombineQrCode.Selected = true;
            this.tabpCombineQrCode.SelectImage = null;
            this.tabpCombineQrCode.Size = new System.Drawing.Size(133, 42);
            this.tabpCombineQrCode.TabIndex = 46;
            this.tabpCombineQrCode.TabStop = false;
            this.tabpCombineQrCode.Text = "智慧扫码 (W)";
            this.tabpCombineQrCode.TextLocation = new System.Drawing.Point(30, 13);
            this.tabpCombineQrCode.Click += new System.EventHandler(this.tabpCombineQrCode_Click);
            // 
            // tabpCombinecash
            // 
            this.tabpCombinecash.BackColor = System.Drawing.SystemColors.Window;
            this.tabpCombinecash.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabpCombinecash.BackgroundImage")));
            this.tabpCombinecash.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabpCombinecash.BgImage = ((System.Drawing.Image)(resources.GetObject("tabpCombinecash.BgImage")));
            this.tabpCombinecash.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tabpCombinecash.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.tabpCombinecash.ForeColor = System.Drawing.Color.Black;
            this.tabpCombinecash.Image = null;
            this.tabpCombinecash.ImgLocation = new System.Drawing.Point(20, 14);
            this.tabpCombinecash.Location = new System.Drawing.Point(133, 7);
            this.tabpCombinecash.Name = "tabpCombinecash";
            this.tabpCombinecash.SelectBgImage = ((System.Drawing.Image)(resources.GetObject("tabpCombinecash.SelectBgImage")));
            this.tabpCombinecash.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.tabpCombinecash.Selected = false;
            this.tabpCombinecash.SelectImage = null;
            this.tabpCombinecash.Size = new System.Drawing.Size(133, 42);
            this.tabpCombinecash.TabIndex = 46;
            this.tabpCombinecash.TabStop = false;
            this.tabpCombinecash.Text = "现金记账 (E)";
            this.tabpCombinecash.TextLocation = new System.Drawing.Point(30, 13);
            this.tabpCombinecash.Visible = false;
            this.tabpCombinecash.Click += new System.EventHandler(this.tabpCombinecash_Click);
            // 
            // panTopCombine
            // 
            this.panTopCombine.BackColor = System.Drawing.Color.FromArgb(240, 243, 248);
            this.panTopCombine.Location = new System.Drawing.Point(131, 7);
            this.panTopCombine.Margin = new System.Windows.Forms.Padding(0);
            this.panTopCombine.Name = "panTopCombine";
            this.panTopCombine.Size = new System.Drawing.Size(673, 42);
            this.panTopCombine.TabIndex = 47;
            // 
            // tabpCombinepos
            // 
            this.tabpCombinepos.BackColor = System.Drawing.SystemColors.Window;
            this.tabpCombinepos.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabpCombinepos.BackgroundImage")));
            this.tabpCombinepos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabpCombinepos.BgImage = ((System.Drawing.Image)(resources.GetObject("tabpCombinepos.BgImage")));
            this.tabpCombinepos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tabpCombinepos.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.tabpCombinepos.ForeColor = System.Drawing.Color.Black;
            this.tabpCombinepos.Image = null;
            this.tabpCombinepos.ImgLocation = new System.Drawing.Point(20, 14);
            this.tabpCombinepos.Location = new System.Drawing.Point(267, 7);
            this.tabpCombinepos.Name = "tabpCombinepos";
            this.tabpCombinepos.SelectBgImage = ((System.Drawing.Image)(resources.GetObject("tabpCombinepos.SelectBgImage")));
            this.tabpCombinepos.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.tabpCombinepos.Selected = false;
            this.tabpCombinepos.SelectImage = null;
            this.tabpCombinepos.Size = new System.Drawing.Size(133, 42);
            this.tabpCombinepos.TabIndex = 46;
            this.tabpCombinepos.TabStop = false;
            this.tabpCombinepos.Text = "POS机记账 (R)";
            this.tabpCombinepos.TextLocation = new System.Drawing.Point(30, 13);
            this.tabpCombinepos.Visible = false;
            this.tabpCombinepos.Click += new System.EventHandler(this.tabpCombinepos_Click);
            // 
            // tabpCombineref
            // 
            this.tabpCombineref.BackColor = System.Drawing.SystemColors.Window;
            this.tabpCombineref.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabpCombineref.BackgroundImage")));
            this.tabpCombineref.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabpCombineref.BgImage = ((System.Drawing.Image)(resources.GetObject("tabpCombineref.BgImage")));
            this.tabpCombineref.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tabpCombineref.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.tabpCombineref.ForeColor = System.Drawing.Color.Black;
            this.tabpCombineref.Image = null;
            this.tabpCombineref.ImgLocation = new System.Drawing.Point(20, 14);
            this.tabpCombineref.Location = new System.Drawing.Point(400, 7);
            this.tabpCombineref.Name = "tabpCombineref";
            this.tabpCombineref.SelectBgImage = ((System.Drawing.Image)(resources.GetObject("tabpCombineref.SelectBgImage")));
            this.tabpCombineref.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(134)))), ((int)(((byte)(229)))));
            this.tabpCombineref.Selected = false;
            this.tabpCombineref.SelectImage = null;
            this.tabpCombineref.Size = new System.Drawing.Size(133, 42);
            this.tabpCombineref.TabIndex = 46;
            this.tabpCombineref.TabStop = false;
            this.tabpCombineref.Text = "    退款 (T)";
            this.tabpCombineref.TextLocation = new System.Drawing.Point(30, 13);
            this.tabpCombineref.Visible = false;
            this.tabpCombineref.Click += new System.EventHandler(this.tabpCombineref_Click);
            // 
            // panQrCodeContent
            // 
            this.panQrCodeContent.Controls.Add(this.tab_Combine_Show);
            this.panQrCodeContent.Location = new System.Drawing.Point(-1, 55);
            this.panQrCodeContent.Name = "panQrCodeContent";
            this.panQrCodeContent.Size = new System.Drawing.Size(800, 452);
            this.panQrCodeContent.TabIndex = 50;
            // 
            // tab_Combine_Show
            // 
            this.tab_Combine_Show.Controls.Add(this.tap_cb_code);
            this.tab_Combine_Show.Controls.Add(this.tap_cb_cash);
            this.tab_Combine_Show.Controls.Add(this.tap_cb_pos);
            this.tab_Combine_Show.Controls.Add(this.tap_cb_ref);
            this.tab_Combine_Show.ItemSize = new System.Drawing.Size(0, 1);
            this.tab_Combine_Show.Location = new System.Drawing.Point(-7, -5);
            this.tab_Combine_Show.Margin = new System.Windows.Forms.Padding(0);
            this.tab_Combine_Show.Name = "tab_Combine_Show";
            this.tab_Combine_Show.SelectedIndex = 0;
            this.tab_Combine_Show.Size = new System.Drawing.Size(809, 466);
            this.tab_Combine_Show.TabIndex = 49;
            this.tab_Combine_Show.TabStop = false;
            // 
            // tap_cb_code
            // 
            this.tap_cb_code.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.tap_cb_code.Controls.Add(this.picJd1);
            this.tap_cb_code.Controls.Add(this.picJd);
            this.tap_cb_code.Controls.Add(this.picQQ1);
            this.tap_cb_code.Controls.Add(this.picQQ);
            this.tap_cb_code.Controls.Add(this.picBfb1);
            this.tap_cb_code.Controls.Add(this.picBfb);
            this.tap_cb_code.Controls.Add(this.picAliPay);
            this.tap_cb_code.Controls.Add(this.picWx);
            this.tap_cb_code.Controls.Add(this.picMain);
            this.tap_cb_code.Controls.Add(this.picQrCode);
            this.tap_cb_code.Controls.Add(this.panel4);
            this.tap_cb_code.Controls.Add(this.panCombineBarCode);
            this.tap_cb_code.Controls.Add(this.panel3);
            this.tap_cb_code.Controls.Add(this.panCombineFee);
            this.tap_cb_code.Controls.Add(this.btnCombineBarCode);
            this.tap_cb_code.Controls.Add(this.btnCombineDataCenter);
            this.tap_cb_code.Controls.Add(this.btnCombineDataBalance);
            this.tap_cb_code.Controls.Add(this.panel5);
            this.tap_cb_code.Location = new System.Drawing.Point(4, 5);
            this.tap_cb_code.Margin = new System.Windows.Forms.Padding(0);
            this.tap_cb_code.Name = "tap_cb_code";
            this.tap_cb_code.Size = new System.Drawing.Size(801, 457);
            this.tap_cb_code.TabIndex = 1;
            // 
            // picJd1
            // 
            this.picJd1.Image = ((System.Drawing.Image)(resources.GetObject("picJd1.Image")));
            this.picJd1.Location = new System.Drawing.Point(525, 147);
            this.picJd1.Name = "picJd1";
            this.picJd1.Size = new System.Drawing.Size(22, 22);
            this.picJd1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picJd1.TabIndex = 67;
            this.picJd1.TabStop = false;
            // 
            // picJd
            // 
            this.picJd.Image = ((System.Drawing.Image)(resources.GetObject("picJd.Image")));
            this.picJd.Location = new System.Drawing.Point(525, 147);
            this.picJd.Name = "picJd";
            this.picJd.Size = new System.Drawing.Size(22, 22);
            this.picJd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picJd.TabIndex = 67;
            this.picJd.TabStop = false;
            // 
            // picQQ1
            // 
            this.picQQ1.Image = ((System.Drawing.Image)(resources.GetObject("picQQ1.Image")));
            this.picQQ1.Location = new System.Drawing.Point(525, 119);
            this.picQQ1.Name = "picQQ1";
            this.picQQ1.Size = new System.Drawing.Size(22, 22);
            this.picQQ1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picQQ1.TabIndex = 67;
            this.picQQ1.TabStop = false;
            // 
            // picQQ
            // 
            this.picQQ.Image = ((System.Drawing.Image)(resources.GetObject("picQQ.Image")));
            this.picQQ.Location = new System.Drawing.Point(525, 119);
            this.picQQ.Name = "picQQ";
            this.picQQ.Size = new System.Drawing.Size(22, 22);
            this.picQQ.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picQQ.TabIndex = 67;
            this.picQQ.TabStop = false;
            // 
            // picBfb1
            // 
            this.picBfb1.Image = ((System.Drawing.Image)(resources.GetObject("picBfb1.Image")));
            this.picBfb1.Location = new System.Drawing.Point(525, 91);
            this.picBfb1.Name = "picBfb1";
            this.picBfb1.Size = new System.Drawing.Size(22, 22);
            this.picBfb1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBfb1.TabIndex = 67;
            this.picBfb1.TabStop = false;
            // 
            // picBfb
            // 
            this.picBfb.Image = ((System.Drawing.Image)(resources.GetObject("picBfb.Image")));
            this.picBfb.Location = new System.Drawing.Point(525, 91);
            this.picBfb.Name = "picBfb";
            this.picBfb.Size = new System.Drawing.Size(22, 22);
            this.picBfb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBfb.TabIndex = 67;
            this.picBfb.TabStop = false;
            // 
            // picAliPay
            // 
            this.picAliPay.Image = ((System.Drawing.Image)(resources.GetObject("picAliPay.Image")));
            this.picAliPay.Location = new System.Drawing.Point(525, 62);
            this.picAliPay.Name = "picAliPay";
            this.picAliPay.Size = new System.Drawing.Size(22, 22);
            this.picAliPay.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picAliPay.TabIndex = 67;
            this.picAliPay.TabStop = false;
            // 
            // picWx
            // 
            this.picWx.Image = ((System.Drawing.Image)(resources.GetObject("picWx.Image")));
            this.picWx.Location = new System.Drawing.Point(525, 33);
            this.picWx.Name = "picWx";
            this.picWx.Size = new System.Drawing.Size(22, 22);
            this.picWx.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picWx.TabIndex = 67;
            this.picWx.TabStop = false;
            // 
            // picMain
            // 
            this.picMain.Image = ((System.Drawing.Image)(resources.GetObject("picMain.Image")));
            this.picMain.Location = new System.Drawing.Point(516, 26);
            this.picMain.Name = "picMain";
            this.picMain.Size = new System.Drawing.Size(41, 152);
            this.picMain.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picMain.TabIndex = 66;
            this.picMain.TabStop = false;
            // 
            // picQrCode
            // 
            this.picQrCode.Image = ((System.Drawing.Image)(resources.GetObject("picQrCode.Image")));
            this.picQrCode.Location = new System.Drawing.Point(557, 26);
            this.picQrCode.Name = "picQrCode";
            this.picQrCode.Size = new System.Drawing.Size(190, 164);
            this.picQrCode.TabIndex = 65;
            this.picQrCode.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblcodePageIndex);
            this.panel4.Controls.Add(this.btnCmbPageNext);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.btnCmbPageLast);
            this.panel4.Location = new System.Drawing.Point(226, 415);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(573, 42);
            this.panel4.TabIndex = 64;
            // 
            // lblcodePageIndex
            // 
            this.lblcodePageIndex.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.lblcodePageIndex.ForeColor = System.Drawing.Color.Black;
            this.lblcodePageIndex.Location = new System.Drawing.Point(304, 10);
            this.lblcodePageIndex.Margin = new System.Windows.Forms.Padding(0);
            this.lblcodePageIndex.Name = "lblcodePageIndex";
            this.lblcodePageIndex.Size = new System.Drawing.Size(59, 19);
            this.lblcodePageIndex.TabIndex = 50;
            this.lblcodePageIndex.Text = "1/1";
            this.lblcodePageIndex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCmbPageNext
            // 
            this.btnCmbPageNext.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.btnCmbPageNext.Location = new System.Drawing.Point(448, 10);
            this.btnCmbPageNext.Name = "btnCmbPageNext";
            this.btnCmbPageNext.Size = new System.Drawing.Size(74, 22);
            this.btnCmbPageNext.TabIndex = 43;
            this.btnCmbPageNext.Text = "下一页(↓)";
            this.btnCmbPageNext.UseVisualStyleBackColor = false;
            this.btnCmbPageNext.Click += new System.EventHandler(this.btnCmbPageNext_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(25, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(250, 17);
            this.label2.TabIndex = 49;
            this.label2.Text = "今天前20条数据，更多数据请到数据中心查看";
            // 
            // btnCmbPageLast
            // 
            this.btnCmbPageLast.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.btnCmbPageLast.Location = new System.Drawing.Point(366, 10);
            this.btnCmbPageLast.Name = "btnCmbPageLast";
            this.btnCmbPageLast.Size = new System.Drawing.Size(76, 22);
            this.btnCmbPageLast.TabIndex = 42;
            this.btnCmbPageLast.Text = "上一页(↑)";
            this.btnCmbPageLast.UseVisualStyleBackColor = false;
            this.btnCmbPageLast.Click += new System.EventHandler(this.btnCmbPageLast_Click);
            // 
            // panCombineBarCode
            // 
            this.panCombineBarCode.BackColor = System.Drawing.SystemColors.Window;
            this.panCombineBarCode.Controls.Add(this.txtCombineBarCode);
            this.panCombineBarCode.Location = new System.Drawing.Point(96, 79);
            this.panCombineBarCode.Name = "panCombineBarCode";
            this.panCombineBarCode.Size = new System.Drawing.Size(381, 39);
            this.panCombineBarCode.TabIndex = 52;
            this.panCombineBarCode.Paint += new System.Windows.Forms.PaintEventHandler(this.panCombineBarCode_Paint);
            // 
            // txtCombineBarCode
            // 
            this.txtCombineBarCode.BackColor = System.Drawing.Color.White;
            this.txtCombineBarCode.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.txtCombineBarCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCombineBarCode.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtCombineBarCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.txtCombineBarCode.Location = new System.Drawing.Point(1, 8);
            this.txtCombineBarCode.Name = "txtCombineBarCode";
            this.txtCombineBarCode.Size = new System.Drawing.Size(373, 22);
            this.txtCombineBarCode.TabIndex = 2;
            this.txtCombineBarCode.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.txtCombineBarCode.WaterText = "请输入收款码(支持多种支付方式)";
            this.txtCombineBarCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCombineBarCode_KeyDown);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.dgvCombineData);
            this.panel3.Location = new System.Drawing.Point(3, 244);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(800, 165);
            this.panel3.TabIndex = 51;
            // 
            // dgvCombineData
            // 
            this.dgvCombineData.AllowUserToAddRows = false;
            this.dgvCombineData.AllowUserToDeleteRows = false;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
    }
}
