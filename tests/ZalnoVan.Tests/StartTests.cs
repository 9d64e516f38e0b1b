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
            var app = Device.Start();
            Application.Current.Properties["LanguageCulture"] = "es-ES";
            Application.Current.SavePropertiesAsync().Wait();

            app = Device.Start();

            var menu = Assert.IsType<MainMenu>(app.MainPage);
            Assert.Equal(5, menu.Children.Count);
            Assert.All(menu.Children, tab => Assert.IsType<NavigationPage>(tab));
            Assert.NotNull(ContenidoDatabase.Instance);
            Assert.Equal("es-ES", App.Language);
            Assert.Equal("Todos", Resources.AppResources.All);
        }
    }
}
