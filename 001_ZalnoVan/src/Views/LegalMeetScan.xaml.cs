namespace ZalnoVan.Views
{
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    
    
	[Xamarin.Forms.Xaml.XamlCompilationAttribute(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class LegalMeetScan : Xamarin.Forms.ContentPage
    {

		public LegalMeetScan()
		{
			// Builds the XAML title bar and translated labels; must run first.
			InitializeComponent();
		}
    }
}
