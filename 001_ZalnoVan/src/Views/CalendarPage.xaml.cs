/*
 * Shows the calendar screen, binding it to a CalendarPageViewModel that receives this page's
 * Navigation and loads the content. The constructor starts loading at once and sizes the carousel
 * from the screen height. Loading first checks for internet; when offline it shows an alert popup
 * and still asks the view model to load, passing true. Tapping an event logs its code and opens
 * its detail page, and the config icon opens the settings menu.
 */
using ZalnoVan.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Services;
using Xamarin.Essentials;
using ZalnoVan.Model;
using ZalnoVan.Services;
using ZalnoVan.Resources;
using ZalnoVan.Common.Loggers;
using ZalnoVan.Common.Loggers.Enums;
using ZalnoVan.Managers;

namespace ZalnoVan.Views
{
    public partial class CalendarPage : ContentPage
    {
        CalendarPageViewModel context;
        public CalendarPage()
        {
            InitializeComponent();
            context = new CalendarPageViewModel(Navigation);
            this.BindingContext = context;

            // Load is async void, so the constructor goes on to sizing without waiting for content
            // to arrive.
            Load();

            DisplayInfo mainDisplayInfo = DeviceDisplay.MainDisplayInfo;
            var height = mainDisplayInfo.Height;        // height in pixels 
            var density = mainDisplayInfo.Density;      // screen density

            // Pixels divided by density give device-independent units, minus 100 in all: for
            // example 2400 px at density 3 gives 800 - 40 - 60 = 700.
            double Total = (height / density) - 40 - 60;

            carouselContainer.HeightRequest = Total;
        }

        async public void Load()
        {
            var isConnected = Connectivity.NetworkAccess == NetworkAccess.Internet;
            if (!isConnected)
            {
                Alert alert = new Alert(AppResources.ErrorInternet);
                await PopupNavigation.Instance.PushAsync(alert);
            }
            // The argument is true exactly when there is no internet access, whether or not the
            // alert was shown.
            await ((CalendarPageViewModel)BindingContext).LoadContent(!isConnected);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            LoggerManager.CaptureEvent(EventCategory.Screen, EventAction.Open_Screen_Calendar);
        }

        /// <summary>
        /// Items in the tapped list are taken to be Event objects; any other type makes the cast
        /// throw.
        /// </summary>
        async void HandleItemTapped(Object sender, ItemTappedEventArgs e)
        {
            // cast the tapped item to your custom view-model type and pass that to the detail page
            Event selectedItem = (Event)e.Item;

            LoggerManager.CaptureEvent(EventCategory.Calendar, EventAction.Open_Event, selectedItem.Code);
            await Navigation.PushAsync(new EventDetail_View(selectedItem));
        }

        async void OnConfigTapped(object sender, EventArgs args)
        {
            await Navigation.PushAsync(new ConfigMenuPage());
        }
    }
}
