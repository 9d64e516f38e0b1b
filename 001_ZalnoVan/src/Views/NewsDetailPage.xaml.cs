/*
 * Shows a news item's Vinculo link in a web view and toggles the view model's loading and content
 * flags around each navigation.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ZalnoVan.DAL.Entities;
using ZalnoVan.ViewModels;

namespace ZalnoVan.Views
{
    public partial class NewsDetailPage : ContentPage
    {
        NewsDetailViewModel Context;
        public NewsDetailPage(NoticiaEntity Item)
        {
            InitializeComponent();

            Context = new NewsDetailViewModel();
            BindingContext = Context;

            NewsWebView.Source = Item.Vinculo;

            // These handlers fire for every navigation in the web view, including links followed
            // inside it, so the loader shows again for each new page.
            NewsWebView.Navigating += (sender, e) => {
                Context.IsLoading = true;
                Context.ShowContent = false;
            };

            NewsWebView.Navigated += (sender, e) => {
                Context.IsLoading = false;
                Context.ShowContent = true;
            };
        }

        private async void OnConfigTapped(object sender, EventArgs args)
        {
            await Navigation.PushAsync(new ConfigMenuPage());
        }
    }
}
