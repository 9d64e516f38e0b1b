// Stand-in for the Xamarin.FFImageLoading.Forms package (not served here): only the members ZalnoVan uses.
using Xamarin.Forms;

namespace FFImageLoading.Forms
{
    // A view that holds its source; the stand-in loads and caches nothing.
    public class CachedImage : View
    {
        public static readonly BindableProperty SourceProperty =
            BindableProperty.Create(nameof(Source), typeof(ImageSource), typeof(CachedImage));

        [TypeConverter(typeof(ImageSourceConverter))]
        public ImageSource Source
        {
            get { return (ImageSource)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }
    }
}
