// Stand-in for the ThoughtWorks QR code library (namespace ThoughtWorks.QRCode.Codec), which no
// package registry serves. FormQrcode calls QRCodeEncoder.Encode(text, encoding) and shows the
// bitmap; the encoding is done by the QRCoder package.
using System.Drawing;
using System.Text;
using QRCoder;

namespace ThoughtWorks.QRCode.Codec
{
    public class QRCodeEncoder
    {
        /// <summary>
        /// Draws the QR code of the text, black on white, 4 pixels a module. Text that is not
        /// plain ASCII is encoded as UTF-8 when the encoding asked for is UTF-8.
        /// </summary>
        public Bitmap Encode(string content, Encoding encoding)
        {
            using (QRCodeGenerator generator = new QRCodeGenerator())
            using (QRCodeData data = generator.CreateQrCode(content, QRCodeGenerator.ECCLevel.M, encoding is UTF8Encoding))
            using (QRCoder.QRCode code = new QRCoder.QRCode(data))
            {
                return code.GetGraphic(4);
            }
        }
    }
}
