/*
 * On Android, whenever the selected tab changes to one titled News or Favs, sends a
 * MessagingCenter message for subscribers to act on.
 */
using System;
using ZalnoVan.DAL.Services;
using ZalnoVan.Helpers;
using Xamarin.Forms;

namespace ZalnoVan.Views
{
    public partial class MainMenu : TabbedPage
    {
        public MainMenu()
        {
            InitializeComponent();
        }

        protected override void OnCurrentPageChanged()
        {
			base.OnCurrentPageChanged();
			//Bug fix android, para pintar la primera página.
			if (Device.RuntimePlatform.Equals("Android"))
			{
                // Inspects the app's root page rather than this instance; if the root is not a
                // TabbedPage, nothing is sent.
                if (App.Current.MainPage is TabbedPage)
                {
                    var tabbedPage = (TabbedPage)App.Current.MainPage;
                    var currentPage = tabbedPage.CurrentPage;

                    // Tabs are matched by exact, case-sensitive Title, so renaming a tab stops its
                    // message.
                    if (currentPage.Title.Equals("News"))
                    {
                        MessagingCenter.Send(this, "AndroidBug");
                    }

					if(currentPage.Title.Equals("Favs"))
					{
						MessagingCenter.Send(this, "AndroidBugFavs");
					}
				}
            }
        }
    }
}
