// Stand-in for the ZXing.Net.Mobile.Forms package (not served here): only the members ZalnoVan uses.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using ZXing.Common;
using ZXing.Mobile;

namespace ZXing.Net.Mobile.Forms
{
    public delegate void ScanResultDelegate(Result result);

    // Scans the frames shown to ZXing.Mobile.Camera while the page is on screen.
    public class ZXingScannerPage : ContentPage
    {
        private static readonly TimeSpan FrameWait = TimeSpan.FromMilliseconds(100);

        private readonly MobileBarcodeScanningOptions options;
        private volatile bool isScanning;
        private CancellationTokenSource shown;

        public ZXingScannerPage(MobileBarcodeScanningOptions options = null)
        {
            this.options = options ?? new MobileBarcodeScanningOptions();
        }

        public event ScanResultDelegate OnScanResult;

        public bool IsScanning
        {
            get { return isScanning; }
            set { isScanning = value; }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            shown?.Cancel();
            shown = new CancellationTokenSource();
            IsScanning = true;
            var token = shown.Token;
            Task.Run(() => Scan(token));
        }

        protected override void OnDisappearing()
        {
            IsScanning = false;
            shown?.Cancel();
            base.OnDisappearing();
        }

        // Runs off the UI thread, as the real scanner does, so OnScanResult is raised there too.
        private void Scan(CancellationToken token)
        {
            var hints = Hints(options);
            while (IsScanning && !token.IsCancellationRequested)
            {
                var frame = Camera.Take(FrameWait);
                if (frame == null)
                {
                    continue;
                }

                Result result;
                try
                {
                    result = Decode(frame.Grey, frame.Width, frame.Height, hints);
                }
                catch (Exception ex)
                {
                    // A reader that trips over a frame only loses that frame.
                    Console.WriteLine("Scanner: frame not decoded: " + ex.Message);
                    continue;
                }

                // Scanning goes on after a result until the page or its handler stops it.
                if (result != null && IsScanning && !token.IsCancellationRequested)
                {
                    OnScanResult?.Invoke(result);
                }
            }
        }

        private static IDictionary<DecodeHintType, object> Hints(MobileBarcodeScanningOptions options)
        {
            var hints = new Dictionary<DecodeHintType, object>();
            hints[DecodeHintType.TRY_HARDER] = true;
            if (options.PossibleFormats != null && options.PossibleFormats.Count > 0)
            {
                hints[DecodeHintType.POSSIBLE_FORMATS] = options.PossibleFormats;
            }
            return hints;
        }

        // Decodes one grey frame; null when it holds no readable barcode.
        private static Result Decode(byte[] grey, int width, int height, IDictionary<DecodeHintType, object> hints)
        {
            var source = new RGBLuminanceSource(grey, width, height, RGBLuminanceSource.BitmapFormat.Gray8);
            var bitmap = new BinaryBitmap(new HybridBinarizer(source));
            return new MultiFormatReader().decode(bitmap, hints);
        }
    }
}
