/*
 * Xamarin.Forms page code-behind; its XAML layout is compiled at build time.
 */
namespace ZalnoVan.Views
{
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    
    
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LegalMeetScan : ContentPage
    {

		public LegalMeetScan()
		{
			// Builds the XAML-declared controls; named elements are null before this runs.
			InitializeComponent();
		}
    }
}
