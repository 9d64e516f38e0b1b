/*
 * Popup whose two buttons send true (export) or false (cancel) through CallbackEvent. The event is
 * raised before PopAsync, so the handler runs while the popup is still on the popup stack.
 */
using System;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms.Xaml;

namespace ZalnoVan.Views
{
    /// <summary>
    /// Asks whether to export the collected contacts; CallbackEvent carries the answer.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AlertExportContacts : PopupPage
    {
        /// <summary>
        /// Subscribe before showing the popup; with no subscriber, the buttons only close it.
        /// </summary>
        public event EventHandler<bool> CallbackEvent;

        public AlertExportContacts()
        {
            InitializeComponent();
        }

        private void ExportClicked(object sender, EventArgs e)
        {
            CallbackEvent?.Invoke(this, true);
            PopupNavigation.Instance.PopAsync();
        }

        private void CancelClicked(object sender, EventArgs e)
        {
            CallbackEvent?.Invoke(this, false);
            PopupNavigation.Instance.PopAsync();
        }
    }
}
