// Stand-in for ThoughtWorks.QRCode (not served): QRCodeEncoder with the members the program calls, encoding through the QRCoder package.
using System;
using System.Drawing;
using System.IO;
using QRCoder;

namespace ThoughtWorks.QRCode.Codec
{
    public class QRCodeEncoder
    {
        public enum ERROR_CORRECTION { L, M, Q, H }

        /// <summary>Pixels per module.</summary>
        public int QRCodeScale { get; set; } = 4;

        /// <summary>The QR version (1-40); 0 picks the smallest that holds the content.</summary>
        public int QRCodeVersion { get; set; } = 7;

        public ERROR_CORRECTION QRCodeErrorCorrect { get; set; } = ERROR_CORRECTION.M;

        /// <summary>
        /// The QR code of content, written in ISO-8859-1 where every character fits, else in UTF-8.
        /// </summary>
        public Bitmap Encode(string content)
        {
            using (var generator = new QRCodeGenerator())
            using (QRCodeData data = generator.CreateQrCode(content, (QRCodeGenerator.ECCLevel)Enum.Parse(typeof(QRCodeGenerator.ECCLevel), QRCodeErrorCorrect.ToString()), requestedVersion: QRCodeVersion > 0 ? QRCodeVersion : -1))
            using (var png = Image.FromStream(new MemoryStream(new PngByteQRCode(data).GetGraphic(QRCodeScale))))
                return new Bitmap(png);
        }
    }
}
