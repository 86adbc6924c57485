using System.Drawing;
using System.Windows.Forms;

namespace ALRITRA.ClassLibrary
{
    /// <summary>
    /// 控件外观：弧度和边框
    /// </summary>
    public class PaintControl
    {
        /// <summary>
        /// 设置控件弧度：切去下方两个角，各radian像素
        /// </summary>
        /// <param name="control">需要设置的控件</param>
        /// <param name="radian">弧度大小</param>
        public static void SetControlCircle(Control control, int radian)
        {
            int w = control.Width;
            int h = control.Height;

            Point[] pts = new Point[] { new Point(0, 0), new Point(w, 0), new Point(w, 0), new Point(w, h - radian),
                new Point(w - radian, h), new Point(radian, h), new Point(0, h - radian), new Point(0, 0) };
            System.Drawing.Drawing2D.GraphicsPath kGraphicsPath = new System.Drawing.Drawing2D.GraphicsPath();
            kGraphicsPath.AddPolygon(pts);
            control.Region = new System.Drawing.Region(kGraphicsPath);//设置窗体显示区域
            kGraphicsPath.Dispose();
        }

        /// <summary>
        /// 画控件的1像素边框
        /// </summary>
        public static void SetControlBorderColor(Control control, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, control.ClientRectangle, Color.FromArgb(204, 204, 204), ButtonBorderStyle.Solid);
        }
    }
}
