using ZXing;
using ZXing.Common;

namespace ZalnoVan.Tests
{
    /// <summary>
    /// A visitor badge as the camera sees it: the text printed as a PDF417 code, in grey bytes.
    /// </summary>
    static class Badge
    {
        public static void Show(string text)
        {
            var writer = new BarcodeWriterPixelData
            {
                Format = BarcodeFormat.PDF_417,
                Options = new EncodingOptions { Width = 600, Height = 300, Margin = 10 },
            };
            var image = writer.Write(text);
            var grey = new byte[image.Width * image.Height];
            for (int i = 0; i < grey.Length; i++)
                grey[i] = image.Pixels[i * 4];
            ZXing.Mobile.Camera.Show(grey, image.Width, image.Height);
        }
    }
}
