/*
 * Lists favorite events through FavsPage_ViewModel. The constructor loads the list and sets
 * App.ModifiedFavs, so the first OnAppearing loads it again and clears both App flags. Later
 * appearances reload only when another part of the app has set one of those flags. Tapping an
 * event opens its detail page.
 */
namespace ZalnoVan.Views
{
    using System;
    using Common.Loggers;
    using Common.Loggers.Enums;
    using ZalnoVan.Model;
    using ZalnoVan.ViewModels;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    public partial class FavsPage : ContentPage
    {
        private FavsPage_ViewModel Context;

        public FavsPage()
        {
            InitializeComponent();
            Context = new FavsPage_ViewModel();
            BindingContext = Context;
            Context.Load();
            // Because this flag is set, the first OnAppearing calls Load a second time.
            App.ModifiedFavs = true;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            LoggerManager.CaptureEvent(EventCategory.Navigation, EventAction.NavigateFavoritesTap, null);

            // One Load covers both flags, so both are cleared together.
            if (App.ModifiedFavs || App.CultureChanged)
            {
                Context.Load();

                App.ModifiedFavs = false;
                App.CultureChanged = false;
            }

            // Each appearance replaces the page's earlier subscriptions, so one message reloads the
            // list once.
            MessagingCenter.Unsubscribe<MainMenu>(this, "AndroidBugFavs");
            MessagingCenter.Unsubscribe<ViewModels.CalendarPageViewModel>(this, "AndroidFavsReload");
            MessagingCenter.Subscribe<MainMenu>(this, "AndroidBugFavs", (sender) =>
            {
                // A message from MainMenu reloads only when the list is null or empty; a message
                // from CalendarPageViewModel always reloads.
                if (Context.Items == null || Context.Items.Count == 0)
                {
                    Context.Load();
                }
            });
            MessagingCenter.Subscribe<ViewModels.CalendarPageViewModel>(this, "AndroidFavsReload", (sender) =>
            {
                Context.Load();
            });
        }

        private async void Handle_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            // The cast requires the list's items to be Event instances.
            Event item = (Event)e.Item;
            LoggerManager.CaptureEvent(EventCategory.Navigation, EventAction.NavigateFavoritesListClicked, item.Code);
            await this.Navigation.PushAsync(new EventDetail_View(item));
        }

        private async void OnConfigTapped(object sender, EventArgs args)
        {
            await this.Navigation.PushAsync(new ConfigMenuPage());
        }
    }
}
