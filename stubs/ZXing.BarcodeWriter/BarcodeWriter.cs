// Stand-in for the non-generic ZXing.BarcodeWriter that ZXing.Net 0.16.11 only ships for
// platforms with System.Drawing: ZXing.Net encodes the barcode, and PngRenderer turns its
// BitMatrix into the bytes of a greyscale PNG.
using System;
using System.Buffers.Binary;
using System.IO;
using System.IO.Compression;
using System.IO.Hashing;
using System.Text;
using ZXing.Common;
using ZXing.Rendering;

namespace ZXing
{
    /// <summary>
    /// Write yields PNG bytes here, while ZXing.Net's BarcodeWriter yields a System.Drawing Bitmap.
    /// </summary>
    public class BarcodeWriter : BarcodeWriter<byte[]>
    {
        public BarcodeWriter()
        {
            Renderer = new PngRenderer();
        }
    }

    public class PngRenderer : IBarcodeRenderer<byte[]>
    {
        public byte[] Render(BitMatrix matrix, BarcodeFormat format, string content)
        {
            return Render(matrix, format, content, null);
        }

        /// <summary>
        /// Options and content are ignored: one pixel per matrix cell and no text, unlike
        /// ZXing.Net's bitmap renderer, which can print the content under 1D codes.
        /// </summary>
        public byte[] Render(BitMatrix matrix, BarcodeFormat format, string content, EncodingOptions options)
        {
            int width = matrix.Width;
            int height = matrix.Height;

            // one filter byte (0 = none) then one grey byte per pixel on each row
            var raw = new byte[(width + 1) * height];
            for (int y = 0; y < height; y++)
            {
                int row = y * (width + 1);
                for (int x = 0; x < width; x++)
                {
                    raw[row + 1 + x] = matrix[x, y] ? (byte)0 : (byte)255;
                }
            }

            var header = new byte[13];
            BinaryPrimitives.WriteInt32BigEndian(header.AsSpan(0), width);
            BinaryPrimitives.WriteInt32BigEndian(header.AsSpan(4), height);
            header[8] = 8; // bit depth
            header[9] = 0; // greyscale

            var packed = new MemoryStream();
            using (var zlib = new ZLibStream(packed, CompressionLevel.Optimal, true))
            {
                zlib.Write(raw, 0, raw.Length);
            }

            var png = new MemoryStream();
            png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
            WriteChunk(png, "IHDR", header);
            WriteChunk(png, "IDAT", packed.ToArray());
            WriteChunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        private static void WriteChunk(Stream stream, string type, byte[] data)
        {
            var length = new byte[4];
            BinaryPrimitives.WriteInt32BigEndian(length, data.Length);
            stream.Write(length, 0, 4);

            var typeAndData = new byte[4 + data.Length];
            Encoding.ASCII.GetBytes(type, 0, 4, typeAndData, 0);
            Array.Copy(data, 0, typeAndData, 4, data.Length);
            stream.Write(typeAndData, 0, typeAndData.Length);

            var crc = new byte[4];
            BinaryPrimitives.WriteUInt32BigEndian(crc, Crc32.HashToUInt32(typeAndData));
            stream.Write(crc, 0, 4);
        }
    }
}
