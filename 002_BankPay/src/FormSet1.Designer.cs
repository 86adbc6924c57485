using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using ALRITRA.ClassLibrary;
using WP_Control;

namespace BankPay
{
    public class FormSet1 : WP_Control.WPForm
    {
        public delegate DataTable de_data();

        public delegate string[] de_updatePwd(string pwd, string nPwd);

        private IContainer components;

        private System.Windows.Forms.Panel panMain;

        private System.Windows.Forms.Panel panSplit;

        private WPCheckBox chkRun;

        private WPCheckBox chkPrint;

        private Microsoft.Win32.RegistryKey key;

        private FormMain main;

        private Rectangle discernArea;

        private Rectangle currentArea;

        private string currentName;

        private WPCheckBox chkAuto;

        private WPCheckBox chkPlugin;

        private WPCheckBox chkForm;

        private WPCheckBox chkKey;

        private WPButton btnArea;

        private Label labArea;

        private Label labName;

        private GroupBox boxStep;

        private WPTextBox txtName;

        private WPRadioButton rb_step2;

        private WPRadioButton rb_step1;

        private GroupBox boxType;

        private WPRadioButton rb_type2;

        private WPRadioButton rb_type1;

        private Label labKey;

        private Label labMouseArea;

        private WPButton btnMouseArea;

        private WPButton btnReset;

        private WPButton btnSubmit;

        private NumericUpDown numTimer;

        private NumericUpDown numSort;

        private Label labTimer;

        private Label labSort;

        private WPTextBox txtKey;

        private WPButton btnSave;

        private WPButton btnCancel;

        private DataGridView dgvData;

        private System.Windows.Forms.Panel panLine;

        private WPTextBox txtKeys;

        private DataGridViewTextBoxColumn colName;

        private DataGridViewTextBoxColumn colStep;

        private DataGridViewTextBoxColumn colType;

        private DataGridViewTextBoxColumn colSort;

        private DataGridViewTextBoxColumn colTimer;

        private DataGridViewLinkColumn colEdit;

        private DataGridViewLinkColumn colDelete;

        private WPCheckBox chkMax;

        private NumericUpDown numMax;

        private WPImage img_set;

        private WPImageButton btnClose;

        private Label labTitle;

        private WPImage img_run;

        private System.Windows.Forms.Panel panRight;

        private TabControl tabMain;

        private TabPage tap_set;

        private TabPage tap_run;

        private WPImage img_data;

        private TabPage tap_data;

        private System.Windows.Forms.Panel panData;

        private Label lab_wx_cs;

        private Label lab_wx_bc;

        private Label lab_wx_cc;

        private Label lab_wx_br;

        private Label lab_wx_bs;

        private Label lab_wx_cr;

        private Label lab_wx_tc;

        private Label lab_wx_sc;

        private Label lab_wx_tr;

        private Label lab_wx_ts;

        private Label lab_wx_sr;

        private Label lab_wx_ss;

        private Label lab_bfb_tc;

        private Label lab_ali_tc;

        private Label lab_bfb_bc;

        private Label lab_ali_bc;

        private Label lab_bfb_sc;

        private Label lab_ali_sc;

        private Label lab_bfb_cc;

        private Label lab_ali_cc;

        private Label lab_bfb_tr;

        private Label lab_ali_tr;

        private Label lab_bfb_br;

        private Label lab_ali_br;

        private Label lab_bfb_ts;

        private Label lab_ali_ts;

        private Label lab_bfb_bs;

        private Label lab_ali_bs;

        private Label lab_bfb_sr;

        private Label lab_ali_sr;

        private Label lab_bfb_cr;

        private Label lab_ali_cr;

        private Label lab_bfb_ss;

        private Label lab_ali_ss;

        private Label lab_bfb_cs;

        private Label lab_ali_cs;

        private Label lab_sr;

        private Label lab_tr;

        private Label lab_ts;

        private Label lab_ss;

        private Label lab_tc;

        private Label lab_sc;

        private WPImage img_safe;

        private TabPage tap_safe;

        private GroupBox gpUpdate;

        private Label label1;

        private Label label2;

        private Label label3;

        private WPTextBox txtRepeat;

        private WPTextBox txtNew;

        private WPTextBox txtPwd;

        private WPButton btnUpdate;

        private Label label4;

        private NumericUpDown nudTime;

        private WPCheckBox chkSetAutoLogin;

        private WPImage imgHisAccount;

        private System.Windows.Forms.Panel panel1;

        private TabPage tabHisAccount;

        private WPButton btnQueryHisAccount;

        private Label lbl;

        private DateTimePicker txtDateTo;

        private DateTimePicker txtDateFrom;

        private DataGridView dgvHisAccount;

        private Label lab_wx_finish;

        private Label lab_wx_next;

        private Label lab_wx_data;

        private Label lab_wx_last;

        private Label lab_wx_index;

        private DataGridViewTextBoxColumn colOrderId_wx;

        private DataGridViewTextBoxColumn colDeviceId_wx;

        private DataGridViewTextBoxColumn colPay_wx;

        private DataGridViewTextBoxColumn colBank_wx;

        private DataGridViewTextBoxColumn colState_wx;

        private DataGridViewTextBoxColumn colAmount_wx;

        private DataGridViewTextBoxColumn colGoods_tag_wx;

        private DataGridViewTextBoxColumn colTime_wx;

        private int wx_pageNumber = 1;

        private Label lblTotalOrers;

        private Label lblTotalFee;

        private Label label6;

        private Label label5;

        private ComboBox cmbType;

        private bool readWebSer = true;

        public event de_data ev_data;

        public event de_updatePwd ev_updatePwd;

        public FormSet1(FormMain form)
        {
            main = form;
            InitializeComponent();
            try
            {
                key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run", true);
            }
            catch (Exception ex)
            {
                SelveNo.Tools.Log.Info(ex, "自动启动注册表");
            }
        }

        /// <summary>
        /// 显示指定页
        /// </summary>
        /// <param name="index"></param>
        private void ShowTab(int index)
        {
            List<WPImage> cacheImg = new List<WPImage>
            {
                img_set,
                img_safe,
                img_run,
                img_data,
                imgHisAccount
            };
            for (int i = 0; i < cacheImg.Count; i++)
            {
                cacheImg[i].Selected = false;
                cacheImg[i].BackgroundImage = null;
                cacheImg[i].Width = 176;
                if (i == index)
                {
                    cacheImg[i].Selected = true;
                    cacheImg[i].Width = 189;
                }
            }
            tabMain.SelectedIndex = index;
            if (index == 3)
            {
                if (lab_wx_sc.Text.Trim().Length > 0)
                {
                    return;
                }
                FormLoading frmLoading = new FormLoading();
                frmLoading.Loading(this);
                DataTable dt = ev_data();
                if (dt != null)
                {
                    lab_wx_cs.Text += TypeParse.ToDouble(dt.Rows[2]["sm"], 2, 0.0) / 100.0;
                    lab_wx_cr.Text += TypeParse.ToDouble(dt.Rows[6]["sm"], 2, 0.0) / 100.0;
                    lab_wx_cc.Text += dt.Rows[2]["ct"];
                    lab_wx_bs.Text += TypeParse.ToDouble(dt.Rows[0]["sm"], 2, 0.0) / 100.0;
                    lab_wx_br.Text += TypeParse.ToDouble(dt.Rows[4]["sm"], 2, 0.0) / 100.0;
                    lab_wx_bc.Text += dt.Rows[0]["ct"];
                    lab_wx_ss.Text += TypeParse.ToDouble(dt.Rows[3]["sm"], 2, 0.0) / 100.0;
                    lab_wx_sr.Text += TypeParse.ToDouble(dt.Rows[7]["sm"], 2, 0.0) / 100.0;
                    lab_wx_sc.Text += dt.Rows[3]["ct"];
                    lab_wx_ts.Text += TypeParse.ToDouble(dt.Rows[1]["sm"], 2, 0.0) / 100.0;
                    lab_wx_tr.Text += TypeParse.ToDouble(dt.Rows[5]["sm"], 2, 0.0) / 100.0;
                    lab_wx_tc.Text += dt.Rows[1]["ct"];
                    lab_ali_cs.Text += TypeParse.ToDouble(dt.Rows[10]["sm"], 2, 0.0) / 100.0;
                    lab_ali_cr.Text += TypeParse.ToDouble(dt.Rows[14]["sm"], 2, 0.0) / 100.0;
                    lab_ali_cc.Text += dt.Rows[10]["ct"];
                    lab_ali_bs.Text += TypeParse.ToDouble(dt.Rows[8]["sm"], 2, 0.0) / 100.0;
                    lab_ali_br.Text += TypeParse.ToDouble(dt.Rows[12]["sm"], 2, 0.0) / 100.0;
                    lab_ali_bc.Text += dt.Rows[8]["ct"];
                    lab_ali_ss.Text += TypeParse.ToDouble(dt.Rows[11]["sm"], 2, 0.0) / 100.0;
                    lab_ali_sr.Text += TypeParse.ToDouble(dt.Rows[15]["sm"], 2, 0.0) / 100.0;
                    lab_ali_sc.Text += dt.Rows[11]["ct"];
                    lab_ali_ts.Text += TypeParse.ToDouble(dt.Rows[9]["sm"], 2, 0.0) / 100.0;
                    lab_ali_tr.Text += TypeParse.ToDouble(dt.Rows[13]["sm"], 2, 0.0) / 100.0;
                    lab_ali_tc.Text += dt.Rows[9]["ct"];
                    lab_bfb_cs.Text += TypeParse.ToDouble(dt.Rows[18]["sm"], 2, 0.0) / 100.0;
                    lab_bfb_cr.Text += 0;
                    lab_bfb_cc.Text += dt.Rows[18]["ct"];
                    lab_bfb_bs.Text += TypeParse.ToDouble(dt.Rows[16]["sm"], 2, 0.0) / 100.0;
                    lab_bfb_br.Text += 0;
                    lab_bfb_bc.Text += dt.Rows[16]["ct"];
                    lab_bfb_ss.Text += TypeParse.ToDouble(dt.Rows[19]["sm"], 2, 0.0) / 100.0;
                    lab_bfb_sr.Text += 0;
                    lab_bfb_sc.Text += dt.Rows[19]["ct"];
                    lab_bfb_ts.Text += TypeParse.ToDouble(dt.Rows[17]["sm"], 2, 0.0) / 100.0;
                    lab_bfb_tr.Text += 0;
                    lab_bfb_tc.Text += dt.Rows[17]["ct"];
                    lab_ss.Text += GetSum(lab_wx_ss, lab_ali_ss, lab_bfb_ss);
                    lab_sc.Text += GetSum(lab_wx_sc, lab_ali_sc, lab_bfb_sc);
                    lab_sr.Text += GetSum(lab_wx_sr, lab_ali_sr, lab_bfb_sr);
                    lab_ts.Text += GetSum(lab_wx_ts, lab_ali_ts, lab_bfb_ts);
                    lab_tc.Text += GetSum(lab_wx_tc, lab_ali_tc, lab_bfb_tc);
                    lab_tr.Text += GetSum(lab_wx_tr, lab_ali_tr, lab_bfb_tr);
                }
                frmLoading.Dispose();
            }
            if (index == 4)
            {
                BindHisAccount(1);
            }
        }

        public double GetSum(params Label[] labs)
        {
            double sum = 0.0;
            Label[] array = labs;
            foreach (Label label in array)
            {
                double num = TypeParse.ToDouble(label.Text.Replace("￥", "").Trim(), 0.0);
                sum += num;
            }
            return sum;
        }

