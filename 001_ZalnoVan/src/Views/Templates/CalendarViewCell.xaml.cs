namespace ZalnoVan.Views.Templates {
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    
    
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class CalendarViewCell : global::Xamarin.Forms.ContentView {
        
        public CalendarViewCell() {
            // Builds the compiled XAML layout; named elements stay null until this runs.
            this.InitializeComponent();
        }
    }
}
