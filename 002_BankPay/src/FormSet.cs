/*
 * Runs a settings window with a dark left menu and a tab control whose tab strip is pushed out of
 * view by the designer, so each menu image selects its page through ShowTab. Account and About
 * labels are filled from the FormMain passed in. General settings load from Config.Setting when
 * the form is shown and are written back, along with a Run registry value, when saved. The
 * automation page edits Config.RunList through a form and a grid, keyed by operation name and
 * saved through RunModel. Password changes go to whoever handles ev_updatePwd and
 * ev_updateRefundPwd, and the intranet and refresh buttons rewrite the exe config before
 * restarting the app.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SiteCommon;
using SelveNo.Tools;
using ALRITRA.ClassLibrary;
using TypeParse = ALRITRA.ClassLibrary.TypeParse;
using Microsoft.Win32;
using System.Threading;
using System.IO;
using WP_Control;
using System.Configuration;

namespace BankPay
{
    public partial class FormSet : WPForm
    {
        public delegate DataTable de_data();
        public event de_data ev_data;
        //修改密码
        public delegate string de_updatePwd(string pwd, string nPwd);
        //修改密码
        public event de_updatePwd ev_updatePwd;
        //修改退款密码
        public delegate string[] de_updateRefundPwd(string pwd, string nPwd);
        //修改退款密码
        public event de_updateRefundPwd ev_updateRefundPwd;

        /// <summary>
        /// Gives read access to the account fields shown on the first and last pages, and is hidden
        /// and shown again around each area picker.
        /// </summary>
        FormMain main;
        /// <summary>
        /// The order set in FormSet_Load must match the tab page order, because ShowTab uses one
        /// index for both this list and tabMain.
        /// </summary>
        List<WPImage> list = new List<WPImage>();
        /// <summary>
        /// Stays null when opening the Run key failed, and every use checks for that first.
        /// </summary>
        Microsoft.Win32.RegistryKey key;
        /// <summary>
        /// Area picked for automatic amount recognition; a zero width means none is set, and it is
        /// persisted only by btn2Save_Click.
        /// </summary>
        Rectangle discernArea = new Rectangle();
        /// <summary>
        /// Area picked for the automation entry being edited; it is reset to empty by
        /// btn4Reset_Click.
        /// </summary>
        private Rectangle currentArea = new Rectangle();
        /// <summary>
        /// Name of the grid entry loaded for editing; while it is set, btn4Submit_Click replaces
        /// that entry instead of adding a new one.
        /// </summary>
        private string currentName;
        //窗体移动参数
        Point _mousePoint;
        /// <summary>
        /// Takes the main window so this form can read its account fields, hide it while an area is
        /// picked, and ask it to exit. The Run key is opened writable (created if missing) under HKLM; without enough
        /// rights it throws, the error is only logged, and key stays null: the start-with-Windows box
        /// then reads unchecked, and saving it checked shows a message.
        /// </summary>
        public FormSet(FormMain form)
        {
            main = form;
            InitializeComponent();

            // When a logo name is configured, the About menu text becomes "关于" plus that name;
            // otherwise the designer text stays.
            if (!string.IsNullOrEmpty(Config.Setting.snameLogo.Trim()))
            {
                img_About.Text = "关于" + Config.Setting.snameLogo.Trim();
            }

            try
            {
                key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run");
            }
            catch (Exception ex)
            {
                Log.Info(ex, "自动启动注册表");
            }

        }
        /// <summary>
        /// Removes the "￥" sign and surrounding spaces from each label, and any text that cannot be
        /// parsed counts as 0. For example, "￥12.50" and "abc" sum to 12.5.
        /// </summary>
        public double GetSum(params Label[] labs)
        {
            double sum = 0;
            foreach (Label lab in labs)
            {
                double v = TypeParse.ToDouble(lab.Text.Replace("￥", "").Trim(), 0d);
                sum = sum + v;
            }
            return sum;
        }

        /// <summary>
        /// Looks for a Run value named after Application.ProductName and only checks that it
        /// exists, not which path it holds; it returns false when the key could not be opened.
        /// </summary>
        private bool IsExsitValue()
        {
            if (key != null)
            {
                string runName = Application.ProductName;                 //获取当前应用程序的名称
                return (key.GetValue(runName, null) != null);       //查询开机启动项中是否含有该应用程序
            }
            return false;
        }

        private void ShowSetUI()
        {
            // Plugin, area and auto-recognition controls are first tied to the floating-window
            // box. Unchecking that box also clears the plugin and auto checks.
            chk2Auto.Enabled = chk2Plugin.Enabled = btn2Area.Enabled = lab2Area.Visible = chk2Form.Checked;
            if (!chk2Form.Checked)
            {
                chk2Auto.Checked = chk2Plugin.Checked = false;
            }
            // This overwrites the step above, so the area button and the auto box follow the
            // plugin box. If floating-window is unchecked while a saved plugin setting is true,
            // both plugin and auto end up cleared.
            btn2Area.Enabled = lab2Area.Visible = chk2Plugin.Checked;
            chk2Auto.Enabled = btn2Area.Enabled;
            if (!chk2Plugin.Checked)
            {
                // Setting Checked raises CheckedChanged, which calls back into this method; the
                // nested pass changes nothing more, so it stops there.
                chk2Auto.Checked = false;
            }
            if (chk2Auto.Enabled)
            {
                // Even with the plugin box checked, the "area set" link shows only after an area
                // with non-zero width exists.
                lab2Area.Visible = discernArea.Width > 0;
            }


            // A mouse-click entry shows the area picker, and its link only when currentArea is
            // set; a key entry shows the key box instead.
            if (rb4_type1.Checked)
            {
                btn4MouseArea.Visible = true;
                lab4MouseArea.Visible = currentArea.Width > 0;
                lab4Key.Visible = txt4Key.Visible = false;
            }
            else if (rb4_type2.Checked)
            {
                btn4MouseArea.Visible = lab4MouseArea.Visible = false;
                lab4Key.Visible = txt4Key.Visible = true;
            }
        }

        private void FormSet_Load(object sender, EventArgs e)
        {
            // The list must be filled before ShowTab runs, because the field starts empty and
            // ShowTab indexes into it.
            list = new List<WPImage>() { img_AccountInfo, img_set, img_SysInte, img_run, img_HotKey, img_safe, img_About };
            ShowTab(0);


            // Each title label gets its value appended, so the separate value labels beside them
            // stay blank.
            lbl1CompanyTitle.Text = "公司名称：" + main.companyName;
            lbl1StoreTitle.Text = "所在门店：" + main.storeName;
            lbl1CashierTitle.Text = "收  银  员：" + main.cashierName;
            lbl1LoginNameTitle.Text = "当前帐号：" + main.cashId;
            lbl1RegTimeTitle.Text = "注册时间：" + main.addtime;
            lbl1TecSurportTitle.Text = "技术支持：" + main.tecSurport;
            lbl1TecTelTitle.Text = "免费热线：" + main.tecTel;

            lbl7CompanyTitle.Text = "所属公司：" + main.companyName;
            lbl7SiteUrlTitle.Text = "公司网址：" + main.companyUrl;
            lbl7TecSurportTitle.Text = "技术支持：" + main.tecSurport;
            lbl7TecTelTitle.Text = "联系电话：" + main.tecTel;
            lbl7VersionTitle.Text = "当前版本：" + this.GetRunningVersion.ToString();

            //初始化内网设置
            txtIp.Text = ConfigurationManager.AppSettings["hostIPMiddleware"]?.ToString();
            txtPort.Text = ConfigurationManager.AppSettings["portMiddleware"]?.ToString();
        }

        /// <summary>
        /// CurrentDeployment throws when the app was not started through a deployment, and Mono has
        /// no System.Deployment (the local function fails to load inside the try), so the catch
        /// falls back to the assembly version.
        /// </summary>
        private Version GetRunningVersion
        {
            get
            {
                try
                {
                    return DeploymentVersion();
                }
                catch
                {
                    return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                }
                Version DeploymentVersion() => System.Deployment.Application.ApplicationDeployment.CurrentDeployment.CurrentVersion;
            }
        }

        /// <summary>
        /// Settings load here, after the CheckedChanged handlers are wired, so each assignment
        /// below may call ShowSetUI. An exception partway through leaves the remaining controls at
        /// their designer values.
        /// </summary>
        private void FormSet_Shown(object sender, EventArgs e)
        {
            try
            {
                chk2Run.Checked = IsExsitValue();   //查询开机启动项中是否含有该应用程序
                SetModel m = Config.Setting;
                chk2SetAutoLogin.Checked = m.AutoLogin;
                chk2Form.Checked = m.ShowMinForm;
                chk2Key.Checked = m.UserShortKey;
                chk2Print.Checked = m.PrintReceipt;
                txt2Keys.Text = m.ShortKeyValue;

                //自动发现配置
                chk2Plugin.Checked = m.UserPlugins;
                chk2Auto.Checked = m.AutoDiscern;    //自动识别
                // The area is loaded after the checkboxes, so the explicit ShowSetUI below
                // recomputes the area link with the real area. The calls made earlier by the
                // checkbox events saw an empty area.
                discernArea = m.DiscernArea;//识别区域
                nud2Time.Value = m.ShowTime;//提示时间

                //插件配置
                dgv4Data.AutoGenerateColumns = false;
                ShowSetUI();

            }
            catch (Exception ex)
            {
                Log.Info(ex, "FormSet_Shown");
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // On a form shown modally, setting DialogResult closes it.
            this.DialogResult = DialogResult.Cancel;
        }


        /// <summary>
        /// Adds up Top offsets along the parent chain until reaching this form, which gives a
        /// control's top in form client coordinates. leftA does the same for Left.
        /// </summary>
        private int topA(Control cc)
        {
            if (cc == null || cc == this)
                return 0;

            if (cc.Parent == null || cc.Parent == this)
            {
                return cc.Top;
            }
            else
                return topA(cc.Parent) + cc.Top;
        }
        private int leftA(Control cc)
        {
            if (cc == null || cc == this)
                return 0;

            if (cc.Parent == null || cc.Parent == this)
            {
                return cc.Left;
            }
            else
                return leftA(cc.Parent) + cc.Left;
        }
        /// <summary>
        /// Drag moves only start on panLeft's own surface, because the menu images inside it have
        /// no mouse handlers.
        /// </summary>
        private void panLeft_MouseDown(object sender, MouseEventArgs e)
        {
            Control ctl = (Control)sender;
            if (e.Button == MouseButtons.Left)//左键为拖动图像
            {
                // Stores where the click falls in form coordinates. For example, a click at (50,
                // 20) on panLeft, which sits at (0, 0), stores (50, 20).
                this._mousePoint.X = e.X + leftA(ctl);
                this._mousePoint.Y = e.Y + topA(ctl);
            }
        }
        private void panLeft_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Keeps that offset under the cursor. With the stored (50, 20) and the cursor at
                // screen (300, 200), the form moves to Left 250, Top 180.
                this.Top = Cursor.Position.Y - this._mousePoint.Y;
                this.Left = Cursor.Position.X - this._mousePoint.X;
            }
        }


        /// <summary>
        /// The index must be 0 to 6, because it is used directly on both the list and the tab
        /// pages.
        /// </summary>
        private void ShowTab(int index)
        {
            for (int i = 0; i < list.Count; i++)
            {
                list[i].BackgroundImage = null;
                list[i].Selected = false;
            }
            // Only the chosen image keeps its selected background, and every other image has its
            // background cleared in the loop above.
            list[index].Selected = true;
            list[index].BackgroundImage = list[index].SelectBgImage;
            tabMain.SelectedIndex = index;

            switch (index)
            {
                case 0:
                    GetAccountInfo();
                    break;
                case 3:
                    // The automation list is reloaded from storage every time its page is opened,
                    // which drops edits that were never submitted.
                    BindData();
                    break;
                case 6:
                    GetVersionInfo();
                    break;
            }
        }

        private void img_AccountInfo_Click(object sender, EventArgs e)
        {
            ShowTab(0);
        }

        private void img_set_Click(object sender, EventArgs e)
        {
            ShowTab(1);
        }

        private void img_SysInte_Click(object sender, EventArgs e)
        {
            ShowTab(2);
        }

        private void img_run_Click(object sender, EventArgs e)
        {
            ShowTab(3);
        }
        private void img_HotKey_Click(object sender, EventArgs e)
        {
            ShowTab(4);
        }

        private void img_safe_Click(object sender, EventArgs e)
        {
            ShowTab(5);
        }
        private void img_About_Click(object sender, EventArgs e)
        {
            ShowTab(6);
        }

        private void GetAccountInfo()
        {
        }
        private void btnLogOut_Click(object sender, EventArgs e)
        {
            // The default button is No, so pressing Enter does not exit.
            if (MessageBox.Show(this, "确定退出收银系统吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                main.ApplicationExit();
            }
        }
        private void chk2Form_CheckedChanged(object sender, EventArgs e)
        {
            ShowSetUI();
        }

        private void chk2Plugin_CheckedChanged(object sender, EventArgs e)
        {
            ShowSetUI();
        }

        private void btn2Area_Click(object sender, EventArgs e)
        {
            // Both windows are hidden so they do not cover the full-screen picker. The 300 ms
            // sleep blocks the UI thread between hiding them and opening the picker.
            this.Hide();
            main.Hide();
            Thread.Sleep(300);
            FormArea form = new FormArea(new Rectangle());
            form.WindowState = FormWindowState.Maximized;
            // Only an OK result replaces discernArea; a cancelled pick keeps the previous area.
            if (form.ShowDialog() == DialogResult.OK)
            {
                this.discernArea = form.Area;
                lab2Area.Visible = true;
            }
            form.Dispose();
            main.Show();
            this.Show();
        }

        /// <summary>
        /// Opens the picker on the stored area for viewing only, since its result is ignored.
        /// </summary>
        private void lab2Area_Click(object sender, EventArgs e)
        {
            this.Hide();
            main.Hide();
            FormArea form = new FormArea(discernArea);
            form.ShowDialog();
            form.Dispose();
            main.Show();
            this.Show();
        }

        private void txt2Keys_KeyDown(object sender, KeyEventArgs e)
        {
            // The box is read-only, so its text comes only from this handler. Digit keys on the
            // main row and on the number pad leave it unchanged.
            int keyValue = e.KeyValue;
            if ((keyValue >= 48 && keyValue <= 57))
            {
                return;
            }
            else if ((keyValue >= 96 && keyValue <= 105))
            {
                return;
            }
            else if (keyValue == 8)
            {
                // Backspace clears the whole hotkey rather than one character.
                txt2Keys.Clear();
                return;
            }
            else
            {
                if (chk2Key.Checked)
                {
                    string str = "";
                    // Each modifier check replaces the prefix instead of adding to it, so only one
                    // modifier is kept, with Shift winning over Alt and Alt over Ctrl. For
                    // example, Ctrl+Shift+F gives "Shift+F".
                    if (e.Control)
                    {
                        str = "Ctrl+";
                    }
                    if (e.Alt)
                    {
                        str = "Alt+";
                    }
                    if (e.Shift)
                    {
                        str = "Shift+";
                    }
                    // Modifier keys by themselves are not appended, so holding Ctrl alone leaves
                    // "Ctrl+", which the save check rejects.
                    if (!StringHelper.IsContains(e.KeyCode.ToString(), false, new[] { "Alt", "Shift", "Control", "Win", "Ctrl", "Menu" }))
                    {
                        str += e.KeyCode.ToString();
                    }
                    txt2Keys.Text = str;
                }
                else
                {
                    // With hotkeys turned off, any other key empties the box.
                    txt2Keys.Text = "";
                }
            }
        }

        private void btn2Save_Click(object sender, EventArgs e)
        {
            try
            {
                // The hotkey checks apply only when hotkeys are enabled: an empty value or one
                // ending in "+" is refused.
                if ((TypeParse.IsNull(txt2Keys.Text) || txt2Keys.Text.EndsWith("+")) && chk2Key.Checked)
                {
                    MessageBox.Show("请输入正确的热键组合");
                    return;
                }
                // Auto recognition cannot be saved without an area of non-zero width.
                if (chk2Auto.Checked && discernArea.Width == 0)
                {
                    MessageBox.Show("请先设置区域");
                    return;
                }
                if (chk2Run.Checked)
                {
                    // The registry value is the executable path, written only if it is missing.
                    if (key == null)
                    {
                        MessageBox.Show("无法设置开机自动启动，请以管理员身份运行");
                        return;
                    }
                    // An existing Run value is left as it is, even if it points at a different
                    // path.
                    if (!IsExsitValue())
                        key.SetValue(Application.ProductName, Application.ExecutablePath);   //Application.ExecutablePath得到exe文件的路径
                }
                else
                {
                    // When the key is null, IsExsitValue returns false, so this branch never
                    // touches the key.
                    if (IsExsitValue())
                    {
                        key.DeleteValue(Application.ProductName, false);       //移除指定的值
                    }
                }
                // These run only after the registry step succeeds. An exception after that step
                // leaves the registry changed but the settings unsaved, with an error message
                // shown.
                Config.Setting.AutoLogin = chk2SetAutoLogin.Checked;
                Config.Setting.PrintReceipt = chk2Print.Checked;
                Config.Setting.ShowMinForm = chk2Form.Checked;
                Config.Setting.ShortKeyValue = txt2Keys.Text;
                Config.Setting.UserShortKey = chk2Key.Checked;
                Config.Setting.UserPlugins = chk2Plugin.Checked;

                //自动发现配置
                Config.Setting.DiscernArea = discernArea;
                Config.Setting.AutoDiscern = chk2Auto.Checked;
                // The box limits the value to 1 to 10 seconds.
                Config.Setting.ShowTime = TypeParse.ToInt(nud2Time.Value, 0);

                Config.Setting.SaveSetting();
                // Setting OK closes the form after a successful save.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;

        
            }
            catch (Exception ex)
            {
                Log.Info(ex, "btnSave_Click");
                MessageBox.Show("保存设置失败：" + ex.Message);
            }
        }

        private void btn2Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void BindData()
        {
            // Replaces Config.RunList with the stored list, which btn4Submit_Click and the grid
            // handlers then edit.
            Config.RunList = RunModel.GetSetting();
            // Projects to columns Name, Sort, Timer, type and Step for binding. Type 0 shows as a
            // mouse click and anything else as a key action; Step 1 shows as after a successful
            // payment and anything else as before the plugin opens.
            dgv4Data.DataSource = TypeParse.ToDataTable(Config.RunList.Select(p => new { p.Name, p.Sort, p.Timer, type = p.Type == 0 ? "鼠标点击" : "按键操作", Step = p.Step == 1 ? "收款成功之后" : "插件调出之前" }));
            // Clears the row that binding selects automatically, so no row looks picked.
            dgv4Data.ClearSelection();
        }

        /// <summary>
        /// Works the same way as btn2Area_Click, but fills currentArea for the automation entry.
        /// </summary>
        private void btn4MouseArea_Click(object sender, EventArgs e)
        {
            this.Hide();
            main.Hide();
            Thread.Sleep(300);
            FormArea form = new FormArea(new Rectangle());
            form.WindowState = FormWindowState.Maximized;
            if (form.ShowDialog() == DialogResult.OK)
            {
                this.currentArea = form.Area;
                lab4MouseArea.Visible = true;
            }
            form.Dispose();
            main.Show();
            this.Show();
        }

        private void lab4MouseArea_Click(object sender, EventArgs e)
        {
            this.Hide();
            main.Hide();
            FormArea form = new FormArea(this.currentArea);
            form.ShowDialog();
            form.Dispose();
            main.Show();
            this.Show();
        }

        private void rb4_type1_CheckedChanged(object sender, EventArgs e)
        {
            ShowSetUI();
        }

        private void rb4_type2_CheckedChanged(object sender, EventArgs e)
        {
            ShowSetUI();
        }

        /// <summary>
        /// Because the box is read-only, accepted characters are appended by hand. Only 0-9, a-z
        /// and A-Z are kept; typing "a" then "1" gives "a1", and every other key is swallowed.
        /// </summary>
        private void txt4Key_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= 48 && e.KeyChar <= 57) || (e.KeyChar >= 97 && e.KeyChar <= 122) || (e.KeyChar >= 65 && e.KeyChar <= 90))
            {
                txt4Key.AppendText(e.KeyChar.ToString());
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void btn4Submit_Click(object sender, EventArgs e)
        {
            try
            {
                RunModel m = new RunModel();
                // An empty currentName means add mode; otherwise the entry named currentName is
                // replaced.
                if (TypeParse.IsNull(currentName))
                {
                    if (TypeParse.IsNull(txt4Name.Text.Trim()))
                    {
                        txt4Name.Focus();
                        MessageBox.Show("请填写操作名称");
                        return;
                    }
                    else if (Config.RunList.Find(p => p.Name == txt4Name.Text.Trim()) != null)
                    {
                        txt4Name.Focus();
                        MessageBox.Show("操作名称重复");
                        return;
                    }
                    else if (this.currentArea.Width == 0 && rb4_type1.Checked)
                    {
                        btn4MouseArea.Focus();
                        MessageBox.Show("请先设置区域");
                        return;
                    }
                    m.Name = txt4Name.Text.Trim();
                    m.Step = rb4_step1.Checked ? 0 : 1;
                    m.Type = rb4_type1.Checked ? 0 : 1;
                    m.Sort = TypeParse.ToInt(num4Sort.Value, 0);
                    m.Timer = TypeParse.ToInt(num4Timer.Value, 0);
                    m.MouseArea = this.currentArea;
                    m.KeysValue = txt4Key.Text.Trim();
                    Config.RunList.Add(m);
                    // After an add, the form resets, ready for the next new entry.
                    this.btn4Reset_Click(null, null);
                }
                else
                {
                    int index = Config.RunList.FindIndex(p => p.Name == currentName);
                    if (index < 0)
                    {
                        // The entry being edited is gone, for example after it was deleted from
                        // the grid, so the form drops back to add mode.
                        this.btn4Reset_Click(null, null);
                        MessageBox.Show("此操作不存在，请点击下方列表'修改',重新保存。");
                        return;
                    }
                    if (TypeParse.IsNull(txt4Name.Text.Trim()))
                    {
                        txt4Name.Focus();
                        MessageBox.Show("请填写操作名称");
                        return;
                    }
                    else if (Config.RunList.Any(p => p.Name == txt4Name.Text.Trim() && p.Name != currentName))
                    {
                        txt4Name.Focus();
                        MessageBox.Show("操作名称重复");
                        return;
                    }
                    // Tracking the new name keeps later saves aimed at the renamed entry. The
                    // entry is rebuilt entirely from the form.
                    currentName = m.Name = txt4Name.Text.Trim();
                    m.Step = rb4_step1.Checked ? 0 : 1;
                    m.Type = rb4_type1.Checked ? 0 : 1;
                    m.Sort = TypeParse.ToInt(num4Sort.Value, 0);
                    m.Timer = TypeParse.ToInt(num4Timer.Value, 0);
                    m.MouseArea = this.currentArea;
                    m.KeysValue = txt4Key.Text.Trim();
                    Config.RunList[index] = m;
                }
                // Saves the whole list, and the rebind then reloads it from storage.
                RunModel.SaveSetting(Config.RunList);
                BindData();
            }
            catch (Exception ex)
            {
                // Failures are only logged, so the user sees no message.
                Log.Info(ex, ex.ToString());
            }
        }

        private void btn4Reset_Click(object sender, EventArgs e)
        {
            // Restores the designer defaults: sort and wait time 1, step after success, and type
            // mouse click.
            num4Sort.Value = num4Timer.Value = 1;
            txt4Name.Clear();
            txt4Key.Clear();
            rb4_step2.Checked = true;
            rb4_type1.Checked = true;
            this.currentArea = new Rectangle();
            // Clearing the name stops any edit in progress. The explicit ShowSetUI then hides the
            // area link for the emptied area, because the radio event may have fired before
            // currentArea was reset.
            this.currentName = "";
            ShowSetUI();
        }

        private void dgv4Data_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int rowIndex = e.RowIndex;
                int colIndex = e.ColumnIndex;
                // Header cells report index -1 and are ignored.
                if (rowIndex < 0 || colIndex < 0)
                {
                    return;
                }
                // Column 0 is bound to Name, which identifies the entry in Config.RunList.
                string name = dgv4Data.Rows[rowIndex].Cells[0].Value.ToString();
                switch (colIndex)
                {
                    // Column 5 is colEdit and column 6 is colDelete, matching their order in the
                    // grid.
                    case 5://修改
                        RunModel m = Config.RunList.FirstOrDefault(p => p.Name == name);
                        if (m == null)
                        {
                            MessageBox.Show("此数据不存在");
                            BindData();
                            break;
                        }

                        // A stored value outside the box's range makes this assignment throw, and
                        // the catch below only logs it.
                        num4Sort.Value = m.Sort;
                        num4Timer.Value = m.Timer;
                        txt4Name.Text = m.Name;
                        txt4Key.Text = m.KeysValue;
                        if (m.Step == 0)//插件调出之前
                        {
                            rb4_step1.Checked = true;
                        }
                        else
                        {
                            rb4_step2.Checked = true;
                        }
                        if (m.Type == 0)//鼠标点击
                        {
                            rb4_type1.Checked = true;
                        }
                        else
                        {
                            rb4_type2.Checked = true;
                        }
                        // Setting currentName puts btn4Submit_Click into replace mode for this
                        // entry.
                        this.currentArea = m.MouseArea;
                        currentName = m.Name;
                        ShowSetUI();
                        break;
                    case 6://删除

                        // The default button is No. Deleting the entry being edited leaves
                        // currentName pointing at nothing until the next submit resets it.
                        if (MessageBox.Show(this, "是否删除", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            RunModel mo = Config.RunList.FirstOrDefault(p => p.Name == name);
                            if (mo == null)
                            {
                                MessageBox.Show("此数据不存在");
                                BindData();
                                break;
                            }
                            Config.RunList.Remove(mo);
                            RunModel.SaveSetting(Config.RunList);
                            BindData();
                        }

                        break;
                }
            }
            catch (Exception ex)
            {
                Log.Info(ex, "");
            }
        }

        /// <summary>
        /// Centers the text and stripes the rows: row 0 is light grey, row 1 white, and so on.
        /// </summary>
        private void dgv4Data_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (dgv4Data.Rows.Count > 0)
            {
                for (int i = 0; i < dgv4Data.Rows.Count; i++)
                {
                    dgv4Data.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dgv4Data.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    if (i % 2 == 0)
                    {
                        dgv4Data.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(242, 242, 242);
                    }
                    else
                    {
                        dgv4Data.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                }
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            FormHint form = new FormHint();
            try
            {
                string pwd = txt6Pwd.Text.Trim();
                string nPwd = txt6New.Text.Trim();
                string rePwd = txt6Repeat.Text.Trim();
                // Each empty field just gets focus, with no message.
                if (TypeParse.IsNull(pwd))
                {
                    txt6Pwd.Focus();
                    return;
                }
                if (TypeParse.IsNull(nPwd))
                {
                    txt6New.Focus();
                    return;
                }
                if (TypeParse.IsNull(rePwd))
                {
                    txt6Repeat.Focus();
                    return;
                }
                if (nPwd != rePwd)
                {
                    form.ShowTip(this, "两次密码输入不一致", "修改密码提示", 0, 2);
                    return;
                }
                // With no handler attached, this call throws and the exception is only logged. The
                // reply is read as JSON with Result and Error fields.
                string r = this.ev_updatePwd(pwd, nPwd);
                if (r != null && r.Length > 1)
                {
                    // A Result of "0" shows Error with last argument 1, and anything else with 2.
                    // Both branches clear the three fields.
                    if (JsonHelper.GetJsonResult(r, "Result") == "0")
                    {
                        form.ShowTip(this, JsonHelper.GetJsonResult(r, "Error"), "修改密码提示", 0, 1);
                        txt6Pwd.Text = "";
                        txt6New.Text = "";
                        txt6Repeat.Text = "";
                        txt6Pwd.Select();
                    }
                    else
                    {
                        txt6Pwd.Text = "";
                        txt6New.Text = "";
                        txt6Repeat.Text = "";
                        txt6Pwd.Select();
                        form.ShowTip(this, JsonHelper.GetJsonResult(r, "Error"), "修改密码提示", 0, 2);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Info(ex, "");
            }
        }

        private void btn6CancelModPwd_Click(object sender, EventArgs e)
        {
            txt6Pwd.Text = "";
            txt6New.Text = "";
            txt6Repeat.Text = "";

            txt6Pwd.Select();
            this.DialogResult = DialogResult.Cancel;
        }

        private void btn6ModRefundPwd_Click(object sender, EventArgs e)
        {
            FormHint form = new FormHint();
            try
            {

                string pwd = txt6OldRefundPwd.Text.Trim();
                string nPwd = txt6NewRefundPwd.Text.Trim();
                string rePwd = txt6ReRefundPwd.Text.Trim();
                if (TypeParse.IsNull(pwd))
                {
                    txt6OldRefundPwd.Focus();
                    return;
                }
                if (TypeParse.IsNull(nPwd))
                {
                    txt6NewRefundPwd.Focus();
                    return;
                }
                if (TypeParse.IsNull(rePwd))
                {
                    txt6ReRefundPwd.Focus();
                    return;
                }
                if (nPwd != rePwd)
                {
                    form.ShowTip(this, "两次密码输入不一致", "修改密码提示", 0, 2);
                    return;
                }
                // The refund handler returns a code and a message, and replies with fewer than two
                // items show nothing.
                string[] r = this.ev_updateRefundPwd(pwd, nPwd);
                if (r != null && r.Length > 1)
                {
                    string R = r[0];
                    string e2 = r[1];
                    // Only a "0" code clears the fields; otherwise the typed values remain for
                    // retry.
                    if (R == "0")
                    {
                        form.ShowTip(this, e2, "修改密码提示", 0, 1);
                        txt6OldRefundPwd.Text = "";
                        txt6NewRefundPwd.Text = "";
                        txt6ReRefundPwd.Text = "";
                        txt6OldRefundPwd.Select();
                    }
                    else
                    {
                        form.ShowTip(this, e2, "修改密码提示", 0, 2);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Info(ex, "");
            }
        }

        /// <summary>
        /// Clears the refund fields, then closes the form as cancelled.
        /// </summary>
        private void btn6CancelModRefundPwd_Click(object sender, EventArgs e)
        {
            txt6OldRefundPwd.Text = "";
            txt6NewRefundPwd.Text = "";
            txt6ReRefundPwd.Text = "";

            txt6OldRefundPwd.Select();
            this.DialogResult = DialogResult.Cancel;
        }

        private void GetVersionInfo()
        {

        }

        private void linkLab7SiteUrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }
        private void wpButton1_Click(object sender, EventArgs e)
        {
            var ip = txtIp.Text.Trim();
            var port = txtPort.Text.Trim();
            // The address and port are not checked for format before saving.
            if (MessageBox.Show($"确定要设置内网，内网地址改为{ip}，端口改为{port}吗？\r\n\r\n若地址填写错误将导致程序无法使用！", "确定修改", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                //取得只包含控制台应用程序的配置文件的 Configuration 对象
                var config = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
                // Only existing keys are updated; if either is missing, nothing is written and a
                // red failure note appears instead.
                if (config.AppSettings.Settings["hostIPMiddleware"] != null && config.AppSettings.Settings["portMiddleware"] != null)
                {
                    config.AppSettings.Settings["hostIPMiddleware"].Value = ip;
                    config.AppSettings.Settings["portMiddleware"].Value = port;
                    //对 Configuration 对象进行了更改后，调用 Save 方法，
                    //以保存修改后的配置文件。
                    config.Save(ConfigurationSaveMode.Modified);
                    // The new address takes effect through the restart, because the rest of the
                    // app reads appSettings.
                    Application.Restart();
                }
                else
                {
                    Log.Error("设置中间件失败，配置文件未设置hostIPMiddleware或portMiddleware");
                    labResult.Text = "内网设置失败";
                    labResult.ForeColor = Color.Red;
                }
            }
        }
        private void btnClearCache_Click_1(object sender, EventArgs e)
        {
            if (MessageBox.Show("确认下次启动收银台时重新获取资源文件吗？", "确定", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // An AgentsID that is missing or not a number is written as 0.
                int agentsId = TypeParse.ToInt(WebConfigHelper.GetConfig("AgentsID"), 0);
                // The file is rewritten under the user's AppData with the id as plain decimal
                // text.
                string appDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\AgentsID.Key";
                if (File.Exists(appDataPath))
                    File.Delete(appDataPath);

                FileStream fsw = new FileStream(appDataPath, FileMode.Create);
                StreamWriter sw = new StreamWriter(fsw);
                sw.Write(agentsId);
                sw.Flush();
                sw.Close();
                fsw.Close();

                //取得只包含控制台应用程序的配置文件的 Configuration 对象
                System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
                // The IsReGetResource flag is set to "1" only when the key already exists.
                if (config.AppSettings.Settings["IsReGetResource"] != null)
                {
                    config.AppSettings.Settings["IsReGetResource"].Value = "1";
                    //对 Configuration 对象进行了更改后，调用 Save 方法，
                    //以保存修改后的配置文件。
                    config.Save(ConfigurationSaveMode.Modified);
                }
                else
                {
                    labResult.Text = "刷新失败";
                }

                // The restart happens even when the flag could not be set, so the failure note is
                // barely visible.
                Application.Restart();

            }
        }
    }
}
