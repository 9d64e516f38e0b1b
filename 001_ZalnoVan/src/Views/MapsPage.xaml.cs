/*
 * Shows the maps screen bound to a new MapsPageViewModel, logs a maps event each time the page
 * appears, and pushes the settings page when the config icon is tapped.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ZalnoVan.Common.Loggers;
using ZalnoVan.Common.Loggers.Enums;
using ZalnoVan.ViewModels;
using ZalnoVan.Controls;

namespace ZalnoVan.Views
{
    public partial class MapsPage : ContentPage
    {
        MapsPageViewModel Context;
        public MapsPage()
        {
            this.InitializeComponent();
            Context = new MapsPageViewModel();
            // Resets ZoomContainer whenever the view model reports a new image URL.
            Context.OnChanged_ImageURL += (sender, e) => ZoomContainer.Reset();
            this.BindingContext = Context;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            LoggerManager.CaptureEvent(EventCategory.GENERAL_MAPAS);
        }
        void AddContainer()
        {

        }
        private async void OnConfigTapped(object sender, EventArgs args)
        {
            await Navigation.PushAsync(new ConfigMenuPage());
        }
    }
}
