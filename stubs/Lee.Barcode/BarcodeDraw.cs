// Stand-in for the Code128 barcode drawing library (namespace Lee.Barcode) that FormSuccess and
// FormVIPSuccess call, which no package registry serves. BarcodeDrawFactory.GetSymbology gives a
// drawer whose Draw(text, height) returns the barcode image; the encoding is done by ZXing.Net.
using System;
using System.Drawing;
using ZXing;
using ZXing.Common;

namespace Lee.Barcode
{
    /// <summary>
    /// The symbologies callers ask for.
    /// </summary>
    public enum BarcodeSymbology
    {
        Code128
    }

    /// <summary>
    /// Draws one symbology.
    /// </summary>
    public abstract class BarcodeDraw
    {
        /// <summary>
        /// The barcode of the text, bars maxBarHeight pixels high, with no quiet zone and no text.
        /// </summary>
        public abstract Image Draw(string text, int maxBarHeight);
    }

    public static class BarcodeDrawFactory
    {
        public static BarcodeDraw GetSymbology(BarcodeSymbology symbology)
        {
            switch (symbology)
            {
                case BarcodeSymbology.Code128:
                    return new ZXingBarcodeDraw(BarcodeFormat.CODE_128);
            }
            throw new NotSupportedException(symbology.ToString());
        }

        private class ZXingBarcodeDraw : BarcodeDraw
        {
            private readonly BarcodeFormat format;

            public ZXingBarcodeDraw(BarcodeFormat format)
            {
                this.format = format;
            }

            public override Image Draw(string text, int maxBarHeight)
            {
                BarcodeWriter writer = new BarcodeWriter
                {
                    Format = format,
                    Options = new EncodingOptions { Height = maxBarHeight, Margin = 0, PureBarcode = true }
                };
                return writer.Write(text);
            }
        }
    }
}