        /// <summary>
        /// 判断注册表中是否存在键值
        /// </summary>
        /// <returns></returns>
        private bool IsExsitValue()
        {
            bool result;
            if (key != null)
            {
                string productName = Application.ProductName;
                result = ((key.GetValue(productName, null) != null));
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// 准备窗体
        /// </summary>
        private void ShowSetUI()
        {
            WPCheckBox oChkAuto = chkAuto;
            WPCheckBox oChkPlugin = chkPlugin;
            WPButton oBtnArea = btnArea;
            bool @checked;
            oBtnArea.Enabled = (@checked = labArea.Visible = chkForm.Checked);
            oChkAuto.Enabled = @checked;
            oChkPlugin.Enabled = @checked;
            if (!chkForm.Checked)
            {
                WPCheckBox oChkPlugin2 = chkPlugin;
                chkAuto.Checked = (@checked = false);
                oChkPlugin2.Checked = @checked;
            }
            WPCheckBox oChkAuto2 = chkAuto;
            WPButton oBtnArea2 = btnArea;
            labArea.Visible = (@checked = chkPlugin.Checked);
            oBtnArea2.Enabled = @checked;
            oChkAuto2.Enabled = @checked;
            if (!chkPlugin.Checked)
            {
                chkAuto.Checked = false;
            }
            if (chkAuto.Enabled)
            {
                labArea.Visible = (discernArea.Width > 0);
            }
            if (rb_type1.Checked)
            {
                btnMouseArea.Visible = true;
                labMouseArea.Visible = (currentArea.Width > 0);
                Label oLabKey = labKey;
                txtKey.Visible = (@checked = false);
                oLabKey.Visible = @checked;
                return;
            }
            if (rb_type2.Checked)
            {
                WPButton oBtnMouseArea = btnMouseArea;
                labMouseArea.Visible = (@checked = false);
                oBtnMouseArea.Visible = @checked;
                Label oLabKey2 = labKey;
                txtKey.Visible = (@checked = true);
                oLabKey2.Visible = @checked;
            }
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData()
        {
            Config.RunList = RunModel.GetSetting();
            DataTable dt = Config.RunList.Select((RunModel p) => new
            {
                Name = p.Name,
                Sort = p.Sort,
                Timer = p.Timer,
                Type = (p.Type == 0) ? "鼠标点击" : "按键操作",
                Step = (p.Step == 1) ? "收款成功之后" : "插件调出之前"
            }).ToDataTable();
            dgvData.DataSource = dt;
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 基本设置点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void img_set_Click(object sender, EventArgs e)
        {
            ShowTab(0);
        }

        /// <summary>
        /// 运行设置点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void img_run_Click(object sender, EventArgs e)
        {
            ShowTab(2);
        }

        /// <summary>
        /// 勾选悬浮窗
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkForm_CheckedChanged(object sender, EventArgs e)
        {
            ShowSetUI();
        }

        /// <summary>
        /// 勾选插件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkPlugin_CheckedChanged(object sender, EventArgs e)
        {
            ShowSetUI();
        }

        /// <summary>
        /// 保存设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (TypeParse.IsNull(txtKeys.Text) || txtKeys.Text.EndsWith("+"))
                {
                    if (chkKey.Checked)
                    {
                        MessageBox.Show("请输入正确的热键组合");
                        return;
                    }
                }
                if (chkAuto.Checked && discernArea.Width == 0)
                {
                    MessageBox.Show("请先设置区域");
                    return;
                }
                if (chkRun.Checked)
                {
                    if (key == null)
                    {
                        MessageBox.Show("无法设置开机自动启动，请以管理员身份运行");
                        return;
                    }
                    if (!IsExsitValue())
                    {
                        key.SetValue(Application.ProductName, Application.ExecutablePath);
                    }
                }
                else if (IsExsitValue())
                {
                    key.DeleteValue(Application.ProductName, false);
                }
                Config.Setting.AutoLogin = chkSetAutoLogin.Checked;
                Config.Setting.PrintReceipt = chkPrint.Checked;
                Config.Setting.ShowMinForm = chkForm.Checked;
                Config.Setting.ShortKeyValue = txtKeys.Text;
                Config.Setting.UserShortKey = chkKey.Checked;
                Config.Setting.UserPlugins = chkPlugin.Checked;
                Config.Setting.DiscernArea = discernArea;
                Config.Setting.AutoDiscern = chkAuto.Checked;
                Config.Setting.MaxReceipt = chkMax.Checked;
                Config.Setting.ReceiptMax = TypeParse.ToInt(numMax.Value, 0);
                Config.Setting.ShowTime = TypeParse.ToInt(nudTime.Value, 0);
                Config.Setting.SaveSetting();
                base.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                SelveNo.Tools.Log.Info(ex, "btnSave_Click");
                MessageBox.Show("保存设置失败：" + ex.Message);
            }
        }

        /// <summary>
        /// 热键录制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtKeys_KeyDown(object sender, KeyEventArgs e)
        {
            int key = e.KeyValue;
            int num = key;
            if ((num <= 57 && num >= 48) || (num <= 105 && num >= 96))
            {
                return;
            }
            if (key == 8)
            {
                txtKeys.Clear();
                return;
            }
            if (chkKey.Checked)
            {
                string text = "";
                if (e.Control)
                {
                    text = "Ctrl+";
                }
                if (e.Alt)
                {
                    text += "Alt+";
                }
                if (e.Shift)
                {
                    text += "Shift+";
                }
                if (!StringHelper.IsContains(e.KeyCode.ToString(), false, "Alt", "Shift", "Control", "Win", "Ctrl", "Menu"))
                {
                    text += e.KeyCode.ToString();
                }
                txtKeys.Text = text;
                return;
            }
            txtKeys.Text = "";
        }

        /// <summary>
        /// 取消设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 鼠标点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rb_type1_CheckedChanged(object sender, EventArgs e)
        {
            ShowSetUI();
        }

        /// <summary>
        /// 按键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rb_type2_CheckedChanged(object sender, EventArgs e)
        {
            ShowSetUI();
        }

        /// <summary>
        /// 添加或修改流程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                RunModel model = new RunModel();
                if (TypeParse.IsNull(currentName))
                {
                    if (TypeParse.IsNull(txtName.Text.Trim()))
                    {
                        txtName.Focus();
                        MessageBox.Show("请填写操作名称");
                        return;
                    }
                    if (Config.RunList.Find((RunModel p) => p.Name == txtName.Text.Trim()) != null)
                    {
                        txtName.Focus();
                        MessageBox.Show("操作名称重复");
                        return;
                    }
                    if (currentArea.Width == 0 && rb_type1.Checked)
                    {
                        btnMouseArea.Focus();
                        MessageBox.Show("请先设置区域");
                        return;
                    }
                    model.Name = txtName.Text.Trim();
                    model.Step = (rb_step1.Checked ? 0 : 1);
                    model.Type = (rb_type1.Checked ? 0 : 1);
                    model.Sort = TypeParse.ToInt(numSort.Value, 0);
                    model.Timer = TypeParse.ToInt(numTimer.Value, 0);
                    model.MouseArea = currentArea;
                    model.KeysValue = txtKey.Text.Trim();
                    Config.RunList.Add(model);
                    btnReset_Click(null, null);
                }
                else
                {
                    int index = Config.RunList.FindIndex((RunModel p) => p.Name == currentName);
                    if (index < 0)
                    {
                        btnReset_Click(null, null);
                        MessageBox.Show("此操作不存在，请点击下方列表'修改',重新保存。");
                        return;
                    }
                    if (TypeParse.IsNull(txtName.Text.Trim()))
                    {
                        txtName.Focus();
                        MessageBox.Show("请填写操作名称");
                        return;
                    }
                    if (Config.RunList.Any((RunModel p) => p.Name == txtName.Text.Trim() && p.Name != currentName))
                    {
                        txtName.Focus();
                        MessageBox.Show("操作名称重复");
                        return;
                    }
                    currentName = (model.Name = txtName.Text.Trim());
                    model.Step = (rb_step1.Checked ? 0 : 1);
                    model.Type = (rb_type1.Checked ? 0 : 1);
                    model.Sort = TypeParse.ToInt(numSort.Value, 0);
                    model.Timer = TypeParse.ToInt(numTimer.Value, 0);
                    model.MouseArea = currentArea;
                    model.KeysValue = txtKey.Text.Trim();
                    Config.RunList[index] = model;
                }
                RunModel.SaveSetting(Config.RunList);
                BindData();
            }
            catch (Exception ex)
            {
                SelveNo.Tools.Log.Info(ex, "btnSubmit_Click");
            }
        }

        /// <summary>
        /// 设置区域
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnArea_Click(object sender, EventArgs e)
        {
            base.Hide();
            main.Hide();
            System.Threading.Thread.Sleep(300);
            FormArea frmArea = new FormArea(default(Rectangle));
            frmArea.WindowState = FormWindowState.Maximized;
            if (frmArea.ShowDialog() == DialogResult.OK)
            {
                discernArea = frmArea.Area;
                labArea.Visible = true;
            }
            frmArea.Dispose();
            main.Show();
            base.Show();
        }

        /// <summary>
        /// 设置鼠标点击区域
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMouseArea_Click(object sender, EventArgs e)
        {
            base.Hide();
            main.Hide();
            System.Threading.Thread.Sleep(300);
            FormArea frmArea = new FormArea(default(Rectangle));
            frmArea.WindowState = FormWindowState.Maximized;
            if (frmArea.ShowDialog() == DialogResult.OK)
            {
                currentArea = frmArea.Area;
                labMouseArea.Visible = true;
            }
            frmArea.Dispose();
            main.Show();
            base.Show();
        }

        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            numSort.Value = (numTimer.Value = decimal.One);
            txtName.Clear();
            txtKey.Clear();
            rb_step2.Checked = true;
            rb_type1.Checked = true;
            currentArea = default(Rectangle);
            currentName = "";
            ShowSetUI();
        }

        /// <summary>
        /// 预览当前设置区域位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labArea_Click(object sender, EventArgs e)
        {
            base.Hide();
            main.Hide();
            FormArea formArea = new FormArea(discernArea);
            formArea.ShowDialog();
            formArea.Dispose();
            main.Show();
            base.Show();
        }

        /// <summary>
        /// 预览当前鼠标操作区域
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labMouseArea_Click(object sender, EventArgs e)
        {
            base.Hide();
            main.Hide();
            FormArea formArea = new FormArea(currentArea);
            formArea.ShowDialog();
            formArea.Dispose();
            main.Show();
            base.Show();
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormSet1_Shown(object sender, EventArgs e)
        {
            try
            {
                chkRun.Checked = IsExsitValue();
                SetModel model = Config.Setting;
                chkSetAutoLogin.Checked = model.AutoLogin;
                chkForm.Checked = model.ShowMinForm;
                chkKey.Checked = model.UserShortKey;
                chkPrint.Checked = model.PrintReceipt;
                txtKeys.Text = model.ShortKeyValue;
                chkPlugin.Checked = model.UserPlugins;
                chkAuto.Checked = model.AutoDiscern;
                chkMax.Checked = model.MaxReceipt;
                numMax.Value = model.ReceiptMax;
                discernArea = model.DiscernArea;
                nudTime.Value = model.ShowTime;
                dgvData.AutoGenerateColumns = false;
                ShowSetUI();
                BindData();
            }
            catch (Exception ex)
            {
                SelveNo.Tools.Log.Info(ex, "FormSet1_Shown");
            }
        }

        /// <summary>
        /// 修改删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int index = e.RowIndex;
                int c = e.ColumnIndex;
                if (index < 0 || c < 0)
                {
                    return;
                }
                string n = dgvData.Rows[index].Cells[0].Value.ToString();
                int num = c;
                if (num == 5)
                {
                    RunModel model = Config.RunList.FirstOrDefault((RunModel p) => p.Name == n);
                    if (model == null)
                    {
                        MessageBox.Show("此数据不存在");
                        BindData();
                        return;
                    }
                    numSort.Value = model.Sort;
                    numTimer.Value = model.Timer;
                    txtName.Text = model.Name;
                    txtKey.Text = model.KeysValue;
                    if (model.Step == 0)
                    {
                        rb_step1.Checked = true;
                    }
                    else
                    {
                        rb_step2.Checked = true;
                    }
                    if (model.Type == 0)
                    {
                        rb_type1.Checked = true;
                    }
                    else
                    {
                        rb_type2.Checked = true;
                    }
                    currentArea = model.MouseArea;
                    currentName = model.Name;
                    ShowSetUI();
                    return;
                }
                if (num != 6)
                {
                    return;
                }
                if (MessageBox.Show(this, "是否删除", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    RunModel model2 = Config.RunList.FirstOrDefault((RunModel p) => p.Name == n);
                    if (model2 == null)
                    {
                        MessageBox.Show("此数据不存在");
                        BindData();
                        return;
                    }
                    Config.RunList.Remove(model2);
                    RunModel.SaveSetting(Config.RunList);
                    BindData();
                }
            }
            catch (Exception ex)
            {
                SelveNo.Tools.Log.Info(ex, "");
            }
        }

