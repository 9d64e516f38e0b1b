/*
 * Drives the app's calendar and favourites screens end to end against a served list of fairs. It
 * also tests the contents service, the week-calendar store and the month-to-page mapping directly.
 * A test that needs fairs opens a Service in a using block and loads it with (code, title, days
 * from today) tuples. It then launches the app through Device.Start, so the calendar's first load
 * has finished before any check. The calendar view model keeps an ItemsList of month pages: page 0
 * has Month 0 and collects the events, followed by the months left in this year and all twelve of
 * next year. Stored data outlives a launch on the same device, so favourites and stored fairs can
 * be checked after a second Open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Rg.Plugins.Popup.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using ZalnoVan.DAL.Entities;
using ZalnoVan.DAL.Services;
using ZalnoVan.DAL.Services.Enums;
using ZalnoVan.Model;
using ZalnoVan.Services;
using ZalnoVan.ViewModels;
using ZalnoVan.Views;
using ZalnoVan.Views.Templates;

namespace ZalnoVan.Tests
{
    public class CalendarTests
    {
        /// <summary>
        /// Holds the current month number, 1 to 12, read once when the class is first used; the
        /// expected page counts below are written in terms of it.
        /// </summary>
        static readonly int Today = DateTime.Today.Month;

        /// <summary>
        /// Launches a fresh app, switches to the calendar tab and returns the app, the page and the
        /// page's view model, which the tests drive directly.
        /// </summary>
        static (App, CalendarPage, CalendarPageViewModel) Open()
        {
            var app = Device.Start();
            var page = Device.Tab<CalendarPage>(app);
            return (app, page, (CalendarPageViewModel)page.BindingContext);
        }

        static MonthEvents MonthPage(CalendarPageViewModel context, int month, int year)
        {
            // Single throws unless exactly one page has this month and year, so a missing or
            // doubled month fails the test here.
            return context.ItemsList.Single(m => m.Month == month && m.Year == year);
        }

        /// <summary>
        /// Taps an event on the carousel's current month page.
        /// </summary>
        static void TapEvent(CalendarPage page, Event item)
        {
            // Builds a new copy of the carousel's item template instead of reaching the rendered
            // one, binds its list to the month page the carousel shows, and taps the row at the
            // event's index.
            var carousel = page.FindByName<CarouselView>("carouselContainer");
            var list = ((Grid)carousel.ItemTemplate.CreateContent()).Children.OfType<ListView>().Single();
            list.BindingContext = ((CalendarPageViewModel)page.BindingContext).ItemsList[carousel.Position];
            // IndexOf gives -1 when the event is not on the shown month page.
            list.NotifyRowTapped(list.ItemsSource.Cast<Event>().ToList().IndexOf(item));
            // Settle runs the navigation the tap starts, so the detail page is on the stack when
            // the caller reads it.
            Device.Settle();
        }

        [Fact]
        public void CalendarShowsAllTheRestOfThisYearAndNextYearWithTheirEvents()
        {
            using (var service = new Service())
            {
                // The second fair falls in March of next year; it is placed by its offset in days
                // from today.
                var later = new DateTime(DateTime.Today.Year + 1, 3, 10);
                service.Fairs(("cal1", "Tourism", 0), ("cal2", "Books", (later - DateTime.Today).Days));
                var (_, page, context) = Open();

                // One page for month 0, 13 - Today pages for the rest of this year and 12 for next
                // year; with Today = 5 that is 1 + 8 + 12 = 21 = 14 - 5 + 12.
                Assert.Equal(14 - Today + 12, context.ItemsList.Count);
                Assert.Equal(0, context.ItemsList[0].Month);
                Assert.Equal(Enumerable.Range(Today, 13 - Today).Concat(Enumerable.Range(1, 12)), context.ItemsList.Skip(1).Select(m => m.Month));
                // The carousel opens on page 1, the current month, not on the month 0 page.
                Assert.Equal(1, context.CarouselIndex);
                var books = Assert.Single(MonthPage(context, later.Month, later.Year).Items);
                Assert.Contains(context.ItemsList[0].Items, e => e.Code == "cal1");

                // A cell built on its own with the event as binding context shows what its list
                // row would: the expected range ends two days after the start, and the image
                // address carries the fair's code.
                var cell = new CalendarViewCell { BindingContext = books };
                Assert.Equal("Books", cell.FindByName<Label>("TitleLabel").Text);
                Assert.Equal(later.ToString("dd.MM") + " - " + later.AddDays(2).ToString("dd.MM"), cell.FindByName<Label>("DayRangeLabel").Text);
                Assert.Equal("https://www.images.example/cal2.jpg", ((UriImageSource)cell.FindByName<FFImageLoading.Forms.CachedImage>("EventImage").Source).Uri.ToString());
                Assert.Equal("Fav_Icon.png", ((FileImageSource)cell.FindByName<Image>("FavImage").Source).File);
            }
        }

        [Fact]
        public void OfflineTheCalendarShowsTheAlertAndTheMonthsOfTheLastLoad()
        {
            using (var service = new Service())
            {
                service.Fairs(("off1", "Stored fair", 40));
                // This launch, with the service up, loads and stores the fair; leaving the using
                // block then disposes the service before the offline launch.
                Open();
            }
            // With no network the next launch must fall back to what was stored; the finally block
            // restores Internet so later tests load from the service.
            Connectivity.NetworkAccess = NetworkAccess.None;
            try
            {
                var (_, _, context) = Open();

                // The alert is the last popup pushed, and its view model carries the no-Internet
                // message.
                var alert = Assert.IsType<Alert>(PopupNavigation.Instance.PopupStack.Last());
                Assert.Equal(Resources.AppResources.ErrorInternet, ((AlertViewModel)alert.BindingContext).Message);
                // The stored fair is 40 days out, so its month page is found from that date.
                var month = DateTime.Today.AddDays(40);
                Assert.Contains(MonthPage(context, month.Month, month.Year).Items, e => e.Title == "Stored fair");
            }
            finally
            {
                Connectivity.NetworkAccess = NetworkAccess.Internet;
            }
        }

        [Fact]
        public void WhenTheServiceFailsARefreshKeepsTheFairsShown()
        {
            using (var service = new Service())
            {
                service.Fairs(("kept1", "Kept", 0));
                var (_, _, context) = Open();
                // With the service stopped, the refresh below fails while the page keeps its
                // earlier list.
                service.Stop();

                context.RefreshCommand.Execute(null);
                Device.Settle();

                // Page 1 is the current month, where the fair at day 0 falls.
                Assert.Contains(context.ItemsList[1].Items, e => e.Code == "kept1");
                Assert.True(context.HasItems);
            }
        }

        [Fact]
        public void PickingAMonthOrMovingTheCarouselSelectsItsPageAndFilterAndRefreshReloads()
        {
            using (var service = new Service())
            {
                service.Fairs(("mon1", "Early", 1));
                var (_, page, context) = Open();
                var next = DateTime.Today.Year + 1;

                // Picks March of next year: with Today = 5, pages 1 to 8 hold May to December, 9
                // January, 10 February and 11 March, and 14 - 5 + 2 = 11; the carousel position
                // must follow the view model.
                context.SelectedCommand.Execute(context.Months.Single(f => f.Id == 3 && f.Year == next));
                Assert.Equal(14 - Today + 2, context.CarouselIndex);
                Assert.Equal(context.CarouselIndex, page.FindByName<CarouselView>("carouselContainer").Position);

                // Moving the carousel back to page 0 selects the month 0 filter, which must then
                // be the only selected month.
                page.FindByName<CarouselView>("carouselContainer").Position = 0;
                Assert.True(context.IsAll);
                Assert.True(Assert.Single(context.Months, f => f.IsSelected).Id == 0);

                // The service now also serves a fair 300 days out, which the refresh must fetch
                // instead of keeping the first list.
                service.Fairs(("mon1", "Early", 1), ("mon2", "Late", 300));
                context.RefreshCommand.Execute(null);
                Device.Settle();
                Assert.Contains(context.ItemsList[0].Items, e => e.Code == "mon2");
            }
        }

        [Fact]
        public void AFavouriteIsTheSameOnEveryPageAndSurvivesARestart()
        {
            using (var service = new Service())
            {
                service.Fairs(("fav1", "Starred", 2), ("fav2", "Other", 3));
                var (app, page, context) = Open();
                var starred = context.ItemsList[0].Items.Single(e => e.Code == "fav1");

                // Settle lets the favourite change reach the favourites page before that page is
                // read.
                context.FavCommand.Execute(starred);
                Device.Settle();
                Assert.True(starred.Favorite);
                var favs = Device.Tab<FavsPage>(app);
                Assert.Equal(new[] { "fav1" }, ((FavsPage_ViewModel)favs.BindingContext).Items.Select(e => e.Code));

                (app, page, context) = Open();
                starred = context.ItemsList[0].Items.Single(e => e.Code == "fav1");
                Assert.True(starred.Favorite);
                // The detail is pushed on the calendar tab's navigation, so that tab is brought
                // back before the tap.
                Device.Tab<CalendarPage>(app);
                TapEvent(page, starred);
                var detail = (EventDetail_View)page.Navigation.NavigationStack.Last();
                var detailContext = (EventDetail_ViewModel)detail.BindingContext;
                Assert.True(detailContext.IsFavorite);

                detailContext.MakeFavorite_Command.Execute(null);
                Device.Settle();
                // Unstarring in the detail clears the flag on the same event object the calendar
                // holds, empties the favourites page and drops the code from the stored Favorites
                // property.
                Assert.False(starred.Favorite);
                favs = Device.Tab<FavsPage>(app);
                Assert.Empty(((FavsPage_ViewModel)favs.BindingContext).Items);
                Assert.DoesNotContain("fav1", (string)Application.Current.Properties["Favorites"]);
            }
        }

        [Fact]
        public void TheDetailOfAnEventShowsItsDataAndOpensItsLinks()
        {
            using (var service = new Service())
            {
                service.Fairs(("ca19", "Tourism", 5));
                var (_, page, context) = Open();
                var tourism = context.ItemsList[0].Items.Single(e => e.Code == "ca19");

                TapEvent(page, tourism);
                var detail = (EventDetail_View)page.Navigation.NavigationStack.Last();
                var detailContext = (EventDetail_ViewModel)detail.BindingContext;
                Assert.Equal("Tourism", detailContext.Title);
                Assert.Equal("About Tourism", detailContext.Description);
                // Only the start day and the slash are checked, so the test does not rest on the
                // date format after them.
                Assert.StartsWith(DateTime.Today.AddDays(5).Day + "/", detailContext.Date);
                Assert.Equal("0:00", detailContext.Time);
                Assert.Equal("Fav_Icon", detailContext.FavoriteImage);

                // Three link buttons show; tapping the ticket and app frames hands their addresses
                // to the Launcher in that order, and after Load runs, the fair's own page has gone
                // to the Browser.
                var links = detail.FindByName<Grid>("ButtonLinksGrid");
                Assert.True(links.IsVisible);
                Assert.Equal(3, links.Children.Count);
                ((TapGestureRecognizer)detail.TicketFrame.GestureRecognizers[0]).SendTapped(detail.TicketFrame);
                ((TapGestureRecognizer)detail.AppFrame.GestureRecognizers[0]).SendTapped(detail.AppFrame);
                detail.Load();
                Device.Settle();
                Assert.Equal(new[] { "http://lorempixel.com", "https://play.google.com/store/apps/details?id=APP_PACKAGE_ID" }, Launcher.Opened.TakeLast(2));
                Assert.Equal("https://www.fairs.example/ca19", Browser.Opened.Last());
            }
        }

        [Fact]
        public void TheFavouritesPageListsEachFavouriteOnceRemovesUnstarredOnesAndOpensTheirDetail()
        {
            using (var service = new Service())
            {
                service.Fairs(("fp1", "Kept", 4), ("fp2", "Dropped", 6));
                var (app, _, context) = Open();
                foreach (var code in new[] { "fp1", "fp2" })
                    context.FavCommand.Execute(context.ItemsList[0].Items.Single(e => e.Code == code));
                var page = Device.Tab<FavsPage>(app);
                var favs = (FavsPage_ViewModel)page.BindingContext;
                // Favourites from earlier tests on the shared device may be listed too, so only
                // the fp codes are kept, and they are sorted because the page's order is not
                // checked.
                Assert.Equal(new[] { "fp1", "fp2" }, favs.Items.Select(e => e.Code).Where(c => c.StartsWith("fp")).OrderBy(c => c));

                // Unstarring on the favourites page removes the row at once and clears the flag on
                // the calendar's event.
                favs.FavCommand.Execute(favs.Items.Single(e => e.Code == "fp2"));
                Assert.DoesNotContain(favs.Items, e => e.Code == "fp2");
                Assert.False(context.ItemsList[0].Items.Single(e => e.Code == "fp2").Favorite);

                // The page's list is the only ListView in its root Grid; tapping the Kept row
                // opens that event's detail.
                var list = ((Grid)page.Content).Children.OfType<ListView>().Single();
                list.NotifyRowTapped(favs.Items.IndexOf(favs.Items.Single(e => e.Code == "fp1")));
                Device.Settle();
                Assert.Equal("Kept", ((EventDetail_ViewModel)page.Navigation.NavigationStack.Last().BindingContext).Title);
            }
        }

        [Fact]
        public void TheFavouritesPageReloadsOnceOnTheMainThreadWhenTheCalendarReloads()
        {
            using (var service = new Service())
            {
                service.Fairs(("re1", "Reloaded", 3));
                var (app, _, context) = Open();
                var favs = (FavsPage_ViewModel)Device.Tab<FavsPage>(app).BindingContext;
                // The tabs are switched back and forth so the favourites page appears more than
                // once; the check below still requires exactly one reload.
                Device.Tab<CalendarPage>(app);
                Device.Tab<FavsPage>(app);
                Device.Tab<CalendarPage>(app);
                var reloads = new List<bool>();
                // Each Items change records whether it ran on the main thread.
                favs.PropertyChanged += (sender, e) => { if (e.PropertyName == "Items") reloads.Add(MainLooper.IsMainThread); };

                context.RefreshCommand.Execute(null);
                Device.Settle();

                Assert.Equal(new[] { true }, reloads);
            }
        }

        [Fact]
        public void ALoadAskedWhileAnotherRunsIsSkippedAndLeavesTheCalendarBusy()
        {
            Device.Start();
            // Port 0 lets the system pick a free port; the listener accepts connections but never
            // answers, so a load sent to it gets no reply until the listener stops.
            var held = new TcpListener(IPAddress.Loopback, 0);
            held.Start();
            // The variable points the app's requests at the silent listener, so both loads below
            // go there.
            Environment.SetEnvironmentVariable("ZALNOVAN_URLBASE", "http://127.0.0.1:" + ((IPEndPoint)held.LocalEndpoint).Port + "/");
            try
            {
                var contents = ContentService.GetInstance();
                var first = contents.GetContentFromServiceAndUpate(TipoContenido.Noticias, false, false);

                // The second call, asked while the first is pending, completes at once with true
                // and sets no calendar.
                Assert.True(Device.Wait(contents.GetContentFromServiceAndUpate(TipoContenido.Noticias, false, false)));
                Assert.Null(contents.FeriasCalendarioActual);
                // Stopping the listener lets the first load end, and a calendar is set after it.
                held.Stop();
                Device.Wait(first);
                Assert.NotNull(contents.FeriasCalendarioActual);
            }
            finally
            {
                held.Stop();
                // Clearing the variable removes the address override for later tests.
                Environment.SetEnvironmentVariable("ZALNOVAN_URLBASE", null);
            }
        }

        [Fact]
        public void StoredWeekCalendarsAreFoundByTheYearTheyStart()
        {
            Device.Start();
            var week = new CalendarioSemanaEntity { FechaInicial = new DateTime(2031, 5, 5), FechaFinal = new DateTime(2031, 5, 11) };
            Device.Wait(ContenidoDatabase.Instance.FeriasSemanales.Insert(week));

            // The single-element check also requires that no other stored week calendar starts in
            // that year on the shared device.
            Assert.Equal(new[] { week.ID }, ContenidoDatabase.Instance.FeriasSemanales.GetByYear(2031));
        }

        [Fact]
        public void CalculateIndexMapsAMonthToItsCarouselPage()
        {
            // The view model is built without a page; CalculateIndex both returns the page index
            // and sets IsAll.
            var context = new CalendarPageViewModel(null);
            var year = DateTime.Today.Year;

            Assert.Equal(0, context.CalculateIndex(0, year));
            Assert.True(context.IsAll);
            Assert.Equal(1, context.CalculateIndex(Today, year));
            Assert.False(context.IsAll);
            // December is the last page of this year: with Today = 5 that is 13 - 5 = 8.
            Assert.Equal(13 - Today, context.CalculateIndex(12, year));
            // January of this year is already past unless Today is 1, and a past month maps to
            // page 0; in January it is page 1.
            Assert.Equal(Today > 1 ? 0 : 1, context.CalculateIndex(1, year));
            // The same count as in the month-picking test: 11 with Today = 5.
            Assert.Equal(14 - Today + 2, context.CalculateIndex(3, year + 1));
        }
    }
}
