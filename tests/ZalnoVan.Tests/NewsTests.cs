/*
 * Exercises the News tab through its list view and view model. Service writes stories with their
 * age in days, and Open selects the tab and pumps the main looper until the load ends. The helpers
 * reach the list, the single load-more button and the last row. Stories show newest first in pages
 * of ten, and the button shows once the last shown row comes into view. The offline test first
 * loads online so stories are kept, then checks the internet alert popup and the kept stories.
 */
using System.Collections.Generic;
using System.Linq;
using Rg.Plugins.Popup.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using ZalnoVan.DAL.Entities;
using ZalnoVan.ViewModels;
using ZalnoVan.Views;

namespace ZalnoVan.Tests
{
    public class NewsTests
    {
        /// <summary>
        /// Selects the News tab, which loads its stories, and waits for the load.
        /// </summary>
        static NewsPage Open(App app = null)
        {
            app = app ?? Device.Start();
            var page = Device.Tab<NewsPage>(app);
            // Both checks are needed: ShowingItems stays null until a first load lands, and
            // IsLoading covers a load still running.
            MainLooper.RunUntil(() => Context(page).ShowingItems != null && !Context(page).IsLoading);
            return page;
        }

        static NewsPageViewModel Context(NewsPage page) => (NewsPageViewModel)page.BindingContext;

        static ListView List(NewsPage page) => page.FindByName<ListView>("NewsListView");

        /// <summary>
        /// Single throws unless the page's grid holds exactly one button.
        /// </summary>
        static Button LoadMore(NewsPage page) => ((Grid)page.Content).Children.OfType<Button>().Single();

        /// <summary>
        /// Brings the list's last row into view; true when the "load more" button shows then.
        /// </summary>
        static bool ShowLastRow(NewsPage page)
        {
            // Count - 1 is the last shown row; with ten stories shown, that is TemplatedItems[9].
            List(page).SendCellAppearing(List(page).TemplatedItems[Context(page).ShowingItems.Count - 1]);
            return LoadMore(page).IsVisible;
        }

        [Fact]
        public void TheNewsPageListsTheNewestStoriesFirstTenAtATimeWithLoadMore()
        {
            using (var service = new Service())
            {
                // Story i is i days old, so story1 is the newest. The file gets the stories oldest
                // first, so the expected story1 to story10 order shows that the app sorts by date.
                var stories = Enumerable.Range(1, 12).Select(i => ("story" + i, i)).ToArray();
                service.News(stories.Reverse().ToArray());
                var page = Open();
                var list = List(page);

                Assert.Equal(stories.Take(10).Select(s => s.Item1), list.ItemsSource.Cast<NoticiaEntity>().Select(n => n.Titulo));
                // The first row uses its own template, a StackLayout, while later rows use a Grid.
                Assert.IsType<StackLayout>(((ViewCell)list.TemplatedItems[0]).View);
                Assert.IsType<Grid>(((ViewCell)list.TemplatedItems[1]).View);
                Assert.False(LoadMore(page).IsVisible);

                Assert.True(ShowLastRow(page));
                LoadMore(page).SendClicked();
                // One load more adds the remaining two stories, giving all twelve.
                Assert.Equal(stories.Select(s => s.Item1), Context(page).ShowingItems.Select(n => n.Titulo));
            }
        }

        [Fact]
        public void LoadMoreAddsPagesOfTenUntilTheLastStoryWhetherTheLastPageIsFullOrNot()
        {
            using (var service = new Service())
            {
                // With 20 stories the counts go 10, then 20, and the button stays hidden; with 21
                // they go 10, 20, then 21.
                foreach (var (count, pages) in new[] { (20, new[] { 10, 20 }), (21, new[] { 10, 20, 21 }) })
                {
                    service.News(Enumerable.Range(1, count).Select(i => ("page" + i, i)).ToArray());
                    var page = Open();
                    var shown = new List<int> { Context(page).ShowingItems.Count };
                    // The limit of five counts ends the loop if the button keeps showing, so the
                    // assertion fails instead of looping on.
                    while (shown.Count < 5 && ShowLastRow(page))
                    {
                        LoadMore(page).SendClicked();
                        shown.Add(Context(page).ShowingItems.Count);
                    }
                    Assert.Equal(pages, shown);
                }
            }
        }

        [Fact]
        public void OfflineTheNewsPageShowsTheAlertAndTheStoriesOfTheLastLoad()
        {
            using (var service = new Service())
            {
                service.News(("kept1", 1), ("kept2", 2));
                Open();
            }
            Connectivity.NetworkAccess = NetworkAccess.None;
            try
            {
                var app = Device.Start();
                // The popup stack is shared across tests, so only the popups pushed after this
                // count are checked.
                var before = PopupNavigation.Instance.PopupStack.Count;
                var page = Open(app);

                var alert = Assert.IsType<Alert>(Assert.Single(PopupNavigation.Instance.PopupStack.Skip(before)));
                Assert.Equal(Resources.AppResources.ErrorInternet, ((AlertViewModel)alert.BindingContext).Message);
                Assert.Equal(new[] { "kept1", "kept2" }, Context(page).ShowingItems.Select(n => n.Titulo));
            }
            finally
            {
                Connectivity.NetworkAccess = NetworkAccess.Internet;
            }
        }

        [Fact]
        public void TappingAStoryOpensItsLinkInTheDetailPage()
        {
            using (var service = new Service())
            {
                service.News(("first", 1), ("second", 2));
                var page = Open();

                // Row 1 is the second, older story; Settle lets the navigation push finish before
                // the stack is read.
                List(page).NotifyRowTapped(1);
                Device.Settle();
                var detail = Assert.IsType<NewsDetailPage>(page.Navigation.NavigationStack.Last());
                Assert.Equal("https://www.news.example/second", ((UrlWebViewSource)detail.FindByName<WebView>("NewsWebView").Source).Url);
            }
        }
    }
}