        private void txtKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar >= 'A' && e.KeyChar <= 'Z'))
            {
                txtKey.AppendText(e.KeyChar.ToString());
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void img_safe_Click(object sender, EventArgs e)
        {
            ShowTab(1);
        }

        private void img_data_Click(object sender, EventArgs e)
        {
            ShowTab(3);
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                string pwd = txtPwd.Text.Trim();
                string newPwd = txtNew.Text.Trim();
                string newRepeat = txtRepeat.Text.Trim();
                if (TypeParse.IsNull(pwd))
                {
                    txtPwd.Focus();
                    MessageBox.Show("请输入旧密码");
                    return;
                }
                if (TypeParse.IsNull(newPwd))
                {
                    txtNew.Focus();
                    MessageBox.Show("请输入新密码");
                    return;
                }
                if (TypeParse.IsNull(newRepeat))
                {
                    txtRepeat.Focus();
                    MessageBox.Show("请再次输入密码");
                    return;
                }
                if (newPwd != newRepeat)
                {
                    MessageBox.Show("两次密码输入不一致");
                    return;
                }
                string[] resultJson = ev_updatePwd(pwd, newPwd);
                MessageBox.Show(resultJson[1]);
            }
            catch (Exception ex)
            {
                SelveNo.Tools.Log.Info(ex, "");
            }
        }

        /// <summary>
        /// 历史账单查询
        /// </summary>
        private bool getAll;

        private void btnQueryHisAccount_Click(object sender, EventArgs e)
        {
            getAll = true;
            BindHisAccount(1);
        }

        private void wpHisAccount_Click(object sender, EventArgs e)
        {
            cmbType.SelectedIndex = 0;
            getAll = true;
            ShowTab(4);
        }

        private void BindHisAccount(int pageNumber)
        {
        }

        private void lab_wx_index_Click(object sender, EventArgs e)
        {
            wx_pageNumber = 1;
            BindHisAccount(wx_pageNumber);
        }

        private void lab_wx_last_Click(object sender, EventArgs e)
        {
            if (wx_pageNumber > 1)
            {
                wx_pageNumber--;
            }
            BindHisAccount(wx_pageNumber);
        }

        private void lab_wx_next_Click(object sender, EventArgs e)
        {
            wx_pageNumber++;
            BindHisAccount(wx_pageNumber);
        }

        private void lab_wx_finish_Click(object sender, EventArgs e)
        {
            wx_pageNumber = TypeParse.ToInt(lab_wx_data.Text.Substring(lab_wx_data.Text.IndexOf("/") + 1), 0);
            BindHisAccount(wx_pageNumber);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSet));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panMain = new System.Windows.Forms.Panel();
            this.imgHisAccount = new WP_Control.WPImage();
            this.img_safe = new WP_Control.WPImage();
            this.img_data = new WP_Control.WPImage();
            this.panRight = new System.Windows.Forms.Panel();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tap_set = new System.Windows.Forms.TabPage();
            this.chkSetAutoLogin = new WP_Control.WPCheckBox();
            this.nudTime = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numMax = new System.Windows.Forms.NumericUpDown();
            this.chkMax = new WP_Control.WPCheckBox();
            this.txtKeys = new WP_Control.WPTextBox();
            this.btnCancel = new WP_Control.WPButton();
            this.btnSave = new WP_Control.WPButton();
            this.labArea = new System.Windows.Forms.Label();
            this.btnArea = new WP_Control.WPButton();
            this.chkKey = new WP_Control.WPCheckBox();
            this.chkPrint = new WP_Control.WPCheckBox();
            this.chkAuto = new WP_Control.WPCheckBox();
            this.chkPlugin = new WP_Control.WPCheckBox();
            this.chkForm = new WP_Control.WPCheckBox();
            this.chkRun = new WP_Control.WPCheckBox();
            this.tap_safe = new System.Windows.Forms.TabPage();
            this.gpUpdate = new System.Windows.Forms.GroupBox();
            this.btnUpdate = new WP_Control.WPButton();
            this.txtRepeat = new WP_Control.WPTextBox();
            this.txtNew = new WP_Control.WPTextBox();
            this.txtPwd = new WP_Control.WPTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tap_run = new System.Windows.Forms.TabPage();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStep = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTimer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEdit = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colDelete = new System.Windows.Forms.DataGridViewLinkColumn();
            this.panLine = new System.Windows.Forms.Panel();
            this.btnReset = new WP_Control.WPButton();
            this.btnSubmit = new WP_Control.WPButton();
            this.numTimer = new System.Windows.Forms.NumericUpDown();
            this.numSort = new System.Windows.Forms.NumericUpDown();
            this.labTimer = new System.Windows.Forms.Label();
            this.labSort = new System.Windows.Forms.Label();
            this.boxType = new System.Windows.Forms.GroupBox();
            this.txtKey = new WP_Control.WPTextBox();
            this.labKey = new System.Windows.Forms.Label();
            this.labMouseArea = new System.Windows.Forms.Label();
            this.btnMouseArea = new WP_Control.WPButton();
            this.rb_type2 = new WP_Control.WPRadioButton();
            this.rb_type1 = new WP_Control.WPRadioButton();
            this.boxStep = new System.Windows.Forms.GroupBox();
            this.rb_step2 = new WP_Control.WPRadioButton();
            this.rb_step1 = new WP_Control.WPRadioButton();
            this.txtName = new WP_Control.WPTextBox();
            this.labName = new System.Windows.Forms.Label();
            this.tap_data = new System.Windows.Forms.TabPage();
            this.panData = new System.Windows.Forms.Panel();
            this.lab_sr = new System.Windows.Forms.Label();
            this.lab_tr = new System.Windows.Forms.Label();
            this.lab_ts = new System.Windows.Forms.Label();
            this.lab_ss = new System.Windows.Forms.Label();
            this.lab_tc = new System.Windows.Forms.Label();
            this.lab_sc = new System.Windows.Forms.Label();
            this.lab_bfb_tc = new System.Windows.Forms.Label();
            this.lab_ali_tc = new System.Windows.Forms.Label();
            this.lab_wx_tc = new System.Windows.Forms.Label();
            this.lab_bfb_bc = new System.Windows.Forms.Label();
            this.lab_ali_bc = new System.Windows.Forms.Label();
            this.lab_wx_bc = new System.Windows.Forms.Label();
            this.lab_bfb_sc = new System.Windows.Forms.Label();
            this.lab_ali_sc = new System.Windows.Forms.Label();
            this.lab_wx_sc = new System.Windows.Forms.Label();
            this.lab_bfb_cc = new System.Windows.Forms.Label();
            this.lab_ali_cc = new System.Windows.Forms.Label();
            this.lab_wx_cc = new System.Windows.Forms.Label();
            this.lab_bfb_tr = new System.Windows.Forms.Label();
            this.lab_ali_tr = new System.Windows.Forms.Label();
            this.lab_wx_tr = new System.Windows.Forms.Label();
            this.lab_bfb_br = new System.Windows.Forms.Label();
            this.lab_ali_br = new System.Windows.Forms.Label();
            this.lab_wx_br = new System.Windows.Forms.Label();
            this.lab_bfb_ts = new System.Windows.Forms.Label();
            this.lab_ali_ts = new System.Windows.Forms.Label();
            this.lab_wx_ts = new System.Windows.Forms.Label();
            this.lab_bfb_bs = new System.Windows.Forms.Label();
            this.lab_ali_bs = new System.Windows.Forms.Label();
            this.lab_wx_bs = new System.Windows.Forms.Label();
            this.lab_bfb_sr = new System.Windows.Forms.Label();
            this.lab_ali_sr = new System.Windows.Forms.Label();
            this.lab_wx_sr = new System.Windows.Forms.Label();
            this.lab_bfb_cr = new System.Windows.Forms.Label();
            this.lab_ali_cr = new System.Windows.Forms.Label();
            this.lab_wx_cr = new System.Windows.Forms.Label();
            this.lab_bfb_ss = new System.Windows.Forms.Label();
            this.lab_ali_ss = new System.Windows.Forms.Label();
            this.lab_wx_ss = new System.Windows.Forms.Label();
            this.lab_bfb_cs = new System.Windows.Forms.Label();
            this.lab_ali_cs = new System.Windows.Forms.Label();
            this.lab_wx_cs = new System.Windows.Forms.Label();
            this.tabHisAccount = new System.Windows.Forms.TabPage();
            this.lblTotalOrers = new System.Windows.Forms.Label();
            this.lblTotalFee = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lab_wx_finish = new System.Windows.Forms.Label();
            this.lab_wx_next = new System.Windows.Forms.Label();
            this.lab_wx_data = new System.Windows.Forms.Label();
            this.lab_wx_last = new System.Windows.Forms.Label();
            this.lab_wx_index = new System.Windows.Forms.Label();
            this.dgvHisAccount = new System.Windows.Forms.DataGridView();
            this.colOrderId_wx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDeviceId_wx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPay_wx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBank_wx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colState_wx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAmount_wx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGoods_tag_wx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTime_wx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbl = new System.Windows.Forms.Label();
            this.txtDateTo = new System.Windows.Forms.DateTimePicker();
            this.txtDateFrom = new System.Windows.Forms.DateTimePicker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnQueryHisAccount = new WP_Control.WPButton();
            this.img_run = new WP_Control.WPImage();
            this.img_set = new WP_Control.WPImage();
            this.panSplit = new System.Windows.Forms.Panel();
            this.btnClose = new WP_Control.WPImageButton();
            this.labTitle = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.panMain.SuspendLayout();
            this.panRight.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tap_set.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMax)).BeginInit();
            this.tap_safe.SuspendLayout();
            this.gpUpdate.SuspendLayout();
            this.tap_run.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTimer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSort)).BeginInit();
            this.boxType.SuspendLayout();
            this.boxStep.SuspendLayout();
            this.tap_data.SuspendLayout();
            this.panData.SuspendLayout();
            this.tabHisAccount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHisAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            this.SuspendLayout();
            // 
            // panMain
            // 
            this.panMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.panMain.Controls.Add(this.imgHisAccount);
            this.panMain.Controls.Add(this.img_safe);
            this.panMain.Controls.Add(this.img_data);
            this.panMain.Controls.Add(this.panRight);
            this.panMain.Controls.Add(this.img_run);
            this.panMain.Controls.Add(this.img_set);
            this.panMain.Controls.Add(this.panSplit);
            this.panMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panMain.Location = new System.Drawing.Point(0, 60);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(800, 540);
            this.panMain.TabIndex = 4;
            // 
            // imgHisAccount
            // 
            this.imgHisAccount.BackColor = System.Drawing.Color.Transparent;
            this.imgHisAccount.BgImage = null;
            this.imgHisAccount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgHisAccount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.imgHisAccount.Image = ((System.Drawing.Image)(resources.GetObject("imgHisAccount.Image")));
            this.imgHisAccount.ImgLocation = new System.Drawing.Point(21, 21);
            this.imgHisAccount.Location = new System.Drawing.Point(3, 246);
            this.imgHisAccount.Name = "imgHisAccount";
            this.imgHisAccount.SelectBgImage = ((System.Drawing.Image)(resources.GetObject("imgHisAccount.SelectBgImage")));
            this.imgHisAccount.SelectColor = System.Drawing.Color.Black;
            this.imgHisAccount.Selected = false;
            this.imgHisAccount.SelectImage = ((System.Drawing.Image)(resources.GetObject("imgHisAccount.SelectImage")));
            this.imgHisAccount.Size = new System.Drawing.Size(176, 60);
            this.imgHisAccount.TabIndex = 6;
            this.imgHisAccount.Text = "历史账单";
            this.imgHisAccount.TextLocation = new System.Drawing.Point(60, 19);
            this.imgHisAccount.Click += new System.EventHandler(this.wpHisAccount_Click);
            // 
            // img_safe
            // 
            this.img_safe.BackColor = System.Drawing.Color.Transparent;
            this.img_safe.BgImage = null;
            this.img_safe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.img_safe.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.img_safe.Image = ((System.Drawing.Image)(resources.GetObject("img_safe.Image")));
            this.img_safe.ImgLocation = new System.Drawing.Point(21, 21);
            this.img_safe.Location = new System.Drawing.Point(2, 60);
            this.img_safe.Name = "img_safe";
            this.img_safe.SelectBgImage = ((System.Drawing.Image)(resources.GetObject("img_safe.SelectBgImage")));
            this.img_safe.SelectColor = System.Drawing.Color.Black;
            this.img_safe.Selected = false;
            this.img_safe.SelectImage = ((System.Drawing.Image)(resources.GetObject("img_safe.SelectImage")));
            this.img_safe.Size = new System.Drawing.Size(176, 60);
            this.img_safe.TabIndex = 5;
            this.img_safe.Text = "安全设置";
            this.img_safe.TextLocation = new System.Drawing.Point(60, 19);
            this.img_safe.Click += new System.EventHandler(this.img_safe_Click);
            // 
            // img_data
            // 
            this.img_data.BackColor = System.Drawing.Color.Transparent;
            this.img_data.BgImage = null;
            this.img_data.Cursor = System.Windows.Forms.Cursors.Hand;
            this.img_data.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.img_data.Image = ((System.Drawing.Image)(resources.GetObject("img_data.Image")));
            this.img_data.ImgLocation = new System.Drawing.Point(21, 21);
            this.img_data.Location = new System.Drawing.Point(3, 180);
            this.img_data.Name = "img_data";
            this.img_data.SelectBgImage = ((System.Drawing.Image)(resources.GetObject("img_data.SelectBgImage")));
            this.img_data.SelectColor = System.Drawing.Color.Black;
            this.img_data.Selected = false;
            this.img_data.SelectImage = ((System.Drawing.Image)(resources.GetObject("img_data.SelectImage")));
            this.img_data.Size = new System.Drawing.Size(176, 60);
            this.img_data.TabIndex = 4;
            this.img_data.Text = "数据统计";
            this.img_data.TextLocation = new System.Drawing.Point(60, 19);
            this.img_data.Click += new System.EventHandler(this.img_data_Click);
            // 
            // panRight
            // 
            this.panRight.Controls.Add(this.tabMain);
            this.panRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panRight.Location = new System.Drawing.Point(200, 0);
            this.panRight.Name = "panRight";
            this.panRight.Size = new System.Drawing.Size(600, 540);
            this.panRight.TabIndex = 3;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tap_set);
            this.tabMain.Controls.Add(this.tap_safe);
            this.tabMain.Controls.Add(this.tap_run);
            this.tabMain.Controls.Add(this.tap_data);
            this.tabMain.Controls.Add(this.tabHisAccount);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabMain.Location = new System.Drawing.Point(0, -24);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(600, 564);
            this.tabMain.TabIndex = 0;
            // 
            // tap_set
            // 
            this.tap_set.Controls.Add(this.chkSetAutoLogin);
            this.tap_set.Controls.Add(this.nudTime);
            this.tap_set.Controls.Add(this.label4);
            this.tap_set.Controls.Add(this.numMax);
            this.tap_set.Controls.Add(this.chkMax);
            this.tap_set.Controls.Add(this.txtKeys);
            this.tap_set.Controls.Add(this.btnCancel);
            this.tap_set.Controls.Add(this.btnSave);
            this.tap_set.Controls.Add(this.labArea);
            this.tap_set.Controls.Add(this.btnArea);
            this.tap_set.Controls.Add(this.chkKey);
            this.tap_set.Controls.Add(this.chkPrint);
            this.tap_set.Controls.Add(this.chkAuto);
            this.tap_set.Controls.Add(this.chkPlugin);
            this.tap_set.Controls.Add(this.chkForm);
            this.tap_set.Controls.Add(this.chkRun);
            this.tap_set.Location = new System.Drawing.Point(4, 22);
            this.tap_set.Name = "tap_set";
            this.tap_set.Padding = new System.Windows.Forms.Padding(3);
            this.tap_set.Size = new System.Drawing.Size(592, 538);
            this.tap_set.TabIndex = 0;
            this.tap_set.Text = "基本设置";
            this.tap_set.UseVisualStyleBackColor = true;
            // 
            // chkSetAutoLogin
            // 
            this.chkSetAutoLogin.AutoSize = true;
            this.chkSetAutoLogin.BackColor = System.Drawing.Color.Transparent;
            this.chkSetAutoLogin.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.chkSetAutoLogin.Location = new System.Drawing.Point(82, 64);
            this.chkSetAutoLogin.Name = "chkSetAutoLogin";
            this.chkSetAutoLogin.Size = new System.Drawing.Size(182, 24);
            this.chkSetAutoLogin.TabIndex = 35;
            this.chkSetAutoLogin.Text = "启动程序时为我自动登录";
            this.chkSetAutoLogin.UseVisualStyleBackColor = false;
            // 
            // nudTime
            // 
            this.nudTime.BackColor = System.Drawing.Color.White;
            this.nudTime.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.nudTime.Location = new System.Drawing.Point(230, 396);
            this.nudTime.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTime.Name = "nudTime";
            this.nudTime.Size = new System.Drawing.Size(120, 25);
            this.nudTime.TabIndex = 34;
            this.nudTime.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(80, 398);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(134, 19);
            this.label4.TabIndex = 33;
            this.label4.Text = "提示框显示时间(秒)：";
            // 
            // numMax
            // 
            this.numMax.BackColor = System.Drawing.Color.White;
            this.numMax.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numMax.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.numMax.Location = new System.Drawing.Point(228, 350);
            this.numMax.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numMax.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numMax.Name = "numMax";
            this.numMax.Size = new System.Drawing.Size(120, 25);
            this.numMax.TabIndex = 31;
            this.numMax.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // chkMax
            // 
            this.chkMax.AutoSize = true;
            this.chkMax.BackColor = System.Drawing.Color.Transparent;
            this.chkMax.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkMax.Location = new System.Drawing.Point(82, 351);
            this.chkMax.Name = "chkMax";
            this.chkMax.Size = new System.Drawing.Size(132, 23);
            this.chkMax.TabIndex = 30;
            this.chkMax.Text = "设置最大收款金额";
            this.chkMax.UseVisualStyleBackColor = false;
            // 
            // txtKeys
            // 
            this.txtKeys.BackColor = System.Drawing.Color.White;
            this.txtKeys.BorderColor = System.Drawing.Color.Gray;
            this.txtKeys.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKeys.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtKeys.Location = new System.Drawing.Point(228, 302);
            this.txtKeys.Name = "txtKeys";
            this.txtKeys.ReadOnly = true;
            this.txtKeys.Size = new System.Drawing.Size(236, 25);
            this.txtKeys.TabIndex = 29;
            this.txtKeys.WaterColor = System.Drawing.Color.DarkGray;
            this.txtKeys.WaterText = "请进行快捷键设置";
            this.txtKeys.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeys_KeyDown);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnCancel.DownColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(181, 456);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 36);
            this.btnCancel.TabIndex = 28;
            this.btnCancel.Text = "取 消";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnSave.DownColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(82, 456);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 36);
            this.btnSave.TabIndex = 27;
            this.btnSave.Text = "保 存";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // labArea
            // 
            this.labArea.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.labArea.ForeColor = System.Drawing.Color.Red;
            this.labArea.Location = new System.Drawing.Point(314, 202);
            this.labArea.Name = "labArea";
            this.labArea.Size = new System.Drawing.Size(150, 30);
            this.labArea.TabIndex = 26;
            this.labArea.Text = "区域已设置,点击查看";
            this.labArea.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labArea.Visible = false;
            this.labArea.Click += new System.EventHandler(this.labArea_Click);
            // 
            // btnArea
            // 
            this.btnArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnArea.DownColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnArea.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnArea.ForeColor = System.Drawing.Color.White;
            this.btnArea.Location = new System.Drawing.Point(228, 202);
            this.btnArea.Name = "btnArea";
            this.btnArea.Size = new System.Drawing.Size(80, 30);
            this.btnArea.TabIndex = 25;
            this.btnArea.Text = "设置区域";
            this.btnArea.UseVisualStyleBackColor = false;
            this.btnArea.Click += new System.EventHandler(this.btnArea_Click);
            // 
            // chkKey
            // 
            this.chkKey.AutoSize = true;
            this.chkKey.BackColor = System.Drawing.Color.Transparent;
            this.chkKey.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.chkKey.Location = new System.Drawing.Point(82, 302);
            this.chkKey.Name = "chkKey";
            this.chkKey.Size = new System.Drawing.Size(112, 24);
            this.chkKey.TabIndex = 24;
            this.chkKey.Text = "使用软件热键";
            this.chkKey.UseVisualStyleBackColor = false;
            // 
            // chkPrint
            // 
            this.chkPrint.AutoSize = true;
            this.chkPrint.BackColor = System.Drawing.Color.Transparent;
            this.chkPrint.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.chkPrint.Location = new System.Drawing.Point(82, 254);
            this.chkPrint.Name = "chkPrint";
            this.chkPrint.Size = new System.Drawing.Size(154, 24);
            this.chkPrint.TabIndex = 23;
            this.chkPrint.Text = "交易成功后打印小票";
            this.chkPrint.UseVisualStyleBackColor = false;
            // 
            // chkAuto
            // 
            this.chkAuto.AutoSize = true;
            this.chkAuto.BackColor = System.Drawing.Color.Transparent;
            this.chkAuto.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.chkAuto.Location = new System.Drawing.Point(82, 206);
            this.chkAuto.Name = "chkAuto";
            this.chkAuto.Size = new System.Drawing.Size(140, 24);
            this.chkAuto.TabIndex = 22;
            this.chkAuto.Text = "启用金额自动识别";
            this.chkAuto.UseVisualStyleBackColor = false;
            // 
            // chkPlugin
            // 
            this.chkPlugin.AutoSize = true;
            this.chkPlugin.BackColor = System.Drawing.Color.Transparent;
            this.chkPlugin.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.chkPlugin.Location = new System.Drawing.Point(82, 158);
            this.chkPlugin.Name = "chkPlugin";
            this.chkPlugin.Size = new System.Drawing.Size(112, 24);
            this.chkPlugin.TabIndex = 21;
            this.chkPlugin.Text = "启用插件收款";
            this.chkPlugin.UseVisualStyleBackColor = false;
            this.chkPlugin.CheckedChanged += new System.EventHandler(this.chkPlugin_CheckedChanged);
            // 
            // chkForm
            // 
            this.chkForm.AutoSize = true;
            this.chkForm.BackColor = System.Drawing.Color.Transparent;
            this.chkForm.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.chkForm.Location = new System.Drawing.Point(82, 110);
            this.chkForm.Name = "chkForm";
            this.chkForm.Size = new System.Drawing.Size(154, 24);
            this.chkForm.TabIndex = 20;
            this.chkForm.Text = "最小化时显示悬浮窗";
            this.chkForm.UseVisualStyleBackColor = false;
            this.chkForm.CheckedChanged += new System.EventHandler(this.chkForm_CheckedChanged);
            // 
            // chkRun
            // 
            this.chkRun.AutoSize = true;
            this.chkRun.BackColor = System.Drawing.Color.Transparent;
            this.chkRun.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.chkRun.Location = new System.Drawing.Point(82, 20);
            this.chkRun.Name = "chkRun";
            this.chkRun.Size = new System.Drawing.Size(168, 24);
            this.chkRun.TabIndex = 0;
            this.chkRun.Text = "开机时自动启动本程序";
            this.chkRun.UseVisualStyleBackColor = false;
            // 
            // tap_safe
            // 
            this.tap_safe.Controls.Add(this.gpUpdate);
            this.tap_safe.Location = new System.Drawing.Point(4, 22);
            this.tap_safe.Name = "tap_safe";
            this.tap_safe.Size = new System.Drawing.Size(592, 538);
            this.tap_safe.TabIndex = 3;
            this.tap_safe.Text = "安全设置";
            this.tap_safe.UseVisualStyleBackColor = true;
            // 
            // gpUpdate
            // 
            this.gpUpdate.Controls.Add(this.btnUpdate);
            this.gpUpdate.Controls.Add(this.txtRepeat);
            this.gpUpdate.Controls.Add(this.txtNew);
            this.gpUpdate.Controls.Add(this.txtPwd);
            this.gpUpdate.Controls.Add(this.label3);
            this.gpUpdate.Controls.Add(this.label2);
            this.gpUpdate.Controls.Add(this.label1);
            this.gpUpdate.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gpUpdate.Location = new System.Drawing.Point(30, 30);
            this.gpUpdate.Name = "gpUpdate";
            this.gpUpdate.Size = new System.Drawing.Size(544, 240);
            this.gpUpdate.TabIndex = 0;
            this.gpUpdate.TabStop = false;
            this.gpUpdate.Text = "修改密码";
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnUpdate.DownColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnUpdate.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnUpdate.ForeColor = System.Drawing.Color.White;
            this.btnUpdate.Location = new System.Drawing.Point(123, 176);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(80, 36);
            this.btnUpdate.TabIndex = 28;
            this.btnUpdate.Text = "提 交";
            this.btnUpdate.UseVisualStyleBackColor = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // txtRepeat
            // 
            this.txtRepeat.BackColor = System.Drawing.Color.White;
            this.txtRepeat.BorderColor = System.Drawing.Color.Gray;
            this.txtRepeat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRepeat.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRepeat.Location = new System.Drawing.Point(124, 129);
            this.txtRepeat.MaxLength = 10;
            this.txtRepeat.Name = "txtRepeat";
            this.txtRepeat.Size = new System.Drawing.Size(360, 27);
            this.txtRepeat.TabIndex = 5;
            this.txtRepeat.UseSystemPasswordChar = true;
            this.txtRepeat.WaterColor = System.Drawing.Color.DarkGray;
            this.txtRepeat.WaterText = "请再次输入密码";
            // 
            // txtNew
            // 
            this.txtNew.BackColor = System.Drawing.Color.White;
            this.txtNew.BorderColor = System.Drawing.Color.Gray;
            this.txtNew.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNew.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtNew.Location = new System.Drawing.Point(123, 90);
            this.txtNew.MaxLength = 10;
            this.txtNew.Name = "txtNew";
            this.txtNew.Size = new System.Drawing.Size(360, 27);
            this.txtNew.TabIndex = 4;
            this.txtNew.UseSystemPasswordChar = true;
            this.txtNew.WaterColor = System.Drawing.Color.DarkGray;
            this.txtNew.WaterText = "请输入新密码";
            // 
            // txtPwd
            // 
            this.txtPwd.BackColor = System.Drawing.Color.White;
            this.txtPwd.BorderColor = System.Drawing.Color.Gray;
            this.txtPwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPwd.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPwd.Location = new System.Drawing.Point(123, 48);
            this.txtPwd.MaxLength = 10;
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.Size = new System.Drawing.Size(360, 27);
            this.txtPwd.TabIndex = 3;
            this.txtPwd.UseSystemPasswordChar = true;
            this.txtPwd.WaterColor = System.Drawing.Color.DarkGray;
            this.txtPwd.WaterText = "请输入原来的密码";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label3.Location = new System.Drawing.Point(34, 131);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 20);
            this.label3.TabIndex = 2;
            this.label3.Text = "确认密码：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label2.Location = new System.Drawing.Point(40, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 20);
            this.label2.TabIndex = 1;
            this.label2.Text = "新 密 码：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label1.Location = new System.Drawing.Point(40, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "旧 密 码：";
            // 
            // tap_run
            // 
            this.tap_run.Controls.Add(this.dgvData);
            this.tap_run.Controls.Add(this.panLine);
            this.tap_run.Controls.Add(this.btnReset);
            this.tap_run.Controls.Add(this.btnSubmit);
            this.tap_run.Controls.Add(this.numTimer);
            this.tap_run.Controls.Add(this.numSort);
            this.tap_run.Controls.Add(this.labTimer);
            this.tap_run.Controls.Add(this.labSort);
            this.tap_run.Controls.Add(this.boxType);
            this.tap_run.Controls.Add(this.boxStep);
            this.tap_run.Controls.Add(this.txtName);
            this.tap_run.Controls.Add(this.labName);
            this.tap_run.Location = new System.Drawing.Point(4, 22);
            this.tap_run.Name = "tap_run";
            this.tap_run.Padding = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.tap_run.Size = new System.Drawing.Size(592, 538);
            this.tap_run.TabIndex = 1;
            this.tap_run.Text = "自动化设置";
            this.tap_run.UseVisualStyleBackColor = true;
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName,
            this.colStep,
            this.colType,
            this.colSort,
            this.colTimer,
            this.colEdit,
            this.colDelete});
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvData.Location = new System.Drawing.Point(10, 320);
            this.dgvData.MultiSelect = false;
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.Size = new System.Drawing.Size(572, 215);
            this.dgvData.TabIndex = 30;
            this.dgvData.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellContentClick);
            // 
            // colName
            // 
            this.colName.DataPropertyName = "Name";
            this.colName.HeaderText = "操作名称";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            // 
            // colStep
            // 
            this.colStep.DataPropertyName = "Step";
            this.colStep.HeaderText = "操作步骤";
            this.colStep.Name = "colStep";
            this.colStep.ReadOnly = true;
            // 
            // colType
            // 
            this.colType.DataPropertyName = "type";
            this.colType.HeaderText = "操作类型";
            this.colType.Name = "colType";
            this.colType.ReadOnly = true;
            // 
            // colSort
            // 
            this.colSort.DataPropertyName = "sort";
            this.colSort.HeaderText = "执行顺序";
            this.colSort.Name = "colSort";
            this.colSort.ReadOnly = true;
            // 
            // colTimer
            // 
            this.colTimer.DataPropertyName = "timer";
            this.colTimer.HeaderText = "等待时间";
            this.colTimer.Name = "colTimer";
            this.colTimer.ReadOnly = true;
            // 
            // colEdit
            // 
            this.colEdit.HeaderText = "修改";
            this.colEdit.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.colEdit.Name = "colEdit";
            this.colEdit.ReadOnly = true;
            this.colEdit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colEdit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colEdit.Text = "修改";
            this.colEdit.UseColumnTextForLinkValue = true;
            // 
            // colDelete
            // 
            this.colDelete.HeaderText = "删除";
            this.colDelete.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.colDelete.Name = "colDelete";
            this.colDelete.ReadOnly = true;
            this.colDelete.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDelete.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colDelete.Text = "删除";
            this.colDelete.UseColumnTextForLinkValue = true;
            // 
            // panLine
            // 
            this.panLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.panLine.Location = new System.Drawing.Point(34, 300);
            this.panLine.Name = "panLine";
            this.panLine.Size = new System.Drawing.Size(730, 1);
            this.panLine.TabIndex = 29;
            // 
            // btnReset
            // 
            this.btnReset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnReset.DownColor = System.Drawing.Color.Red;
            this.btnReset.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnReset.ForeColor = System.Drawing.Color.White;
            this.btnReset.Location = new System.Drawing.Point(522, 255);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(60, 30);
            this.btnReset.TabIndex = 28;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnSubmit.DownColor = System.Drawing.Color.Red;
            this.btnSubmit.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnSubmit.ForeColor = System.Drawing.Color.White;
            this.btnSubmit.Location = new System.Drawing.Point(456, 255);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(60, 30);
            this.btnSubmit.TabIndex = 27;
            this.btnSubmit.Text = "确定";
            this.btnSubmit.UseVisualStyleBackColor = false;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // numTimer
            // 
            this.numTimer.BackColor = System.Drawing.Color.White;
            this.numTimer.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numTimer.Location = new System.Drawing.Point(322, 259);
            this.numTimer.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numTimer.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numTimer.Name = "numTimer";
            this.numTimer.Size = new System.Drawing.Size(120, 25);
            this.numTimer.TabIndex = 7;
            this.numTimer.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numSort
            // 
            this.numSort.BackColor = System.Drawing.Color.White;
            this.numSort.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numSort.Location = new System.Drawing.Point(104, 259);
            this.numSort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numSort.Name = "numSort";
            this.numSort.Size = new System.Drawing.Size(80, 25);
            this.numSort.TabIndex = 6;
            this.numSort.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labTimer
            // 
            this.labTimer.AutoSize = true;
            this.labTimer.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labTimer.Location = new System.Drawing.Point(208, 261);
            this.labTimer.Name = "labTimer";
            this.labTimer.Size = new System.Drawing.Size(108, 19);
            this.labTimer.TabIndex = 5;
            this.labTimer.Text = "等待时间(毫秒)：";
            // 
            // labSort
            // 
            this.labSort.AutoSize = true;
            this.labSort.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labSort.Location = new System.Drawing.Point(37, 261);
            this.labSort.Name = "labSort";
            this.labSort.Size = new System.Drawing.Size(74, 19);
            this.labSort.TabIndex = 4;
            this.labSort.Text = "执行顺序：";
            // 
            // boxType
            // 
            this.boxType.Controls.Add(this.txtKey);
            this.boxType.Controls.Add(this.labKey);
            this.boxType.Controls.Add(this.labMouseArea);
            this.boxType.Controls.Add(this.btnMouseArea);
            this.boxType.Controls.Add(this.rb_type2);
            this.boxType.Controls.Add(this.rb_type1);
            this.boxType.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.boxType.Location = new System.Drawing.Point(34, 146);
            this.boxType.Name = "boxType";
            this.boxType.Size = new System.Drawing.Size(548, 100);
            this.boxType.TabIndex = 3;
            this.boxType.TabStop = false;
            this.boxType.Text = "操作类型";
            // 
            // txtKey
            // 
            this.txtKey.BackColor = System.Drawing.Color.White;
            this.txtKey.BorderColor = System.Drawing.Color.Gray;
            this.txtKey.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKey.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtKey.Location = new System.Drawing.Point(145, 55);
            this.txtKey.Name = "txtKey";
            this.txtKey.ReadOnly = true;
            this.txtKey.Size = new System.Drawing.Size(379, 25);
            this.txtKey.TabIndex = 29;
            this.txtKey.Visible = false;
            this.txtKey.WaterColor = System.Drawing.Color.DarkGray;
            this.txtKey.WaterText = "";
            this.txtKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKey_KeyPress);
            // 
            // labKey
            // 
            this.labKey.AutoSize = true;
            this.labKey.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labKey.Location = new System.Drawing.Point(65, 57);
            this.labKey.Name = "labKey";
            this.labKey.Size = new System.Drawing.Size(74, 19);
            this.labKey.TabIndex = 28;
            this.labKey.Text = "按键设置：";
            this.labKey.Visible = false;
            // 
            // labMouseArea
            // 
            this.labMouseArea.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.labMouseArea.ForeColor = System.Drawing.Color.Red;
            this.labMouseArea.Location = new System.Drawing.Point(155, 51);
            this.labMouseArea.Name = "labMouseArea";
            this.labMouseArea.Size = new System.Drawing.Size(150, 30);
            this.labMouseArea.TabIndex = 27;
            this.labMouseArea.Text = "区域已设置,点击查看";
            this.labMouseArea.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labMouseArea.Visible = false;
            this.labMouseArea.Click += new System.EventHandler(this.labMouseArea_Click);
            // 
            // btnMouseArea
            // 
            this.btnMouseArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnMouseArea.DownColor = System.Drawing.Color.Red;
            this.btnMouseArea.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnMouseArea.ForeColor = System.Drawing.Color.White;
            this.btnMouseArea.Location = new System.Drawing.Point(69, 51);
            this.btnMouseArea.Name = "btnMouseArea";
            this.btnMouseArea.Size = new System.Drawing.Size(80, 30);
            this.btnMouseArea.TabIndex = 26;
            this.btnMouseArea.Text = "设置区域";
            this.btnMouseArea.UseVisualStyleBackColor = false;
            this.btnMouseArea.Click += new System.EventHandler(this.btnMouseArea_Click);
            // 
            // rb_type2
            // 
            this.rb_type2.AutoSize = true;
            this.rb_type2.BackColor = System.Drawing.Color.Transparent;
            this.rb_type2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rb_type2.Location = new System.Drawing.Point(286, 19);
            this.rb_type2.Name = "rb_type2";
            this.rb_type2.Size = new System.Drawing.Size(79, 23);
            this.rb_type2.TabIndex = 1;
            this.rb_type2.Text = "按键操作";
            this.rb_type2.UseVisualStyleBackColor = false;
            this.rb_type2.CheckedChanged += new System.EventHandler(this.rb_type2_CheckedChanged);
            // 
            // rb_type1
            // 
            this.rb_type1.AutoSize = true;
            this.rb_type1.BackColor = System.Drawing.Color.Transparent;
            this.rb_type1.Checked = true;
            this.rb_type1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rb_type1.Location = new System.Drawing.Point(69, 19);
            this.rb_type1.Name = "rb_type1";
            this.rb_type1.Size = new System.Drawing.Size(79, 23);
            this.rb_type1.TabIndex = 0;
            this.rb_type1.TabStop = true;
            this.rb_type1.Text = "鼠标点击";
            this.rb_type1.UseVisualStyleBackColor = false;
            this.rb_type1.CheckedChanged += new System.EventHandler(this.rb_type1_CheckedChanged);
            // 
            // boxStep
            // 
            this.boxStep.Controls.Add(this.rb_step2);
            this.boxStep.Controls.Add(this.rb_step1);
            this.boxStep.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.boxStep.Location = new System.Drawing.Point(34, 80);
            this.boxStep.Name = "boxStep";
            this.boxStep.Size = new System.Drawing.Size(548, 60);
            this.boxStep.TabIndex = 2;
            this.boxStep.TabStop = false;
            this.boxStep.Text = "操作步骤";
            // 
            // rb_step2
            // 
            this.rb_step2.AutoSize = true;
            this.rb_step2.BackColor = System.Drawing.Color.Transparent;
            this.rb_step2.Checked = true;
            this.rb_step2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rb_step2.Location = new System.Drawing.Point(288, 19);
            this.rb_step2.Name = "rb_step2";
            this.rb_step2.Size = new System.Drawing.Size(105, 23);
            this.rb_step2.TabIndex = 1;
            this.rb_step2.TabStop = true;
            this.rb_step2.Text = "收款成功之后";
            this.rb_step2.UseVisualStyleBackColor = false;
            // 
            // rb_step1
            // 
            this.rb_step1.AutoSize = true;
            this.rb_step1.BackColor = System.Drawing.Color.Transparent;
            this.rb_step1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rb_step1.Location = new System.Drawing.Point(69, 19);
            this.rb_step1.Name = "rb_step1";
            this.rb_step1.Size = new System.Drawing.Size(105, 23);
            this.rb_step1.TabIndex = 0;
            this.rb_step1.Text = "插件调出之前";
            this.rb_step1.UseVisualStyleBackColor = false;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.BorderColor = System.Drawing.Color.Gray;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtName.Location = new System.Drawing.Point(103, 49);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(479, 25);
            this.txtName.TabIndex = 1;
            this.txtName.WaterColor = System.Drawing.Color.DarkGray;
            this.txtName.WaterText = "";
            // 
            // labName
            // 
            this.labName.AutoSize = true;
            this.labName.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.labName.Location = new System.Drawing.Point(30, 51);
            this.labName.Name = "labName";
            this.labName.Size = new System.Drawing.Size(65, 20);
            this.labName.TabIndex = 0;
            this.labName.Text = "操作名：";
            // 
            // tap_data
            // 
            this.tap_data.Controls.Add(this.panData);
            this.tap_data.Location = new System.Drawing.Point(4, 22);
            this.tap_data.Name = "tap_data";
            this.tap_data.Size = new System.Drawing.Size(592, 538);
            this.tap_data.TabIndex = 2;
            this.tap_data.Text = "数据统计";
            this.tap_data.UseVisualStyleBackColor = true;
            // 
            // panData
            // 
            this.panData.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panData.BackgroundImage")));
            this.panData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panData.Controls.Add(this.lab_sr);
            this.panData.Controls.Add(this.lab_tr);
            this.panData.Controls.Add(this.lab_ts);
            this.panData.Controls.Add(this.lab_ss);
            this.panData.Controls.Add(this.lab_tc);
            this.panData.Controls.Add(this.lab_sc);
            this.panData.Controls.Add(this.lab_bfb_tc);
            this.panData.Controls.Add(this.lab_ali_tc);
            this.panData.Controls.Add(this.lab_wx_tc);
            this.panData.Controls.Add(this.lab_bfb_bc);
            this.panData.Controls.Add(this.lab_ali_bc);
            this.panData.Controls.Add(this.lab_wx_bc);
            this.panData.Controls.Add(this.lab_bfb_sc);
            this.panData.Controls.Add(this.lab_ali_sc);
            this.panData.Controls.Add(this.lab_wx_sc);
            this.panData.Controls.Add(this.lab_bfb_cc);
            this.panData.Controls.Add(this.lab_ali_cc);
            this.panData.Controls.Add(this.lab_wx_cc);
            this.panData.Controls.Add(this.lab_bfb_tr);
            this.panData.Controls.Add(this.lab_ali_tr);
            this.panData.Controls.Add(this.lab_wx_tr);
            this.panData.Controls.Add(this.lab_bfb_br);
            this.panData.Controls.Add(this.lab_ali_br);
            this.panData.Controls.Add(this.lab_wx_br);
            this.panData.Controls.Add(this.lab_bfb_ts);
            this.panData.Controls.Add(this.lab_ali_ts);
            this.panData.Controls.Add(this.lab_wx_ts);
            this.panData.Controls.Add(this.lab_bfb_bs);
            this.panData.Controls.Add(this.lab_ali_bs);
            this.panData.Controls.Add(this.lab_wx_bs);
            this.panData.Controls.Add(this.lab_bfb_sr);
            this.panData.Controls.Add(this.lab_ali_sr);
            this.panData.Controls.Add(this.lab_wx_sr);
            this.panData.Controls.Add(this.lab_bfb_cr);
            this.panData.Controls.Add(this.lab_ali_cr);
            this.panData.Controls.Add(this.lab_wx_cr);
            this.panData.Controls.Add(this.lab_bfb_ss);
            this.panData.Controls.Add(this.lab_ali_ss);
            this.panData.Controls.Add(this.lab_wx_ss);
            this.panData.Controls.Add(this.lab_bfb_cs);
            this.panData.Controls.Add(this.lab_ali_cs);
            this.panData.Controls.Add(this.lab_wx_cs);
            this.panData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panData.Location = new System.Drawing.Point(0, 0);
            this.panData.Name = "panData";
            this.panData.Size = new System.Drawing.Size(592, 538);
            this.panData.TabIndex = 0;
            // 
            // lab_sr
            // 
            this.lab_sr.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_sr.Location = new System.Drawing.Point(306, 461);
            this.lab_sr.Name = "lab_sr";
            this.lab_sr.Size = new System.Drawing.Size(120, 30);
            this.lab_sr.TabIndex = 2;
            this.lab_sr.Text = " ￥";
            this.lab_sr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_tr
            // 
            this.lab_tr.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_tr.Location = new System.Drawing.Point(306, 497);
            this.lab_tr.Name = "lab_tr";
            this.lab_tr.Size = new System.Drawing.Size(120, 30);
            this.lab_tr.TabIndex = 1;
            this.lab_tr.Text = " ￥";
            this.lab_tr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_ts
            // 
            this.lab_ts.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_ts.Location = new System.Drawing.Point(141, 497);
            this.lab_ts.Name = "lab_ts";
            this.lab_ts.Size = new System.Drawing.Size(120, 30);
            this.lab_ts.TabIndex = 1;
            this.lab_ts.Text = " ￥";
            this.lab_ts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_ss
            // 
            this.lab_ss.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_ss.Location = new System.Drawing.Point(141, 461);
            this.lab_ss.Name = "lab_ss";
            this.lab_ss.Size = new System.Drawing.Size(120, 30);
            this.lab_ss.TabIndex = 1;
            this.lab_ss.Text = " ￥";
            this.lab_ss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_tc
            // 
            this.lab_tc.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_tc.Location = new System.Drawing.Point(466, 497);
            this.lab_tc.Name = "lab_tc";
            this.lab_tc.Size = new System.Drawing.Size(120, 30);
            this.lab_tc.TabIndex = 0;
            this.lab_tc.Text = " ";
            this.lab_tc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_sc
            // 
            this.lab_sc.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_sc.Location = new System.Drawing.Point(466, 461);
            this.lab_sc.Name = "lab_sc";
            this.lab_sc.Size = new System.Drawing.Size(120, 30);
            this.lab_sc.TabIndex = 0;
            this.lab_sc.Text = " ";
            this.lab_sc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_bfb_tc
            // 
            this.lab_bfb_tc.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_bfb_tc.Location = new System.Drawing.Point(444, 420);
            this.lab_bfb_tc.Name = "lab_bfb_tc";
            this.lab_bfb_tc.Size = new System.Drawing.Size(120, 30);
            this.lab_bfb_tc.TabIndex = 0;
            this.lab_bfb_tc.Text = " ";
            this.lab_bfb_tc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_ali_tc
            // 
            this.lab_ali_tc.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_ali_tc.Location = new System.Drawing.Point(320, 420);
            this.lab_ali_tc.Name = "lab_ali_tc";
            this.lab_ali_tc.Size = new System.Drawing.Size(120, 30);
            this.lab_ali_tc.TabIndex = 0;
            this.lab_ali_tc.Text = " ";
            this.lab_ali_tc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_wx_tc
            // 
            this.lab_wx_tc.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_wx_tc.Location = new System.Drawing.Point(196, 420);
            this.lab_wx_tc.Name = "lab_wx_tc";
            this.lab_wx_tc.Size = new System.Drawing.Size(120, 30);
            this.lab_wx_tc.TabIndex = 0;
            this.lab_wx_tc.Text = " ";
            this.lab_wx_tc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_bfb_bc
            // 
            this.lab_bfb_bc.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_bfb_bc.Location = new System.Drawing.Point(444, 216);
            this.lab_bfb_bc.Name = "lab_bfb_bc";
            this.lab_bfb_bc.Size = new System.Drawing.Size(120, 30);
            this.lab_bfb_bc.TabIndex = 0;
            this.lab_bfb_bc.Text = " ";
            this.lab_bfb_bc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_ali_bc
            // 
            this.lab_ali_bc.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_ali_bc.Location = new System.Drawing.Point(320, 216);
            this.lab_ali_bc.Name = "lab_ali_bc";
            this.lab_ali_bc.Size = new System.Drawing.Size(120, 30);
            this.lab_ali_bc.TabIndex = 0;
            this.lab_ali_bc.Text = " ";
            this.lab_ali_bc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_wx_bc
            // 
            this.lab_wx_bc.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_wx_bc.Location = new System.Drawing.Point(196, 216);
            this.lab_wx_bc.Name = "lab_wx_bc";
            this.lab_wx_bc.Size = new System.Drawing.Size(120, 30);
            this.lab_wx_bc.TabIndex = 0;
            this.lab_wx_bc.Text = " ";
            this.lab_wx_bc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_bfb_sc
            // 
            this.lab_bfb_sc.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_bfb_sc.Location = new System.Drawing.Point(444, 321);
            this.lab_bfb_sc.Name = "lab_bfb_sc";
            this.lab_bfb_sc.Size = new System.Drawing.Size(120, 30);
            this.lab_bfb_sc.TabIndex = 0;
            this.lab_bfb_sc.Text = " ";
            this.lab_bfb_sc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_ali_sc
            // 
            this.lab_ali_sc.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_ali_sc.Location = new System.Drawing.Point(320, 321);
            this.lab_ali_sc.Name = "lab_ali_sc";
            this.lab_ali_sc.Size = new System.Drawing.Size(120, 30);
            this.lab_ali_sc.TabIndex = 0;
            this.lab_ali_sc.Text = " ";
            this.lab_ali_sc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_wx_sc
            // 
            this.lab_wx_sc.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_wx_sc.Location = new System.Drawing.Point(196, 321);
            this.lab_wx_sc.Name = "lab_wx_sc";
            this.lab_wx_sc.Size = new System.Drawing.Size(120, 30);
            this.lab_wx_sc.TabIndex = 0;
            this.lab_wx_sc.Text = " ";
            this.lab_wx_sc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_bfb_cc
            // 
            this.lab_bfb_cc.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_bfb_cc.Location = new System.Drawing.Point(444, 117);
            this.lab_bfb_cc.Name = "lab_bfb_cc";
            this.lab_bfb_cc.Size = new System.Drawing.Size(120, 30);
            this.lab_bfb_cc.TabIndex = 0;
            this.lab_bfb_cc.Text = " ";
            this.lab_bfb_cc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_ali_cc
            // 
            this.lab_ali_cc.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_ali_cc.Location = new System.Drawing.Point(320, 117);
            this.lab_ali_cc.Name = "lab_ali_cc";
            this.lab_ali_cc.Size = new System.Drawing.Size(120, 30);
            this.lab_ali_cc.TabIndex = 0;
            this.lab_ali_cc.Text = " ";
            this.lab_ali_cc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_wx_cc
            // 
            this.lab_wx_cc.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_wx_cc.Location = new System.Drawing.Point(196, 117);
            this.lab_wx_cc.Name = "lab_wx_cc";
            this.lab_wx_cc.Size = new System.Drawing.Size(120, 30);
            this.lab_wx_cc.TabIndex = 0;
            this.lab_wx_cc.Text = " ";
            this.lab_wx_cc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_bfb_tr
            // 
            this.lab_bfb_tr.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_bfb_tr.Location = new System.Drawing.Point(444, 387);
            this.lab_bfb_tr.Name = "lab_bfb_tr";
            this.lab_bfb_tr.Size = new System.Drawing.Size(120, 30);
            this.lab_bfb_tr.TabIndex = 0;
            this.lab_bfb_tr.Text = " ￥ ";
            this.lab_bfb_tr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_ali_tr
            // 
            this.lab_ali_tr.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_ali_tr.Location = new System.Drawing.Point(320, 387);
            this.lab_ali_tr.Name = "lab_ali_tr";
            this.lab_ali_tr.Size = new System.Drawing.Size(120, 30);
            this.lab_ali_tr.TabIndex = 0;
            this.lab_ali_tr.Text = " ￥ ";
            this.lab_ali_tr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_wx_tr
            // 
            this.lab_wx_tr.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_wx_tr.Location = new System.Drawing.Point(196, 387);
            this.lab_wx_tr.Name = "lab_wx_tr";
            this.lab_wx_tr.Size = new System.Drawing.Size(120, 30);
            this.lab_wx_tr.TabIndex = 0;
            this.lab_wx_tr.Text = " ￥ ";
            this.lab_wx_tr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_bfb_br
            // 
            this.lab_bfb_br.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_bfb_br.Location = new System.Drawing.Point(444, 183);
            this.lab_bfb_br.Name = "lab_bfb_br";
            this.lab_bfb_br.Size = new System.Drawing.Size(120, 30);
            this.lab_bfb_br.TabIndex = 0;
            this.lab_bfb_br.Text = " ￥ ";
            this.lab_bfb_br.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_ali_br
            // 
            this.lab_ali_br.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_ali_br.Location = new System.Drawing.Point(320, 183);
            this.lab_ali_br.Name = "lab_ali_br";
            this.lab_ali_br.Size = new System.Drawing.Size(120, 30);
            this.lab_ali_br.TabIndex = 0;
            this.lab_ali_br.Text = " ￥ ";
            this.lab_ali_br.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_wx_br
            // 
            this.lab_wx_br.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_wx_br.Location = new System.Drawing.Point(196, 183);
            this.lab_wx_br.Name = "lab_wx_br";
            this.lab_wx_br.Size = new System.Drawing.Size(120, 30);
            this.lab_wx_br.TabIndex = 0;
            this.lab_wx_br.Text = " ￥ ";
            this.lab_wx_br.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_bfb_ts
            // 
            this.lab_bfb_ts.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_bfb_ts.Location = new System.Drawing.Point(444, 354);
            this.lab_bfb_ts.Name = "lab_bfb_ts";
            this.lab_bfb_ts.Size = new System.Drawing.Size(120, 30);
            this.lab_bfb_ts.TabIndex = 0;
            this.lab_bfb_ts.Text = " ￥ ";
            this.lab_bfb_ts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_ali_ts
            // 
            this.lab_ali_ts.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_ali_ts.Location = new System.Drawing.Point(320, 354);
            this.lab_ali_ts.Name = "lab_ali_ts";
            this.lab_ali_ts.Size = new System.Drawing.Size(120, 30);
            this.lab_ali_ts.TabIndex = 0;
            this.lab_ali_ts.Text = " ￥ ";
            this.lab_ali_ts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_wx_ts
            // 
            this.lab_wx_ts.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_wx_ts.Location = new System.Drawing.Point(196, 354);
            this.lab_wx_ts.Name = "lab_wx_ts";
            this.lab_wx_ts.Size = new System.Drawing.Size(120, 30);
            this.lab_wx_ts.TabIndex = 0;
            this.lab_wx_ts.Text = " ￥ ";
            this.lab_wx_ts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_bfb_bs
            // 
            this.lab_bfb_bs.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_bfb_bs.Location = new System.Drawing.Point(444, 150);
            this.lab_bfb_bs.Name = "lab_bfb_bs";
            this.lab_bfb_bs.Size = new System.Drawing.Size(120, 30);
            this.lab_bfb_bs.TabIndex = 0;
            this.lab_bfb_bs.Text = " ￥ ";
            this.lab_bfb_bs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_ali_bs
            // 
            this.lab_ali_bs.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_ali_bs.Location = new System.Drawing.Point(320, 150);
            this.lab_ali_bs.Name = "lab_ali_bs";
            this.lab_ali_bs.Size = new System.Drawing.Size(120, 30);
            this.lab_ali_bs.TabIndex = 0;
            this.lab_ali_bs.Text = " ￥ ";
            this.lab_ali_bs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_wx_bs
            // 
            this.lab_wx_bs.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_wx_bs.Location = new System.Drawing.Point(196, 150);
            this.lab_wx_bs.Name = "lab_wx_bs";
            this.lab_wx_bs.Size = new System.Drawing.Size(120, 30);
            this.lab_wx_bs.TabIndex = 0;
            this.lab_wx_bs.Text = " ￥ ";
            this.lab_wx_bs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_bfb_sr
            // 
            this.lab_bfb_sr.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_bfb_sr.Location = new System.Drawing.Point(444, 288);
            this.lab_bfb_sr.Name = "lab_bfb_sr";
            this.lab_bfb_sr.Size = new System.Drawing.Size(120, 30);
            this.lab_bfb_sr.TabIndex = 0;
            this.lab_bfb_sr.Text = " ￥ ";
            this.lab_bfb_sr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_ali_sr
            // 
            this.lab_ali_sr.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_ali_sr.Location = new System.Drawing.Point(320, 288);
            this.lab_ali_sr.Name = "lab_ali_sr";
            this.lab_ali_sr.Size = new System.Drawing.Size(120, 30);
            this.lab_ali_sr.TabIndex = 0;
            this.lab_ali_sr.Text = " ￥ ";
            this.lab_ali_sr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_wx_sr
            // 
            this.lab_wx_sr.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_wx_sr.Location = new System.Drawing.Point(196, 288);
            this.lab_wx_sr.Name = "lab_wx_sr";
            this.lab_wx_sr.Size = new System.Drawing.Size(120, 30);
            this.lab_wx_sr.TabIndex = 0;
            this.lab_wx_sr.Text = " ￥ ";
            this.lab_wx_sr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_bfb_cr
            // 
            this.lab_bfb_cr.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_bfb_cr.Location = new System.Drawing.Point(444, 84);
            this.lab_bfb_cr.Name = "lab_bfb_cr";
            this.lab_bfb_cr.Size = new System.Drawing.Size(120, 30);
            this.lab_bfb_cr.TabIndex = 0;
            this.lab_bfb_cr.Text = " ￥ ";
            this.lab_bfb_cr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_ali_cr
            // 
            this.lab_ali_cr.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_ali_cr.Location = new System.Drawing.Point(320, 84);
            this.lab_ali_cr.Name = "lab_ali_cr";
            this.lab_ali_cr.Size = new System.Drawing.Size(120, 30);
            this.lab_ali_cr.TabIndex = 0;
            this.lab_ali_cr.Text = " ￥ ";
            this.lab_ali_cr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_wx_cr
            // 
            this.lab_wx_cr.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_wx_cr.Location = new System.Drawing.Point(196, 84);
            this.lab_wx_cr.Name = "lab_wx_cr";
            this.lab_wx_cr.Size = new System.Drawing.Size(120, 30);
            this.lab_wx_cr.TabIndex = 0;
            this.lab_wx_cr.Text = " ￥ ";
            this.lab_wx_cr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_bfb_ss
            // 
            this.lab_bfb_ss.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_bfb_ss.Location = new System.Drawing.Point(444, 255);
            this.lab_bfb_ss.Name = "lab_bfb_ss";
            this.lab_bfb_ss.Size = new System.Drawing.Size(120, 30);
            this.lab_bfb_ss.TabIndex = 0;
            this.lab_bfb_ss.Text = " ￥ ";
            this.lab_bfb_ss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_ali_ss
            // 
            this.lab_ali_ss.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_ali_ss.Location = new System.Drawing.Point(320, 255);
            this.lab_ali_ss.Name = "lab_ali_ss";
            this.lab_ali_ss.Size = new System.Drawing.Size(120, 30);
            this.lab_ali_ss.TabIndex = 0;
            this.lab_ali_ss.Text = " ￥ ";
            this.lab_ali_ss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_wx_ss
            // 
            this.lab_wx_ss.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_wx_ss.Location = new System.Drawing.Point(196, 255);
            this.lab_wx_ss.Name = "lab_wx_ss";
            this.lab_wx_ss.Size = new System.Drawing.Size(120, 30);
            this.lab_wx_ss.TabIndex = 0;
            this.lab_wx_ss.Text = " ￥ ";
            this.lab_wx_ss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_bfb_cs
            // 
            this.lab_bfb_cs.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_bfb_cs.Location = new System.Drawing.Point(444, 51);
            this.lab_bfb_cs.Name = "lab_bfb_cs";
            this.lab_bfb_cs.Size = new System.Drawing.Size(120, 30);
            this.lab_bfb_cs.TabIndex = 0;
            this.lab_bfb_cs.Text = " ￥ ";
            this.lab_bfb_cs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_ali_cs
            // 
            this.lab_ali_cs.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_ali_cs.Location = new System.Drawing.Point(320, 51);
            this.lab_ali_cs.Name = "lab_ali_cs";
            this.lab_ali_cs.Size = new System.Drawing.Size(120, 30);
            this.lab_ali_cs.TabIndex = 0;
            this.lab_ali_cs.Text = " ￥ ";
            this.lab_ali_cs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_wx_cs
            // 
            this.lab_wx_cs.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_wx_cs.Location = new System.Drawing.Point(196, 51);
            this.lab_wx_cs.Name = "lab_wx_cs";
            this.lab_wx_cs.Size = new System.Drawing.Size(120, 30);
            this.lab_wx_cs.TabIndex = 0;
            this.lab_wx_cs.Text = " ￥ ";
            this.lab_wx_cs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabHisAccount
            // 
            this.tabHisAccount.Controls.Add(this.cmbType);
            this.tabHisAccount.Controls.Add(this.lblTotalOrers);
            this.tabHisAccount.Controls.Add(this.lblTotalFee);
            this.tabHisAccount.Controls.Add(this.label6);
            this.tabHisAccount.Controls.Add(this.label5);
            this.tabHisAccount.Controls.Add(this.lab_wx_finish);
            this.tabHisAccount.Controls.Add(this.lab_wx_next);
            this.tabHisAccount.Controls.Add(this.lab_wx_data);
            this.tabHisAccount.Controls.Add(this.lab_wx_last);
            this.tabHisAccount.Controls.Add(this.lab_wx_index);
            this.tabHisAccount.Controls.Add(this.dgvHisAccount);
            this.tabHisAccount.Controls.Add(this.lbl);
            this.tabHisAccount.Controls.Add(this.txtDateTo);
            this.tabHisAccount.Controls.Add(this.txtDateFrom);
            this.tabHisAccount.Controls.Add(this.panel1);
            this.tabHisAccount.Controls.Add(this.btnQueryHisAccount);
            this.tabHisAccount.Location = new System.Drawing.Point(4, 22);
            this.tabHisAccount.Name = "tabHisAccount";
            this.tabHisAccount.Size = new System.Drawing.Size(592, 538);
            this.tabHisAccount.TabIndex = 4;
            this.tabHisAccount.Text = "历史账单";
            this.tabHisAccount.UseVisualStyleBackColor = true;
            // 
            // lblTotalOrers
            // 
            this.lblTotalOrers.AutoSize = true;
            this.lblTotalOrers.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTotalOrers.ForeColor = System.Drawing.Color.Red;
            this.lblTotalOrers.Location = new System.Drawing.Point(82, 513);
            this.lblTotalOrers.Name = "lblTotalOrers";
            this.lblTotalOrers.Size = new System.Drawing.Size(0, 20);
            this.lblTotalOrers.TabIndex = 47;
            // 
            // lblTotalFee
            // 
            this.lblTotalFee.AutoSize = true;
            this.lblTotalFee.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTotalFee.ForeColor = System.Drawing.Color.Red;
            this.lblTotalFee.Location = new System.Drawing.Point(82, 487);
            this.lblTotalFee.Name = "lblTotalFee";
            this.lblTotalFee.Size = new System.Drawing.Size(0, 20);
            this.lblTotalFee.TabIndex = 46;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.label6.Location = new System.Drawing.Point(3, 510);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 20);
            this.label6.TabIndex = 45;
            this.label6.Text = "收款笔数：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.label5.Location = new System.Drawing.Point(3, 485);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 20);
            this.label5.TabIndex = 44;
            this.label5.Text = "收款合计：";
            // 
            // lab_wx_finish
            // 
            this.lab_wx_finish.AutoSize = true;
            this.lab_wx_finish.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_wx_finish.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_wx_finish.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lab_wx_finish.Location = new System.Drawing.Point(544, 497);
            this.lab_wx_finish.Name = "lab_wx_finish";
            this.lab_wx_finish.Size = new System.Drawing.Size(41, 20);
            this.lab_wx_finish.TabIndex = 43;
            this.lab_wx_finish.Text = "尾 页";
            this.lab_wx_finish.Click += new System.EventHandler(this.lab_wx_finish_Click);
            // 
            // lab_wx_next
            // 
            this.lab_wx_next.AutoSize = true;
            this.lab_wx_next.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_wx_next.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_wx_next.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lab_wx_next.Location = new System.Drawing.Point(487, 497);
            this.lab_wx_next.Name = "lab_wx_next";
            this.lab_wx_next.Size = new System.Drawing.Size(51, 20);
            this.lab_wx_next.TabIndex = 42;
            this.lab_wx_next.Text = "下一页";
            this.lab_wx_next.Click += new System.EventHandler(this.lab_wx_next_Click);
            // 
            // lab_wx_data
            // 
            this.lab_wx_data.AutoSize = true;
            this.lab_wx_data.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_wx_data.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lab_wx_data.Location = new System.Drawing.Point(425, 497);
            this.lab_wx_data.Name = "lab_wx_data";
            this.lab_wx_data.Size = new System.Drawing.Size(31, 20);
            this.lab_wx_data.TabIndex = 41;
            this.lab_wx_data.Text = "1/1";
            // 
            // lab_wx_last
            // 
            this.lab_wx_last.AutoSize = true;
            this.lab_wx_last.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_wx_last.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_wx_last.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lab_wx_last.Location = new System.Drawing.Point(345, 498);
            this.lab_wx_last.Name = "lab_wx_last";
            this.lab_wx_last.Size = new System.Drawing.Size(51, 20);
            this.lab_wx_last.TabIndex = 40;
            this.lab_wx_last.Text = "上一页";
            this.lab_wx_last.Click += new System.EventHandler(this.lab_wx_last_Click);
            // 
            // lab_wx_index
            // 
            this.lab_wx_index.AutoSize = true;
            this.lab_wx_index.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_wx_index.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_wx_index.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lab_wx_index.Location = new System.Drawing.Point(298, 498);
            this.lab_wx_index.Name = "lab_wx_index";
            this.lab_wx_index.Size = new System.Drawing.Size(41, 20);
            this.lab_wx_index.TabIndex = 39;
            this.lab_wx_index.Text = "首 页";
            this.lab_wx_index.Click += new System.EventHandler(this.lab_wx_index_Click);
            // 
            // dgvHisAccount
            // 
            this.dgvHisAccount.AllowUserToAddRows = false;
            this.dgvHisAccount.AllowUserToDeleteRows = false;
            this.dgvHisAccount.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvHisAccount.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvHisAccount.BackgroundColor = System.Drawing.Color.White;
            this.dgvHisAccount.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHisAccount.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvHisAccount.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHisAccount.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOrderId_wx,
            this.colDeviceId_wx,
            this.colPay_wx,
            this.colBank_wx,
            this.colState_wx,
            this.colAmount_wx,
            this.colGoods_tag_wx,
            this.colTime_wx});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvHisAccount.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvHisAccount.Location = new System.Drawing.Point(-4, 62);
            this.dgvHisAccount.MultiSelect = false;
            this.dgvHisAccount.Name = "dgvHisAccount";
            this.dgvHisAccount.ReadOnly = true;
            this.dgvHisAccount.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvHisAccount.RowTemplate.Height = 23;
            this.dgvHisAccount.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHisAccount.Size = new System.Drawing.Size(596, 415);
            this.dgvHisAccount.TabIndex = 38;
            // 
            // colOrderId_wx
            // 
            this.colOrderId_wx.DataPropertyName = "OrderId";
            this.colOrderId_wx.HeaderText = "订单号";
            this.colOrderId_wx.Name = "colOrderId_wx";
            this.colOrderId_wx.ReadOnly = true;
            this.colOrderId_wx.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOrderId_wx.Width = 76;
            // 
            // colDeviceId_wx
            // 
            this.colDeviceId_wx.DataPropertyName = "deviceId";
            this.colDeviceId_wx.HeaderText = "设备号";
            this.colDeviceId_wx.Name = "colDeviceId_wx";
            this.colDeviceId_wx.ReadOnly = true;
            this.colDeviceId_wx.Width = 76;
            // 
            // colPay_wx
            // 
            this.colPay_wx.DataPropertyName = "type";
            this.colPay_wx.HeaderText = "支付方式";
            this.colPay_wx.Name = "colPay_wx";
            this.colPay_wx.ReadOnly = true;
            this.colPay_wx.Width = 90;
            // 
            // colBank_wx
            // 
            this.colBank_wx.DataPropertyName = "bank_type";
            this.colBank_wx.HeaderText = "交易银行";
            this.colBank_wx.Name = "colBank_wx";
            this.colBank_wx.ReadOnly = true;
            this.colBank_wx.Width = 90;
            // 
            // colState_wx
            // 
            this.colState_wx.DataPropertyName = "state";
            this.colState_wx.HeaderText = "订单状态";
            this.colState_wx.Name = "colState_wx";
            this.colState_wx.ReadOnly = true;
            this.colState_wx.Width = 90;
            // 
            // colAmount_wx
            // 
            this.colAmount_wx.DataPropertyName = "Fee";
            this.colAmount_wx.HeaderText = "应收/实收";
            this.colAmount_wx.Name = "colAmount_wx";
            this.colAmount_wx.ReadOnly = true;
            this.colAmount_wx.Width = 96;
            // 
            // colGoods_tag_wx
            // 
            this.colGoods_tag_wx.DataPropertyName = "goods_tag";
            this.colGoods_tag_wx.HeaderText = "订单标记";
            this.colGoods_tag_wx.Name = "colGoods_tag_wx";
            this.colGoods_tag_wx.ReadOnly = true;
            this.colGoods_tag_wx.Width = 90;
            // 
            // colTime_wx
            // 
            this.colTime_wx.DataPropertyName = "addDate";
            this.colTime_wx.HeaderText = "时间";
            this.colTime_wx.Name = "colTime_wx";
            this.colTime_wx.ReadOnly = true;
            this.colTime_wx.Width = 62;
            // 
            // lbl
            // 
            this.lbl.AutoSize = true;
            this.lbl.Location = new System.Drawing.Point(292, 25);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(11, 12);
            this.lbl.TabIndex = 37;
            this.lbl.Text = "-";
            // 
            // txtDateTo
            // 
            this.txtDateTo.CustomFormat = "yyyy-MM-dd HH:mm";
            this.txtDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtDateTo.Location = new System.Drawing.Point(306, 20);
            this.txtDateTo.Name = "txtDateTo";
            this.txtDateTo.Size = new System.Drawing.Size(135, 21);
            this.txtDateTo.TabIndex = 36;
            // 
            // txtDateFrom
            // 
            this.txtDateFrom.CustomFormat = "yyyy-MM-dd HH:mm";
            this.txtDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtDateFrom.Location = new System.Drawing.Point(153, 20);
            this.txtDateFrom.Name = "txtDateFrom";
            this.txtDateFrom.Size = new System.Drawing.Size(135, 21);
            this.txtDateFrom.TabIndex = 35;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.panel1.Location = new System.Drawing.Point(0, 51);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(592, 1);
            this.panel1.TabIndex = 33;
            // 
            // btnQueryHisAccount
            // 
            this.btnQueryHisAccount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnQueryHisAccount.DownColor = System.Drawing.Color.Red;
            this.btnQueryHisAccount.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnQueryHisAccount.ForeColor = System.Drawing.Color.White;
            this.btnQueryHisAccount.Location = new System.Drawing.Point(465, 15);
            this.btnQueryHisAccount.Name = "btnQueryHisAccount";
            this.btnQueryHisAccount.Size = new System.Drawing.Size(75, 30);
            this.btnQueryHisAccount.TabIndex = 31;
            this.btnQueryHisAccount.Text = "查      询";
            this.btnQueryHisAccount.UseVisualStyleBackColor = false;
            this.btnQueryHisAccount.Click += new System.EventHandler(this.btnQueryHisAccount_Click);
            // 
            // img_run
            // 
            this.img_run.BackColor = System.Drawing.Color.Transparent;
            this.img_run.BgImage = null;
            this.img_run.Cursor = System.Windows.Forms.Cursors.Hand;
            this.img_run.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.img_run.Image = ((System.Drawing.Image)(resources.GetObject("img_run.Image")));
            this.img_run.ImgLocation = new System.Drawing.Point(21, 21);
            this.img_run.Location = new System.Drawing.Point(3, 120);
            this.img_run.Name = "img_run";
            this.img_run.SelectBgImage = ((System.Drawing.Image)(resources.GetObject("img_run.SelectBgImage")));
            this.img_run.SelectColor = System.Drawing.Color.Black;
            this.img_run.Selected = false;
            this.img_run.SelectImage = ((System.Drawing.Image)(resources.GetObject("img_run.SelectImage")));
            this.img_run.Size = new System.Drawing.Size(176, 60);
            this.img_run.TabIndex = 2;
            this.img_run.Text = "自动化设置";
            this.img_run.TextLocation = new System.Drawing.Point(60, 19);
            this.img_run.Click += new System.EventHandler(this.img_run_Click);
            // 
            // img_set
            // 
            this.img_set.BackColor = System.Drawing.Color.Transparent;
            this.img_set.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("img_set.BackgroundImage")));
            this.img_set.BgImage = null;
            this.img_set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.img_set.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.img_set.Image = ((System.Drawing.Image)(resources.GetObject("img_set.Image")));
            this.img_set.ImgLocation = new System.Drawing.Point(21, 21);
            this.img_set.Location = new System.Drawing.Point(2, 1);
            this.img_set.Name = "img_set";
            this.img_set.SelectBgImage = ((System.Drawing.Image)(resources.GetObject("img_set.SelectBgImage")));
            this.img_set.SelectColor = System.Drawing.Color.Black;
            this.img_set.Selected = true;
            this.img_set.SelectImage = ((System.Drawing.Image)(resources.GetObject("img_set.SelectImage")));
            this.img_set.Size = new System.Drawing.Size(189, 60);
            this.img_set.TabIndex = 1;
            this.img_set.Text = "基本设置";
            this.img_set.TextLocation = new System.Drawing.Point(60, 19);
            this.img_set.Click += new System.EventHandler(this.img_set_Click);
            // 
            // panSplit
            // 
            this.panSplit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(159)))), ((int)(((byte)(159)))));
            this.panSplit.Location = new System.Drawing.Point(180, 0);
            this.panSplit.Name = "panSplit";
            this.panSplit.Size = new System.Drawing.Size(1, 640);
            this.panSplit.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.LeaveColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(755, 0);
            this.btnClose.MoveColor = System.Drawing.Color.Red;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(35, 30);
            this.btnClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnClose.TabIndex = 5;
            this.btnClose.TabStop = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // labTitle
            // 
            this.labTitle.AutoSize = true;
            this.labTitle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labTitle.ForeColor = System.Drawing.Color.White;
            this.labTitle.Location = new System.Drawing.Point(12, 16);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(74, 21);
            this.labTitle.TabIndex = 2;
            this.labTitle.Text = "设置中心";
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Items.AddRange(new object[] {
            "微信账单",
            "支付宝账单",
            "百度钱包账单"});
            this.cmbType.Location = new System.Drawing.Point(12, 20);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(121, 20);
            this.cmbType.TabIndex = 48;
            // 
            // FormSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(65)))), ((int)(((byte)(93)))));
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.labTitle);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.panMain);
            this.Name = "FormSet";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "设置中心";
            this.Shown += new System.EventHandler(this.FormSet1_Shown);
            this.panMain.ResumeLayout(false);
            this.panRight.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tap_set.ResumeLayout(false);
            this.tap_set.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMax)).EndInit();
            this.tap_safe.ResumeLayout(false);
            this.gpUpdate.ResumeLayout(false);
            this.gpUpdate.PerformLayout();
            this.tap_run.ResumeLayout(false);
            this.tap_run.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTimer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSort)).EndInit();
            this.boxType.ResumeLayout(false);
            this.boxType.PerformLayout();
            this.boxStep.ResumeLayout(false);
            this.boxStep.PerformLayout();
            this.tap_data.ResumeLayout(false);
            this.panData.ResumeLayout(false);
            this.tabHisAccount.ResumeLayout(false);
            this.tabHisAccount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHisAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
