/*
 * Borderless overlay that covers an owner form and plays an animated GIF, taken from the
 * assembly's embedded resources, in its centre. PaleGreen is both the background and the
 * transparency key, so only the image shows. ImageAnimator calls OnImageAnimate on each frame
 * change, which invalidates the form so the paint handler advances and draws the current frame.
 * Dispose stops the animation before freeing the image.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace BankPay
{
    /// <summary>
    /// 弹出提示窗口 
    /// </summary>
    public class FormLoading : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Loaded at field initialisation, before the constructor body runs.
        /// </summary>
        System.Drawing.Image img = System.Drawing.Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("BankPay.Resources.loading.gif"));

        public FormLoading()
        {
            BackColor = System.Drawing.Color.PaleGreen;
            //设置窗体透明颜色,所以用FormBorderStyle.None 属性去掉窗体边框
            this.TransparencyKey = System.Drawing.Color.PaleGreen;
            InitializeComponent();
        }


        /// <summary>
        /// 弹出提示窗口
        /// </summary>
        /// <param name="form">父窗口</param>
        public void Loading(WP_Control.WPForm form)
        {
            this.Owner = form;
            this.DesktopLocation = form.DesktopLocation;
            // Replaces the designer's 500x500 size with the owner's size.
            this.Size = form.Size;
            ImageAnimator.Animate(img, new EventHandler(this.OnImageAnimate));
            // Show is non-modal, so the caller keeps running while the overlay is displayed.
            this.Show();
        }

        private void OnImageAnimate(Object sender, EventArgs e)
        {
            //重绘
            this.Invalidate();
        }


        private void FormLoading_Paint(object sender, PaintEventArgs e)
        {
            ImageAnimator.UpdateFrames(img);
            // Centres the frame; for example, a 100x100 image on an 800x600 form is drawn at
            // (350,250).
            int X = (this.Width - img.Width) / 2;
            int Y = (this.Height - img.Height) / 2;
            e.Graphics.DrawImage(img
                            , new Point(X, Y)
                            );
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && img != null)
            {
                ImageAnimator.StopAnimate(img, new EventHandler(this.OnImageAnimate));
                img.Dispose();
                // Set to null so that a second Dispose skips this block.
                img = null;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormLoading
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(500, 500);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormLoading";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "waiting";
            this.TopMost = true;
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormLoading_Paint);
            this.ResumeLayout(false);
        }
    }
}
