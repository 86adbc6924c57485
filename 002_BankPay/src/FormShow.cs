/*
 * Shows a small, always-on-top, semi-transparent floating window that gives quick access to the
 * FormMain passed to its constructor. A double-click raises ev_pluginShow or brings back the main
 * form, depending on Config.Setting.UserPlugins. The context menu offers the same two actions,
 * plus hiding the window and exiting. The size is pinned to 60x60 at construction and on every
 * size change.
 */
namespace BankPay
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using WP_Control;

    public class FormShow : WPForm
    {
        private IContainer components;
        private ContextMenuStrip conMenuShow;
        private FormMain main;
        private ToolStripMenuItem mitemExit;
        private ToolStripMenuItem mitemForm;
        private ToolStripMenuItem mitemHide;
        private ToolStripMenuItem mitemPlugin;
        private ToolStripSeparator tolsepForm;
        private ToolStripSeparator tolsepOperate;

        public event de_pluginShow ev_pluginShow;

        /// <summary>
        /// InitializeComponent must run first, because it creates conMenuShow and sets the designer
        /// background that the image file may replace.
        /// </summary>
        public FormShow(FormMain form)
        {
            this.main = form;
            this.InitializeComponent();
            if (File.Exists("./img/收银台图标.png"))
            {
                this.BackgroundImage = System.Drawing.Image.FromFile("./img/收银台图标.png");
            }
            Common.PutLogo(this);
            base.BackColor = Color.PaleGreen;
            // Pixels in the PaleGreen back colour become see-through, so only the icon image stays
            // visible.
            base.TransparencyKey = Color.PaleGreen;

            // A saved location of (0,0) counts as unset; on a 1920-wide working area the window
            // goes to (1620, 200).
            if (Config.Setting.ShowLocation == new Point(0, 0))
            {
                //位置从右边开始，距离上面边200，比较适合取景框
                base.DesktopLocation = new Point(Screen.PrimaryScreen.WorkingArea.Width - 300, 200); 

            }
            else
            {
                base.DesktopLocation = Config.Setting.ShowLocation;
            }
            this.SetFromSize();
            this.conMenuShow.Renderer = new WPContextMenuRenderer();
        }

        private void FormShow_DoubleClick(object sender, EventArgs e)
        {
            if (Config.Setting.UserPlugins)
            {
                // The handlers ignore sender and args, so nulls are enough here.
                this.mitemPlugin_Click(null, null);
            }
            else
            {
                this.mitemForm_Click(null, null);
            }
        }

        /// <summary>
        /// Any resize snaps the window back to 60x60.
        /// </summary>
        private void FormShow_SizeChanged(object sender, EventArgs e)
        {
            this.SetFromSize();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormShow));
            this.conMenuShow = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mitemForm = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemPlugin = new System.Windows.Forms.ToolStripMenuItem();
            this.tolsepForm = new System.Windows.Forms.ToolStripSeparator();
            this.mitemHide = new System.Windows.Forms.ToolStripMenuItem();
            this.tolsepOperate = new System.Windows.Forms.ToolStripSeparator();
            this.mitemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.conMenuShow.SuspendLayout();
            this.SuspendLayout();
            // 
            // conMenuShow
            // 
            this.conMenuShow.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitemForm,
            this.mitemPlugin,
            this.tolsepForm,
            this.mitemHide,
            this.tolsepOperate,
            this.mitemExit});
            this.conMenuShow.Name = "conMenuShow";
            this.conMenuShow.Size = new System.Drawing.Size(137, 104);
            // 
            // mitemForm
            // 
            this.mitemForm.Name = "mitemForm";
            this.mitemForm.Size = new System.Drawing.Size(136, 22);
            this.mitemForm.Text = "进入主程序";
            this.mitemForm.Click += new System.EventHandler(this.mitemForm_Click);
            // 
            // mitemPlugin
            // 
            this.mitemPlugin.Name = "mitemPlugin";
            this.mitemPlugin.Size = new System.Drawing.Size(136, 22);
            this.mitemPlugin.Text = "使用插件";
            this.mitemPlugin.Click += new System.EventHandler(this.mitemPlugin_Click);
            // 
            // tolsepForm
            // 
            this.tolsepForm.Name = "tolsepForm";
            this.tolsepForm.Size = new System.Drawing.Size(133, 6);
            // 
            // mitemHide
            // 
            this.mitemHide.Name = "mitemHide";
            this.mitemHide.Size = new System.Drawing.Size(136, 22);
            this.mitemHide.Text = "隐藏悬浮窗";
            this.mitemHide.Click += new System.EventHandler(this.mitemHide_Click);
            // 
            // tolsepOperate
            // 
            this.tolsepOperate.Name = "tolsepOperate";
            this.tolsepOperate.Size = new System.Drawing.Size(133, 6);
            // 
            // mitemExit
            // 
            this.mitemExit.Name = "mitemExit";
            this.mitemExit.Size = new System.Drawing.Size(136, 22);
            this.mitemExit.Text = "退出程序";
            this.mitemExit.Click += new System.EventHandler(this.mitemExit_Click);
            // 
            // FormShow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ClientSize = new System.Drawing.Size(50, 50);
            this.ContextMenuStrip = this.conMenuShow;
            this.Name = "FormShow";
            this.Opacity = 0.8;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "悬浮窗";
            this.TopMost = true;
            this.SizeChanged += new System.EventHandler(this.FormShow_SizeChanged);
            this.DoubleClick += new System.EventHandler(this.FormShow_DoubleClick);
            this.conMenuShow.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private void mitemExit_Click(object sender, EventArgs e)
        {
            // Button2 (No) is the default, so pressing Enter cancels the exit.
            if (MessageBox.Show(this, "确认退出收银系统吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                this.main.ApplicationExit();
            }
        }

        /// <summary>
        /// Only this window is hidden; the main form is restored, shown in the taskbar, activated
        /// and marked isActive.
        /// </summary>
        private void mitemForm_Click(object sender, EventArgs e)
        {
            base.Hide();
            this.main.Show();
            this.main.ShowInTaskbar = true;
            this.main.WindowState = FormWindowState.Normal;
            this.main.Activate();
            this.main.isActive = true;
        }

        private void mitemHide_Click(object sender, EventArgs e)
        {
            base.Hide();
        }

        private void mitemPlugin_Click(object sender, EventArgs e)
        {
            this.ev_pluginShow();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void SetFromSize()
        {
            base.Size = new Size(60, 60);
        }

        public delegate void de_pluginShow();
    }
}
