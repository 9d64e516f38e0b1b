using System;
using System.Globalization;
using Xamarin.Forms;
using ZalnoVan.DAL.Entities;
using ZalnoVan.DAL.Services;
using ZalnoVan.DependencyServices;
using ZalnoVan.Managers;
using ZalnoVan.Resources;
using ZalnoVan.ViewModels;
using ZalnoVan.Views;

namespace ZalnoVan
{
    public partial class App : Application
    {
        /// <summary>
        /// The main page is the tabbed MainMenu, not a master-detail page.
        /// </summary>
        public static bool IsMasterDetail = false;

        /// <summary>
        /// Culture name of the app's language, e.g. "es-ES".
        /// </summary>
        public static string Language = "";

        public static bool Notifications = true;

        public static bool ModifiedFavs;

        public static bool CultureChanged;

        public static bool AreDeletedContacts;

        public static ContactEntity DeletedContact;

        public event EventHandler OnResumeHandler;

        public App()
        {
            InitializeComponent();

            ContenidoDatabase.InitializeInstance(DependencyService.Get<ILocalFile>().GetLocalFilePath("ZalnoVan.db3"));

            if (Properties.TryGetValue("LanguageCulture", out var culture))
                EstablecerIdioma(false, (string)culture);
            else
                EstablecerIdioma(false, DependencyService.Get<ILocalize>().GetCurrentCultureInfo().Name);

            if (!Properties.ContainsKey("ShowScanHelp"))
                Properties["ShowScanHelp"] = true;
            if (Properties.TryGetValue("NotificationsEnabled", out var notifications))
                Notifications = (bool)notifications;
            else
                Properties["NotificationsEnabled"] = Notifications;

            EltevanManager.Initialize();

            MainPage = new MainMenu();

            // A new language builds every tab and page again in it.
            MessagingCenter.Subscribe<LanguagePageViewModel>(this, "CultureChanged", sender => MainPage = new MainMenu());
        }

        /// <summary>
        /// Applies a culture such as "en-US" to the strings and the device locale. Every caller
        /// passes false as the first argument, and nothing reads it.
        /// </summary>
        public static void EstablecerIdioma(bool guardar, string idioma)
        {
            var ci = new CultureInfo(idioma);
            AppResources.Culture = ci;
            DependencyService.Get<ILocalize>().SetLocale(ci);
            Language = ci.Name;
        }

        protected override void OnResume()
        {
            OnResumeHandler?.Invoke(this, EventArgs.Empty);
        }
    }
}
