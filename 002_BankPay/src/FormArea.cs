/*
 * A full-screen, borderless, topmost form that shows a snapshot of the primary screen and lets the
 * user drag out a rectangle with the left mouse button. It returns that rectangle in Area with
 * DialogResult OK, or returns Cancel on a right click. When the form is built with a rectangle of
 * nonzero width, dragging is disabled, and the form only outlines that rectangle in red until a
 * left-button release. MouseDown records the start point, MouseMove only invalidates, Paint draws
 * the rubber band, and MouseUp stores the normalized rectangle.
 */
namespace BankPay
{
    using SelveNo.Tools;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormArea : Form
    {
        private int startx;
        private bool draw;
        private int starty;
        /// <summary>
        /// A width of 0 means no selection yet, and every mouse handler checks this to decide
        /// whether dragging is allowed, so a passed rectangle with zero width but nonzero height
        /// counts as none.
        /// </summary>
        public Rectangle Area;
        private System.ComponentModel.IContainer components;

        public FormArea(Rectangle p_rect = new Rectangle())
        {
            this.Area = p_rect;
            try
            {
                this.InitializeComponent();
                this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
                // The screenshot is taken in the constructor, before the form is shown, so it
                // captures what lies beneath. On failure the error is logged and the form has no
                // background.
                Bitmap myImage = new Bitmap(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height);
                using (Graphics g = Graphics.FromImage(myImage))
                {
                    g.CopyFromScreen(0, 0, 0, 0, new Size(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height));
                }
                base.BackgroundImage = myImage;
            }
            catch (Exception ex)
            {
                Log.Info(ex, "");
            }
        }

        private void FormArea_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
        }

        private void FormArea_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e.Button == MouseButtons.Left) && (this.Area.Width == 0))
            {
                this.startx = e.X;
                this.starty = e.Y;
                this.draw = true;
            }
        }

        private void FormArea_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    if (this.Area.Width == 0)
                    {
                        this.draw = false;
                        // Normalizes the drag so the start becomes the top-left corner. For
                        // example, a start at (100,50) released at (40,80) gives width 60, height
                        // 30 and Area (40,50,60,30). A click without dragging yields a zero-size
                        // Area and still returns OK.
                        int width = Math.Abs(this.startx - e.X);
                        int height = Math.Abs(this.starty - e.Y);
                        if (this.startx > e.X)
                        {
                            this.startx = e.X;
                        }
                        if (this.starty > e.Y)
                        {
                            this.starty = e.Y;
                        }
                        this.Area = new Rectangle(this.startx, this.starty, width, height);
                    }
                    base.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                Log.Info(ex, "");
            }
        }

        private void FormArea_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (((e.Button == MouseButtons.Left) && this.draw) && (this.Area.Width == 0))
                {
                    this.Invalidate();
                }
            }
            catch (Exception ex)
            {
                Log.Info(ex, "");
            }
        }

        private void FormArea_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            if (this.Area.Width > 0)
            {
                g.DrawRectangle(Pens.Red, this.Area);
            }
            if (this.draw)
            {
                // Uses the live cursor position rather than the event arguments, with the same
                // min/abs normalization as MouseUp, so the outline follows the cursor on every
                // invalidate.
                int width = Math.Abs(Control.MousePosition.X - this.startx);
                int height = Math.Abs(Control.MousePosition.Y - this.starty);
                int tempx = this.startx;
                int tempy = this.starty;
                if (this.startx > Control.MousePosition.X)
                {
                    tempx = Control.MousePosition.X;
                }
                if (this.starty > Control.MousePosition.Y)
                {
                    tempy = Control.MousePosition.Y;
                }
                g.DrawRectangle(Pens.Red, tempx, tempy, width, height);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The screenshot bitmap is created by this form, so it is released here along with the
            // form.
            if (disposing && (base.BackgroundImage != null))
            {
                base.BackgroundImage.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            base.SuspendLayout();
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x11c, 0x106);
            base.FormBorderStyle = FormBorderStyle.None;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FormArea";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            this.Text = "区域设置";
            base.TopMost = true;
            base.WindowState = FormWindowState.Maximized;
            this.Paint += new PaintEventHandler(this.FormArea_Paint);
            base.MouseClick += new MouseEventHandler(this.FormArea_MouseClick);
            base.MouseDown += new MouseEventHandler(this.FormArea_MouseDown);
            base.MouseMove += new MouseEventHandler(this.FormArea_MouseMove);
            base.MouseUp += new MouseEventHandler(this.FormArea_MouseUp);
            base.ResumeLayout(false);
        }
    }
}
