/*
 * Drives the Maps tab end to end: each test writes map entries through Service, stores a language
 * with Language, starts the app with Open and checks the view model's groups, the selected image
 * and the zoom container. Open must store the culture before Device.Start so the new app reads it.
 * The offline test needs an earlier online start to keep the map list. It then turns Connectivity
 * off and restores it in finally so later tests run online.
 */
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;
using ZalnoVan.Common.Global;
using ZalnoVan.Controls;
using ZalnoVan.ViewModels;
using ZalnoVan.Views;

namespace ZalnoVan.Tests
{
    public class MapsTests
    {
        /// <summary>
        /// Spanish and English titles of three maps, in the order the tests index them: index 1 is
        /// Pabellones/Halls and index 2 is Accesos/Entrances.
        /// </summary>
        static readonly (string Title, string TitleEn)[] Venue = { ("Recinto", "Venue"), ("Pabellones", "Halls"), ("Accesos", "Entrances") };

        /// <summary>
        /// Stores the app's language (or, with "", the device's), as the language page does.
        /// </summary>
        static void Language(string culture)
        {
            // Properties need a running application, so one is started when none exists yet.
            if (Application.Current == null)
                Device.Start();
            if (culture == "")
                Application.Current.Properties.Remove("LanguageCulture");
            else
                Application.Current.Properties["LanguageCulture"] = culture;
            // Waits for the save so that an app started right after reads this value.
            Application.Current.SavePropertiesAsync().Wait();
        }

        /// <summary>
        /// Starts the app in the language given and shows the Maps tab; its maps load at start.
        /// </summary>
        static (MapsPage, MapsPageViewModel) Open(string culture)
        {
            Language(culture);
            var page = Device.Tab<MapsPage>(Device.Start());
            return (page, (MapsPageViewModel)page.BindingContext);
        }

        [Fact]
        public void TheMapsPageListsTheDownloadedMapsAndSelectingOneShowsItsImageUnzoomed()
        {
            using (var service = new Service())
            {
                service.Maps(Venue);
                var (page, context) = Open("es-ES");

                // Groups come in file order with their Spanish titles, while the MapCategories
                // setting still holds the downloaded XML with the English titles as well.
                Assert.Equal(Venue.Select(m => m.Title), context.Items.Select(g => g.Name));
                Assert.Contains("<Title_en>Halls</Title_en>", Settings.Current.MapCategories);

                var zoom = page.FindByName<ZoomContainer>("ZoomContainer");
                // The container gets a 360 by 480 size so the pinch has bounds to scale in; a
                // pinch of 2 about the centre doubles the scale.
                zoom.Layout(new Rectangle(0, 0, 360, 480));
                var pinch = zoom.GestureRecognizers.OfType<PinchGestureRecognizer>().Single();
                pinch.SendPinchStarted(zoom, new Point(0.5, 0.5));
                pinch.SendPinch(zoom, 2, new Point(0.5, 0.5));
                pinch.SendPinchEnded(zoom);
                Assert.Equal(2, zoom.Content.Scale);

                // Selecting the second group swaps in its Spanish image and resets the zoom, so
                // the scale goes from 2 back to 1 and the offset to 0.
                context.GroupSelectedCommand.Execute(context.Items[1]);
                Assert.Equal("Pabellones", context.SelectedTitle);
                Assert.Equal("https://www.maps.example/es/Pabellones.png", ((UriImageSource)((Image)zoom.Content).Source).Uri.ToString());
                Assert.Equal(1, zoom.Content.Scale);
                Assert.Equal(0, zoom.Content.TranslationX);
            }
        }

        [Fact]
        public void InEnglishTheMapsPageShowsTheEnglishTitlesAndImages()
        {
            using (var service = new Service())
            {
                service.Maps(Venue);
                // The earlier language is restored in finally so tests after this one keep it.
                var before = App.Language;
                try
                {
                    var (_, context) = Open("en-US");

                    Assert.Equal(Venue.Select(m => m.TitleEn), context.Items.Select(g => g.Name));
                    context.GroupSelectedCommand.Execute(context.Items[2]);
                    Assert.Equal("https://www.maps.example/en/Entrances.png", context.ImageURL);
                }
                finally
                {
                    Language(before);
                }
            }
        }

        [Fact]
        public void OfflineTheMapsPageShowsTheKeptCopyOfTheLastDownload()
        {
            using (var service = new Service())
            {
                service.Maps(("Guardado", "Kept"));
                // This online start keeps a copy of the list; leaving the using block then takes
                // the service down.
                Open("es-ES");
            }
            Connectivity.NetworkAccess = NetworkAccess.None;
            try
            {
                var (_, context) = Open("es-ES");

                Assert.Equal(new[] { "Guardado" }, context.Items.Select(g => g.Name));
            }
            finally
            {
                Connectivity.NetworkAccess = NetworkAccess.Internet;
            }
        }
    }
}
