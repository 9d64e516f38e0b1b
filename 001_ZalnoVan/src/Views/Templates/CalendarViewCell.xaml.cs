/*
 * A XAML-defined content view, with its markup compiled at build time and loaded by the
 * constructor.
 */
namespace ZalnoVan.Views.Templates {
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    
    
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CalendarViewCell : ContentView {
        
        public CalendarViewCell() {
            // Skipping this call leaves the view without the elements declared in its XAML.
            this.InitializeComponent();
        }
    }
}
