// Replacement for ThoughtWorks.QRCode (not served by any registry): only the members PaymentInfo uses.
// The QRCoder package draws the code.
using System;
using System.Drawing;
using System.IO;
using System.Text;
using QRCoder;

namespace ThoughtWorks.QRCode.Codec
{
    public class QRCodeEncoder
    {
        public enum ENCODE_MODE { ALPHA_NUMERIC, NUMERIC, BYTE }

        public enum ERROR_CORRECTION { L, M, Q, H }

        public ENCODE_MODE QRCodeEncodeMode { get; set; } = ENCODE_MODE.BYTE;

        public ERROR_CORRECTION QRCodeErrorCorrect { get; set; } = ERROR_CORRECTION.M;

        /// <summary>
        /// 0 picks the smallest version that holds the text.
        /// </summary>
        public int QRCodeVersion { get; set; }

        /// <summary>
        /// Pixels per module; the code is drawn without a white margin.
        /// </summary>
        public int QRCodeScale { get; set; } = 4;

        public Bitmap Encode(string content, Encoding encoding)
        {
            QRCodeGenerator.ECCLevel level = (QRCodeGenerator.ECCLevel)Enum.Parse(typeof(QRCodeGenerator.ECCLevel), QRCodeErrorCorrect.ToString());
            using (QRCodeGenerator generator = new QRCodeGenerator())
            using (QRCodeData data = generator.CreateQrCode(content, level, encoding.WebName == "utf-8", false, QRCodeGenerator.EciMode.Default, QRCodeVersion == 0 ? -1 : QRCodeVersion))
            {
                return new Bitmap(new MemoryStream(new PngByteQRCode(data).GetGraphic(QRCodeScale, false)));
            }
        }
    }
}
