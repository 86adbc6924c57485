/*
 * Provides static GDI+ image helpers. GetThumbnail scales or crops an image to a requested size,
 * and TwistImage shifts pixels along a sine wave. CreateVerificationImage draws a text code with
 * randomly chosen fonts, colours, lines and dots, passes the result through TwistImage, and adds a
 * border. GetThumbnail and TwistImage both dispose the image they are given and return a new
 * bitmap that the caller owns, so an input must not be used after the call.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace ALRITRA.ClassLibrary
{
    public sealed class DrawHelper
    {
        #region 图片缩略图
        /// <summary>
        /// 图片缩略图 
        /// </summary>
        /// <param name="image">缩略图对象</param>
        /// <param name="width">缩略图宽度</param>
        /// <param name="height">缩略图高度</param>
        /// <param name="mode">指定缩略图缩放模式</param>
        /// <returns>缩略图</returns>
        public static Bitmap GetThumbnail(Image image, int width, int height, int mode)
        {
            // x, y, ow and oh describe the source rectangle to draw from. They start as the whole
            // image, and only Cut mode narrows them.
            int x = 0;
            int y = 0;
            int ow = image.Width;
            int oh = image.Height;
            switch (mode)
            {
                case 0:
                    //HW模式,指定高宽缩放（可能变形）                
                    break;
                // Height follows the source aspect with integer division, so a 400x200 image at
                // width 100 gets height 200*100/400 = 50.
                case 1:
                    //W模式,指定宽，高按比例
                    height = image.Height * width / image.Width;
                    break;
                // A 400x200 image at height 50 gets width 400*50/200 = 100.
                case 2:
                    //H模式,指定高，宽按比例
                    width = image.Width * height / image.Height;
                    break;
                // Crops the centre to the target aspect, then scales. For a 400x200 source and a
                // 100x100 target, the source ratio 2 exceeds 1, so oh = 200, ow = 200*100/100 =
                // 200 and x = (400-200)/2 = 100. The middle 200x200 square is then drawn into
                // 100x100.
                case 3:
                    //Cut模式,指定高宽裁减（不变形）                
                    if ((double)image.Width / (double)image.Height > (double)width / (double)height)
                    {
                        oh = image.Height;
                        ow = image.Height * width / height;
                        y = 0;
                        x = (image.Width - ow) / 2;
                    }
                    else
                    {
                        ow = image.Width;
                        oh = image.Width * height / width;
                        x = 0;
                        y = (image.Height - oh) / 2;
                    }
                    break;
                // Any other mode value behaves like mode 0 and stretches the whole image to width
                // x height.
                default:
                    break;
            }
            try
            {
                //新建一个bmp图片 
                Bitmap image2 = new Bitmap(width, height);
                // If drawing fails, the new bitmap is disposed here, since it will never reach the
                // caller.
                try
                {
                    //新建一个画板 
                    using (Graphics g = Graphics.FromImage(image2))
                    {
                        //设置高质量插值法 
                        g.InterpolationMode = InterpolationMode.High;
                        //设置高质量,低速度呈现平滑程度 
                        g.SmoothingMode = SmoothingMode.HighQuality;
                        //清空画布并以透明背景色填充 
                        g.Clear(Color.Transparent);
                        g.DrawImage(image, new Rectangle(0, 0, width, height), new Rectangle(x, y, ow, oh), GraphicsUnit.Pixel);
                    }

                    return image2;
                }
                catch
                {
                    image2.Dispose();
                    throw;
                }
            } catch
            {
                throw;
            } finally
            { 
                // The input image is disposed on every path, success or failure.
                image.Dispose();
            }
        }
        #endregion

        #region 扭曲图片

        /// <summary>
        /// 扭曲图片
        /// </summary>
        /// <param name="bitmap">原图</param>
        /// <param name="vertical">是否为垂直方向</param>
        /// <param name="multiple">变形倍数</param>
        /// <param name="phase">相位</param>
        public static Bitmap TwistImage(Bitmap bitmap, bool vertical, double multiple, double phase)
        {
            //把360度分成的等份份数
            double dPhase = Math.PI * 2;
            ////生成画板
            Bitmap destBmp = new Bitmap(bitmap.Width, bitmap.Height);
            // This graphics object only paints the canvas white, so any destination pixel that no
            // source pixel lands on stays white.
            Graphics g = Graphics.FromImage(destBmp);
            //用白色填充画布
            g.Clear(Color.White);
            g.Dispose();
            //竖直方向上扭曲
            double dBaseAxisLen = vertical ? (double)destBmp.Height : (double)destBmp.Width;
            //水平方向上扭曲
            for (int i = 0; i < destBmp.Width; i++)
            {
                // Each source pixel (i, j) is copied to a position offset by (int)(sin(angle) *
                // multiple): along x when vertical, along y otherwise. The angle covers one full
                // sine cycle across the base axis, plus phase. With height 40, phase 0, multiple 3
                // and vertical mode, row 10 gets an angle of 2π·10/40 = π/2 and a sine of 1, so
                // (i, 10) lands at (i+3, 10).
                for (int j = 0; j < destBmp.Height; j++)
                {
                    double dx = 0;
                    ///求出偏长
                    dx = vertical ? (dPhase * j) / dBaseAxisLen : (dPhase * i) / dBaseAxisLen;
                    ///加上相位
                    dx += phase;
                    double dy = Math.Sin(dx);
                    ///取出当前点的颜色
                    int nOldX = 0, nOldY = 0;
                    //根据dy的值计算ｘ
                    nOldX = vertical ? i + (int)(dy * multiple) : i;
                    nOldY = vertical ? j : j + (int)(dy * multiple);
                    Color color = bitmap.GetPixel(i, j);
                    // Pixels shifted past an edge are dropped rather than wrapped.
                    if (nOldX >= 0 && nOldX < destBmp.Width && nOldY >= 0 && nOldY < destBmp.Height)
                    {
                        destBmp.SetPixel(nOldX, nOldY, color);
                    }
                }
            }
            // The source bitmap is disposed, and the caller receives only destBmp.
            bitmap.Dispose();
            return destBmp;
        }
        #endregion

        #region 创建验证图片
        /// <summary>
        /// 创建验证图片
        /// </summary>
        /// <param name="code">图片显示文本文字</param>
        /// <param name="width">图片宽度</param>
        /// <param name="height">图片高度</param>
        /// <returns>进行了变换后的图片</returns>
        public static Bitmap CreateVerificationImage(string code, int width, int height)
        {
            // width is the space for each character, so the image is code.Length times width wide.
            // An empty code gives zero width, which Bitmap rejects.
            int iwidth = code.Length * width;
            //创建图片背景    
            Bitmap image = new Bitmap(iwidth, height);
            Graphics g = Graphics.FromImage(image);
            //生成随机生成器      
            RandomHelper r = new RandomHelper();
            //字体
            Font[] fonts = new Font[8]{
                new Font("Georgia",r.GetRandomInt(width-5,width-2),FontStyle.Regular), 
                new Font("Arial",r.GetRandomInt(width-5,width-2),FontStyle.Regular), 
                new Font("Comic Sans MS",r.GetRandomInt(width-5,width-2),FontStyle.Regular), 
                new Font("Times New Roman",r.GetRandomInt(width-5,width-2),FontStyle.Regular), 
                new Font("Georgia",r.GetRandomInt(width-5,width-2),FontStyle.Bold), 
                new Font("Arial",r.GetRandomInt(width-5,width-2),FontStyle.Bold), 
                new Font("Comic Sans MS",r.GetRandomInt(width-5,width-2),FontStyle.Bold), 
                new Font("Times New Roman",r.GetRandomInt(width-5,width-2),FontStyle.Bold)
            };
            g.Clear(Color.White);//清除画面，填充背景      
            //画两条干扰线        
            for (int i = 0; i < 2; i++)
            {
                int x1 = r.GetRandomInt(image.Width - 1);
                int x2 = r.GetRandomInt(image.Width - 1);         
                int y1 = r.GetRandomInt(image.Height - 1);
                int y2 = r.GetRandomInt(image.Height - 1);
                using (Pen pen = new Pen(Color.Silver)) g.DrawLine(pen, x1, y1, x2, y2);
            }
            // nx starts at minus width. Each character first adds a random step requested with
            // bounds width - 3 and width - 1, which spaces the characters roughly one width apart
            // from the left edge.
            int nx = -width;
            int ny = 0;
            //画文字     
            for (int i = 0; i < code.Length; i++)        
            {
                nx += r.GetRandomInt(width - 3, width-1);         
                // Each character also gets a small random vertical offset, a random brush colour
                // and a font picked from the array.
                ny = r.GetRandomInt(-1, 2);         
                string cstr = code.Substring(i, 1);         
                Brush brush = new SolidBrush(r.GetRandomColor());         
                Point point = new Point(nx, ny);         
                g.DrawString(cstr, fonts[r.GetRandomInt(fonts.Length)], brush, point);     
                brush.Dispose();
            }         
            //画图片的前景干扰点        
            for (int i = 0; i < 10; i++)         
            {
                int x = r.GetRandomInt(image.Width - 1); 
                int y = r.GetRandomInt(image.Height - 1);
                image.SetPixel(x, y, Color.FromArgb(r.GetRandomInt(0, 255), r.GetRandomInt(0, 255), r.GetRandomInt(0, 255)));
            }
            g.Dispose();
            // The fonts and the graphics object are released before twisting, which works on
            // pixels alone.
            foreach (Font font in fonts) font.Dispose();
            // TwistImage disposes image and returns a new bitmap. The border is drawn afterwards
            // so that it stays straight.
            Bitmap destBmp = DrawHelper.TwistImage(image, true, r.GetRandomInt(2, 5), r.GetRandomInt(4, 6));      
            //画图框线      
            Graphics gra = Graphics.FromImage(destBmp);      
            using (Pen border = new Pen(Color.LightGray, 1)) gra.DrawRectangle(border, 0, 0, iwidth - 1, height - 1);
            gra.Dispose();
            return destBmp;
        }
        #endregion
    }
}
