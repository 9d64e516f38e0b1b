// Stand-in for the ZXing.Net.Mobile.Forms package (not served here): only the members ZalnoVan uses.
using System.Collections.Generic;
using ZXing;

namespace ZXing.Mobile
{
    public class MobileBarcodeScanningOptions
    {
        public List<BarcodeFormat> PossibleFormats { get; set; }
    }
}
