/*
 * Lists scanned contacts from MeetScanPageViewModel, filtered by the search box text, and sends
 * the page's taps either to the view model or to pushed pages and popups. The list is queried
 * again each time the page appears and each time the search text changes. An AlreadySaved message
 * from the view model raises an alert, and a true answer from the export popup starts the export.
 * Most actions also log an event under the contacts category.
 */
using System;

using Xamarin.Essentials;
using Xamarin.Forms;

using Rg.Plugins.Popup.Services;

using ZalnoVan.Common.Loggers;
using ZalnoVan.Common.Loggers.Enums;
using ZalnoVan.Controls;
using ZalnoVan.DAL.Entities;
using ZalnoVan.Resources;
using ZalnoVan.ViewModels;

namespace ZalnoVan.Views
{
    public partial class MeetScanPage : ContentPage
    {
        MeetScanPageViewModel Context;

        public MeetScanPage()
        {
            InitializeComponent();

            Context = new MeetScanPageViewModel();
            BindingContext = Context;

            // Only messages sent under the AlreadySaved name with a MeetScanPageViewModel sender
            // reach this handler.
            MessagingCenter.Subscribe<MeetScanPageViewModel>(this, "AlreadySaved", (sender) =>
            {
                DisplayAlert(AppResources.Alert, AppResources.AlreadySavedContact, AppResources.Cancel);
            });
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            LoggerManager.CaptureEvent(EventCategory.GENERAL_CONTACTOS);

            Context.GetContactList(SearchEntry.Text);

            // Deletions flagged in App.AreDeletedContacts are applied after the list is requested,
            // each time the page appears.
            if (App.AreDeletedContacts)
            {
                Context.DeleteContact();
            }
        }

        private async void HandleExportTapped(object sender, EventArgs e)
        {
            var alert = new AlertExportContacts();

            // The export runs only when the popup calls back with true, and false does nothing.
            alert.CallbackEvent += OnCallback;
            await PopupNavigation.Instance.PushAsync(alert);
        }

        public void OnCallback(object sender, bool export)
        {
            if (export)
            {
                Context.ExportContacts();
            }
        }

        private async void OnConfigTapped(object sender, EventArgs args)
        {
            await Navigation.PushAsync(new ConfigMenuPage());
        }

        async void HandleScanClicked(object sender, EventArgs e)
        {
            LoggerManager.CaptureEvent(EventCategory.GENERAL_CONTACTOS, EventAction.GENERAL_CONTACT_OPENSCANAUTO);

            // The ShowScanHelp key must already be in the app properties, or the indexer throws. A
            // stored true opens the help popup in scan mode instead of the scanner, and any other
            // value opens the scanner directly.
            if (App.Current.Properties["ShowScanHelp"].Equals(true))
            {
                await PopupNavigation.Instance.PushAsync(new AlertHelpMeetScan(true));
            }
            else
            {
                Context.ShowScanner();
            }
        }

        void HandleContactItemTapped(object sender, ItemTappedEventArgs e)
        {
            var item = (ContactEntity)e.Item;

            LoggerManager.CaptureEvent(EventCategory.GENERAL_CONTACTOS, EventAction.GENERAL_CONTACT_OPEN, item.BarCode);

            Navigation.PushAsync(new ContactDetail(item));
        }

        void ImageButton_Clicked(object sender, EventArgs e)
        {
            MenuMeet.IsVisible = !MenuMeet.IsVisible;
        }

        async void HelpButton(object sender, EventArgs e)
        {
            LoggerManager.CaptureEvent(EventCategory.GENERAL_CONTACTOS, EventAction.GENERAL_CONTACT_HELP);

            MenuMeet.IsVisible = false;
            await PopupNavigation.Instance.PushAsync(new AlertHelpMeetScan(false));
        }

        void LegalButton(object sender, EventArgs e)
        {
            LoggerManager.CaptureEvent(EventCategory.GENERAL_CONTACTOS, EventAction.GENERAL_CONTACT_LEGAL);

            Navigation.PushAsync(new LegalMeetScan());
        }

        void Handle_TextChanged(object sender, Xamarin.Forms.TextChangedEventArgs e)
        {
            Context.GetContactList(e.NewTextValue);
        }
    }
}
