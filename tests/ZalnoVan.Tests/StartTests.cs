/*
 * Checks a cold start. Spanish is first chosen through the menus of one app. A second Device.Start
 * must then show MainMenu with five NavigationPage tabs, a contents database holding language
 * data, and the stored Spanish culture.
 */
using System.Linq;
using Xamarin.Forms;
using Xunit;
using ZalnoVan.DAL.Services;
using ZalnoVan.Views;

namespace ZalnoVan.Tests
{
    public class StartTests
    {
        [Fact]
        public void LaunchShowsMainMenuWithItsFiveTabsOnAnOpenDatabaseInTheStoredLanguage()
        {
            var calendar = Device.Tab<CalendarPage>(Device.Start());
            Device.Tap(calendar, "OnConfigTapped");
            // Pages opened from settings share the calendar tab's stack, so Device.Top(calendar)
            // finds each new page.
            Device.Tap(Device.Top(calendar), "OnLanguageTapped");
            Device.Tap(Device.Top(calendar), "OnSpanishSelected");

            var app = Device.Start();

            var menu = Assert.IsType<MainMenu>(app.MainPage);
            Assert.Equal(new[] { typeof(CalendarPage), typeof(NewsPage), typeof(MapsPage), typeof(MeetScanPage), typeof(FavsPage) },
                menu.Children.Select(tab => ((NavigationPage)tab).RootPage.GetType()));
            Assert.True(Device.Wait(ContenidoDatabase.Instance.Idiomas.HasData()));
            Assert.Equal("es-ES", App.Language);
            Assert.Equal("Todos", Resources.AppResources.All);
        }
    }
}
