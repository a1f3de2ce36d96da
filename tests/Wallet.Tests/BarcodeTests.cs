/*
 * Checks Shared.GenerateAztecCode end to end: the returned bytes are parsed by hand as a PNG into
 * an 8-bit grey buffer of the image's size, which ZXing's AztecReader must decode back to the
 * original text.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Wallet.Core;
using Xunit;
using ZXing;
using ZXing.Aztec;
using ZXing.Common;

namespace Wallet.Tests
{
    public class BarcodeTests
    {
        /// Reads back the 8-bit greyscale PNG that the barcode writer makes (filter type 0 rows).
        private static (int Width, int Height, byte[] Grey) ReadPng(byte[] png)
        {
            Assert.Equal(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, png.Take(8));
            int width = 0, height = 0;
            var packed = new MemoryStream();
            for (int at = 8; at < png.Length;)
            {
                int length = png[at] << 24 | png[at + 1] << 16 | png[at + 2] << 8 | png[at + 3];
                var type = System.Text.Encoding.ASCII.GetString(png, at + 4, 4);
                if (type == "IHDR")
                {
                    width = png[at + 8] << 24 | png[at + 9] << 16 | png[at + 10] << 8 | png[at + 11];
                    height = png[at + 12] << 24 | png[at + 13] << 16 | png[at + 14] << 8 | png[at + 15];
                }
                if (type == "IDAT")
                {
                    packed.Write(png, at + 8, length);
                }
                at += 12 + length;
            }
            packed.Position = 0;
            var raw = new MemoryStream();
            new ZLibStream(packed, CompressionMode.Decompress).CopyTo(raw);
            var grey = raw.ToArray().Where((b, i) => i % (width + 1) != 0).ToArray();
            return (width, height, grey);
        }

        [Fact]
        public void TheAztecCodeIsAPngOfThatSizeThatReadsBackToItsText()
        {
            const string text = "UA5200587001-7TH67LFB-YRK-KGX";

            var (width, height, grey) = ReadPng(new Shared().GenerateAztecCode(240, 240, text));

            Assert.Equal((240, 240), (width, height));
            var source = new RGBLuminanceSource(grey, width, height, RGBLuminanceSource.BitmapFormat.Gray8);
            var result = new AztecReader().decode(new BinaryBitmap(new HybridBinarizer(source)));
            Assert.Equal(text, result.Text);
        }
    }
}
