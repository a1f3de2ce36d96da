/*
 * Renders a string as an Aztec barcode of the requested size with ZXing.
 */
using ZXing;
using ZXing.Common;

namespace Wallet.Core
{
    public class Shared
    {
        public byte[] GenerateAztecCode(int height, int width, string inputBarCode)
        {
            var writer = new BarcodeWriter();
            var options = new EncodingOptions();
            options.Width = width;
            options.Height = height;
            // A zero margin leaves no quiet zone around the symbol.
            options.Margin = 0;
            writer.Options = options;
            writer.Format = BarcodeFormat.AZTEC;
            // Returns the bytes the writer produces for the encoded input.
            return writer.Write(inputBarCode);
        }
    }
}
