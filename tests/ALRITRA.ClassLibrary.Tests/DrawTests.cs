using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Xunit;

namespace ALRITRA.ClassLibrary.Tests
{
    /// <summary>Job 2: verification-code image, thumbnail and twist (DrawHelper), saved as PNG.</summary>
    public class DrawTests
    {
        private static readonly string Dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "alritra-draw")).FullName;

        private static int CountDark(Bitmap bmp)
        {
            int n = 0;
            for (int x = 1; x < bmp.Width - 1; x++)
                for (int y = 1; y < bmp.Height - 1; y++)
                    if (bmp.GetPixel(x, y).GetBrightness() < 0.6f) n++;
            return n;
        }

        [Fact]
        public void DrawsVerificationImageAndThumbnail()
        {
            string code = Path.Combine(Dir, "code.png");
            using (Bitmap bmp = DrawHelper.CreateVerificationImage("A7k9", 20, 30))
            {
                Assert.Equal(new Size(80, 30), bmp.Size);
                Assert.True(CountDark(bmp) > 40);
                bmp.Save(code, ImageFormat.Png);
            }
            using (Bitmap thumb = DrawHelper.GetThumbnail(Image.FromFile(code), 40, 0, 1))
            {
                Assert.Equal(new Size(40, 15), thumb.Size);
                thumb.Save(Path.Combine(Dir, "thumb.png"), ImageFormat.Png);
            }
        }

        [Fact]
        public void ThumbnailModesKeepRatioOrCutTheCentre()
        {
            Bitmap src = new Bitmap(300, 100);
            using (Graphics g = Graphics.FromImage(src))
            {
                g.FillRectangle(Brushes.Red, 0, 0, 100, 100);
                g.FillRectangle(Brushes.Lime, 100, 0, 100, 100);
                g.FillRectangle(Brushes.Blue, 200, 0, 100, 100);
            }
            using (Bitmap h = DrawHelper.GetThumbnail((Bitmap)src.Clone(), 0, 50, 2))
                Assert.Equal(new Size(150, 50), h.Size);
            using (Bitmap cut = DrawHelper.GetThumbnail(src, 20, 20, 3))
            {
                Assert.Equal(new Size(20, 20), cut.Size);
                foreach (Point p in new[] { new Point(2, 2), new Point(17, 17) })
                    Assert.Equal(Color.Lime.ToArgb(), cut.GetPixel(p.X, p.Y).ToArgb());
            }
        }

        [Fact]
        public void TwistShiftsColumnsByTheSine()
        {
            Bitmap src = new Bitmap(40, 20);
            using (Graphics g = Graphics.FromImage(src))
            {
                g.Clear(Color.White);
                g.FillRectangle(Brushes.Black, 20, 0, 1, 20);
            }
            // A vertical twist moves each row sideways by multiple * sin(2*pi*row/height + phase).
            using (Bitmap twisted = DrawHelper.TwistImage(src, true, 4, 0))
            {
                Assert.Equal(Color.Black.ToArgb(), twisted.GetPixel(20, 0).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), twisted.GetPixel(24, 5).ToArgb());
                Assert.Equal(Color.White.ToArgb(), twisted.GetPixel(20, 5).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), twisted.GetPixel(16, 15).ToArgb());
            }
        }
    }
}
