/*
 * Lists news through NewsPageViewModel, opens a detail page for a tapped item and shows a
 * load-more button once the last item scrolls into view. Loading starts either on the first iOS
 * appearance or on an AndroidBug message from MainMenu when no items are shown yet.
 */
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Services;

using ZalnoVan.DAL.Entities;
using ZalnoVan.ViewModels;
using ZalnoVan.Resources;

namespace ZalnoVan.Views
{
    public partial class NewsPage : ContentPage
    {
        NewsPageViewModel Context;
        /// <summary>
        /// Because this flag is static, on iOS only the first appearance of any NewsPage instance
        /// in the process triggers Load.
        /// </summary>
        public static bool ShouldLoad = true;

        public NewsPage()
        {
            InitializeComponent();
            Context = new NewsPageViewModel(Navigation);
            BindingContext = Context;

            MessagingCenter.Subscribe<MainMenu>(this, "AndroidBug", (sender) =>
            {
                if (Context.ShowingItems == null || Context.ShowingItems.Count == 0)
                {
                    Load();
                }
            });

            NewsListView.ItemAppearing += (sender, e) => {
                // The button is hidden for every item that appears. It is shown again only when
                // the last shown item appears, nothing is loading and the view model reports more
                // items.
                Context.ShowButton = false;
                if (Context.ShowingItems.Count == 0 || Context.IsLoading)
                    return;
                if (e.Item == Context.ShowingItems[Context.ShowingItems.Count - 1] && Context.AreMoreItems)
                {
                    Context.ShowButton = true;
                }
            };
        }

        async void HandleItemTapped(object sender, ItemTappedEventArgs e)
        {
            NewsListView.SelectedItem = null;
            await Navigation.PushAsync(new NewsDetailPage((NoticiaEntity)e.Item));
        }

        private async void OnConfigTapped(object sender, EventArgs args)
        {
            await Navigation.PushAsync(new ConfigMenuPage());
        }

        /// <summary>
        /// Without internet the alert is shown and LoadContent still runs, from the cache.
        /// </summary>
        public async void Load()
        {
            bool Online = false;
            if (Connectivity.NetworkAccess == NetworkAccess.Internet)
            {
                Online = true;
            }
            else
            {
                await PopupNavigation.Instance.PushAsync(new Alert(AppResources.ErrorInternet, ""));
            }

            // Passes true when offline. Because Load is async void, callers such as OnAppearing
            // don't wait for it to finish.
            await ((NewsPageViewModel)this.BindingContext).LoadContent(!Online, false);
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (Device.RuntimePlatform.Equals("iOS") && ShouldLoad)
            {
                Load();
                ShouldLoad = false;
            }
        }
    }
}
