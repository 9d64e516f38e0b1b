/*
 * Page code-behind whose constructor only loads its XAML, which is skipped at compile time and
 * parsed at runtime.
 */
using ZalnoVan.ViewModels;

using System.Linq;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalnoVan.Views
{
    [XamlCompilation(XamlCompilationOptions.Skip)]
    public partial class LegalInfoPage : ContentPage
    {
        public LegalInfoPage()
        {
            InitializeComponent();
        }
    }
}
