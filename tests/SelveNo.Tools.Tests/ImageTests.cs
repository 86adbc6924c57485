using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using SelveNo.Tools;
using Xunit;

namespace SelveNo.Tools.Tests
{
    public class ImageTests
    {
        private static void Save(string path, int w, int h, Func<int, Color> colorOfColumn)
        {
            using (Bitmap b = new Bitmap(w, h))
            {
                for (int x = 0; x < w; x++)
                    for (int y = 0; y < h; y++)
                        b.SetPixel(x, y, colorOfColumn(x));
                b.Save(path, ImageFormat.Png);
            }
        }

        private static Bitmap Load(string path)
        {
            using (Image img = Image.FromFile(path)) return new Bitmap(img);
        }

        private static bool IsRed(Color c) { return c.R > 200 && c.G < 60 && c.B < 60; }

        [Fact]
        public void ResizesCropsAndWatermarksImages()
        {
            string dir = "UploadFile/" + Guid.NewGuid().ToString("N") + "/", full = Constants.IMGPATH + dir;
            Directory.CreateDirectory(full);
            // 400x200: a green band on the left quarter, red elsewhere
            Save(full + "src.png", 400, 200, x => x < 100 ? Color.Lime : Color.Red);
            Save(full + "mark.png", 20, 20, x => Color.Blue);
            try
            {
                Assert.True(Utils.NarImage(dir + "src.png", dir + "nar.jpg", 200, 200, "水印"));
                using (Bitmap nar = Load(full + "nar.jpg"))
                {
                    Assert.Equal(new Size(200, 200), nar.Size);
                    Assert.True(nar.GetPixel(100, 10).GetBrightness() > 0.95f);
                    Assert.True(IsRed(nar.GetPixel(150, 100)));
                }
                Assert.False(Utils.NarImage(dir + "none.png", dir + "none.jpg", 200, 200, ""));
                // 300x200 (green left third) fitted into 400x100 keeps its shape: 150x100 in the middle; absolute paths are taken as given
                Save(full + "wide.png", 300, 200, x => x < 100 ? Color.Lime : Color.Red);
                Assert.True(Utils.NarImage(Path.GetFullPath(full + "wide.png"), Path.GetFullPath(full + "fit.jpg"), 400, 100, ""));
                using (Bitmap fit = Load(full + "fit.jpg"))
                {
                    Assert.True(fit.GetPixel(120, 50).GetBrightness() > 0.95f && fit.GetPixel(280, 50).GetBrightness() > 0.95f);
                    Assert.True(IsRed(fit.GetPixel(200, 50)));
                }

                Utils.CutForSquare(full + "src.png", full + "sq/square.jpg", 100, 90);
                using (Bitmap sq = Load(full + "sq/square.jpg"))
                {
                    Assert.Equal(new Size(100, 100), sq.Size);
                    Assert.True(IsRed(sq.GetPixel(3, 50)));
                }
                Utils.CutForCustom(full + "src.png", full + "custom.jpg", 150, 100, 90);
                using (Bitmap custom = Load(full + "custom.jpg"))
                {
                    Assert.Equal(new Size(150, 100), custom.Size);
                    Assert.True(IsRed(custom.GetPixel(28, 50))); // centre cut from x=50: x=28 lies past the green band
                }

                using (FileStream fs = File.OpenRead(full + "src.png"))
                    Utils.ZoomAuto(fs, full + "zoom/zoom.jpg", 200, 200, "水印", full + "mark.png");
                using (Bitmap zoom = Load(full + "zoom/zoom.jpg"))
                {
                    Assert.Equal(new Size(200, 100), zoom.Size);
                    Color marked = zoom.GetPixel(190, 90);
                    Assert.True(marked.B > 60 && marked.R > 60);
                }
                Assert.False(Utils.IsRequire(full + "src.png", 400, 200));
                Assert.True(Utils.IsRequire(full + "src.png", 100, 100));
            }
            finally
            {
                Directory.Delete(full, true);
            }
        }
    }
}
