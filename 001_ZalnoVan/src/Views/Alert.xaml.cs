using System;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms.Xaml;
using ZalnoVan.Resources;
using ZalnoVan.ViewModels;

namespace ZalnoVan.Views
{
    /// <summary>
    /// Message popup with a single button that closes it.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Alert : PopupPage
    {
        /// <summary>
        /// A null or empty buttonText shows the translated "Accept".
        /// </summary>
        public Alert(string message, string buttonText = null)
        {
            InitializeComponent();
            BindingContext = new AlertViewModel(message, string.IsNullOrEmpty(buttonText) ? AppResources.Accept : buttonText);
        }

        private void OnButtonClicked(object sender, EventArgs e)
        {
            PopupNavigation.Instance.PopAsync();
        }
    }
}
