/*
 * Page code-behind that loads its XAML, then binds a view model built from the constructor's URL.
 */
using ZalnoVan.ViewModels;


using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalnoVan.Views
{
    [XamlCompilation(XamlCompilationOptions.Skip)]
    public partial class EventWebPage_View : ContentPage
    {
        public EventWebPage_View(string url)
        {
            InitializeComponent();

            // Set after InitializeComponent so the loaded markup's bindings resolve against this
            // view model.
            BindingContext = new EventWebPage_ViewModel(url);
        }
    }
}
