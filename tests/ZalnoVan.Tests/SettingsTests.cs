/*
 * Checks the settings reached from the Calendar tab's config button. It covers the notifications
 * switch against EltevanSdk and the stored NotificationsEnabled property, the device id and the
 * topic calls through EltevanManager, the language choice, and the rows that open other pages. The
 * helpers navigate by invoking the pages' tap handlers by name and reading the top page after each
 * tap. The language test leaves English chosen.
 */
using System.Globalization;
using System.Linq;
using AndroidX.Core.App;
using Plugin.Messaging;
using Xamarin.Forms;
using Xunit;
using ZalnoVan.DAL.Services;
using ZalnoVan.Managers;
using ZalnoVan.Resources;
using ZalnoVan.Views;

namespace ZalnoVan.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Starts the app through Device.Start each time, so a settings page opened again shows the
        /// stored value rather than the old page's state.
        /// </summary>
        static ConfigMenuPage OpenSettings()
        {
            var calendar = Device.Tab<CalendarPage>(Device.Start());
            Device.Tap(calendar, "OnConfigTapped");
            return (ConfigMenuPage)Device.Top(calendar);
        }

        [Fact]
        public void TheNotificationsSwitchEnablesAndDisablesTheDeviceAndIsStored()
        {
            var toggle = OpenSettings().FindByName<Switch>("NotificationsToggle");

            // Turning the switch off must both disable the device in the SDK and store false.
            toggle.IsToggled = false;
            Assert.False(EltevanSdk.DeviceEnabled);
            Assert.Equal(false, Application.Current.Properties["NotificationsEnabled"]);

            toggle.IsToggled = true;
            Assert.True(EltevanSdk.DeviceEnabled);
            Assert.Equal(true, Application.Current.Properties["NotificationsEnabled"]);
            Assert.True(OpenSettings().FindByName<Switch>("NotificationsToggle").IsToggled);
        }

        [Fact]
        public void AFailureOfTheSdkPutsTheSwitchBack()
        {
            var toggle = OpenSettings().FindByName<Switch>("NotificationsToggle");
            toggle.IsToggled = false;

            // The next SDK call fails with status 500, so switching on is refused; Settle lets
            // that failure come back before the checks.
            EltevanSdk.FailNext(500, "push server down");
            toggle.IsToggled = true;
            Device.Settle();

            Assert.False(toggle.IsToggled);
            Assert.False(EltevanSdk.DeviceEnabled);
            Assert.Equal(false, Application.Current.Properties["NotificationsEnabled"]);

            // Putting the switch back sends no request of its own: the device the push server
            // has on stays on.
            EltevanManager.DeviceEnable();
            EltevanSdk.FailNext(500, "push server down");
            toggle.IsToggled = true;
            Device.Settle();
            Assert.False(toggle.IsToggled);
            Assert.True(EltevanSdk.DeviceEnabled);
            toggle.IsToggled = true;
        }

        [Fact]
        public void TheSettingsShowTheDeviceIdAndTopicsAreListedAndSubscribedThroughTheSdk()
        {
            var settings = OpenSettings();
            Assert.Equal(EltevanSdk.DeviceId, settings.FindByName<Label>("DeviceIdField").Text);
            // Checking for a non-empty id keeps the label comparison above from passing on two
            // empty strings.
            Assert.False(string.IsNullOrEmpty(EltevanSdk.DeviceId));

            Com.Eltevan.Xamarin.Models.Topic[] topics = null;
            // The asserts read topics right after each call, so these calls expect their callbacks
            // to have run by the time they return.
            EltevanManager.TopicsSubscribe(new[] { "news" }, null, t => topics = t);
            Assert.True(topics.Single(t => t.code == "news").subscribed);
            EltevanManager.TopicsList(null, t => topics = t);
            Assert.Equal(new[] { "news" }, topics.Where(t => t.subscribed).Select(t => t.code));
        }

        /// <summary>
        /// Picks a language from the main menu shown now and returns the tab titles of the main
        /// menu shown after.
        /// </summary>
        static string[] ChooseLanguage(string handler)
        {
            // Uses the running app rather than starting a new one, so the second choice starts
            // from the menu that the first choice rebuilt.
            var calendar = Device.Tab<CalendarPage>((App)Application.Current);
            Device.Tap(calendar, "OnConfigTapped");
            var settings = Device.Top(calendar);
            Device.Tap(settings, "OnLanguageTapped");
            Device.Tap(Device.Top(settings), handler);
            // WaitForCalendar waits for the menu rebuilt in the new language before the tab titles
            // are read.
            return ((TabbedPage)Device.WaitForCalendar().MainPage).Children.Select(tab => tab.Title).ToArray();
        }

        [Fact]
        public void ChoosingALanguageSetsTheAppsCultureAndStoresIt()
        {
            Device.Start();

            // News and Favs keep the same title in both languages; the other three tabs change.
            Assert.Equal(new[] { "Calendario", "News", "Planos", "Contactos", "Favs" }, ChooseLanguage("OnSpanishSelected"));
            Assert.Equal(new[] { "Calendar", "News", "Maps", "Contacts", "Favs" }, ChooseLanguage("OnEnglishSelected"));

            Assert.Equal("en-US", AppResources.Culture.Name);
            Assert.Equal("All", AppResources.All);
            // The Java locale prints as en_US, so the underscore is swapped before comparing.
            Assert.Equal("en-US", Java.Util.Locale.Default.ToString().Replace('_', '-'));
            Assert.Equal("en-US", Application.Current.Properties["LanguageCulture"]);
            // The contents database's language list also puts English first after the choice.
            Assert.Equal("en", Device.Wait(ContenidoDatabase.Instance.Idiomas.Get()).First().TwoLetterISOLanguageName);
            // A page built after the choice takes its title from the new culture.
            Assert.Equal("Settings", new ConfigMenuPage().Title);
        }

        [Fact]
        public void NotificationSettingsFollowTheDeviceAndOpenItsSettingsScreen()
        {
            // Notifications off at device level disable the switch and show the label; finally
            // turns them back on for other tests.
            NotificationManagerCompat.NotificationsEnabled = false;
            try
            {
                var settings = OpenSettings();
                Assert.False(settings.FindByName<Switch>("NotificationsToggle").IsEnabled);
                Assert.True(settings.FindByName<Label>("NotificationsDisabledLabel").IsVisible);

                Device.Tap(settings, "NotificationSettings_Tapped");
                // Tapping the row starts the system screen for the app's notification settings,
                // which the package extra names.
                var intent = Android.App.Application.StartedActivities.Last();
                Assert.Equal("android.settings.APP_NOTIFICATION_SETTINGS", intent.Action);
                Assert.Equal(AndroidDevice.PackageName, intent.Extras["android.provider.extra.APP_PACKAGE"]);
            }
            finally
            {
                NotificationManagerCompat.NotificationsEnabled = true;
            }
        }

        [Fact]
        public void TheLegalContactAndLanguageRowsOpenTheirPagesAndTheContactPageCallsAndMails()
        {
            var settings = OpenSettings();
            // Each row pushes its page onto the settings page's stack, so Device.Top returns the
            // page just opened.
            Device.Tap(settings, "OnLegalTapped");
            Assert.IsType<LegalInfoPage>(Device.Top(settings));
            Device.Tap(settings, "OnLanguageTapped");
            Assert.IsType<LanguagePage>(Device.Top(settings));
            Device.Tap(settings, "OnContactTapped");
            var contact = Assert.IsType<ContactPage>(Device.Top(settings));

            Device.Tap(contact, "CallTapped");
            Device.Tap(contact, "EmailTapped");
            // PhoneCallTask and EmailTask record both taps; the last entries are the contact
            // page's number and address.
            Assert.Equal("900 000 000", PhoneCallTask.Calls.Last());
            Assert.Equal("helpline@fair.example", EmailTask.Emails.Last());
        }
    }
}
