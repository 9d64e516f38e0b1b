/*
 * Switches the app between Spanish and English. The chosen code maps to a culture, which is
 * persisted in the application properties and App.Language and applied to the resources and
 * platform locale on iOS and Android. The change is then written to the stored language row,
 * reported to analytics and broadcast to the rest of the app.
 */
using System;
using System.Globalization;
using System.Linq;
using ZalnoVan.Common.Global;
using ZalnoVan.DAL.Repositorios.Base;
using ZalnoVan.DAL.Services;
using ZalnoVan.DAL.Entities;
using Xamarin.Forms;
using ZalnoVan.Resources;
using ZalnoVan.DependencyServices;
using ZalnoVan.ViewModels.Base;
using Plugin.GoogleAnalytics;

namespace ZalnoVan.ViewModels
{
    public class LanguagePageViewModel : ViewModelBase
    {
        private string _Lang;

        public string Lang
        {
            get { return _Lang; }
            set { _Lang = value; OnPropertyChanged("Lang"); }
        }

        public LanguagePageViewModel()
        {
            // Starts from the default thread culture's two-letter name, for example "es" under
            // es-ES.
            Lang = CultureInfo.DefaultThreadCurrentCulture.TwoLetterISOLanguageName;
        }

        /// <summary>
        /// The parameter shadows the Lang property, which this method leaves unchanged. Only
        /// "es"/"Es" select es-ES; "en"/"En" and any other value, including null, fall to en-US.
        /// </summary>
        public async void ChangeLanguage(string Lang)
        {
            CultureInfo cultureCambio = CultureInfo.DefaultThreadCurrentCulture;

            switch (Lang)
            {
                case "Es":
                case "es":

                    cultureCambio = new CultureInfo("es-ES");
                    Application.Current.Properties["LanguageCulture"] = "es-ES";
                    App.Language = "es-ES";
                      await Application.Current.SavePropertiesAsync();
                
                    break;
                case "En":
                case "en":
                    cultureCambio = new CultureInfo("en-US");
                    Application.Current.Properties["LanguageCulture"] = "en-US";
                    App.Language = "en-US";
                  await Application.Current.SavePropertiesAsync();
                   
                    break;
                default:
                    cultureCambio = new CultureInfo("en-US");
                    Application.Current.Properties["LanguageCulture"] = "en-US";
                    App.Language = "en-US";
                   await Application.Current.SavePropertiesAsync();
                    break;
            }

            // On other platforms the culture is only persisted, and the resources keep their
            // current culture.
            if (Device.RuntimePlatform == "iOS" || Device.RuntimePlatform == "Android")
            {
                AppResources.Culture = cultureCambio;

                DependencyService.Get<ILocalize>().SetLocale(cultureCambio); 
            }

            // The stored row takes DefaultThreadCurrentCulture as read at this point, not
            // cultureCambio, and only the first row is updated; with no rows nothing is written.
            var idiomaEntity = await ContenidoDatabase.Instance.Idiomas.Get();

            if (!Util.IsNullOrEmpty(idiomaEntity))
            {
                var idioma = idiomaEntity.First();
                idioma.TwoLetterISOLanguageName = CultureInfo.DefaultThreadCurrentCulture.TwoLetterISOLanguageName;
                await ContenidoDatabase.Instance.Idiomas.Update(idioma);
            }
            // The analytics label is "Castellano" for either code that selects Spanish.
            GoogleAnalytics.Current.Tracker.SendEvent("Configuración", Lang == "es" || Lang == "Es" ? "Castellano" : "Ingles");
            // The app rebuilds its main menu on "CultureChanged", so every page shows the new language.
            MessagingCenter.Send<LanguagePageViewModel>(this, "CultureChanged");

        }
        
    }
}
