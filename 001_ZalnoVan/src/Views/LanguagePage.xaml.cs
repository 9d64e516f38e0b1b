/*
 * Lets the user switch the app between English and Spanish. Each handler logs the choice, passes
 * its language code to the view model, then updates the two check images to match. The page's own
 * ChangeLanguage only swaps those images; all other language handling is in LanguagePageViewModel.
 */
namespace ZalnoVan.Views
{
    using System;
    using Common.Loggers;
    using Common.Loggers.Enums;
    using ZalnoVan.ViewModels;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    public partial class LanguagePage : ContentPage
    {
        private LanguagePageViewModel Context;

        public LanguagePage()
        {
            InitializeComponent();
            Context = new LanguagePageViewModel();
            BindingContext = Context;
            // Sets the check images from the stored language; the handlers below update them with
            // the language they choose.
            ChangeLanguage(Context.Lang);
        }

        private void OnEnglishSelected(object sender, EventArgs args)
        {
            var newLang = "en";
            LoggerManager.CaptureEvent(EventCategory.Navigation, EventAction.ConfigChangeLanguage, newLang);
            Context.ChangeLanguage(newLang);
            ChangeLanguage(newLang);
        }

        private void OnSpanishSelected(object sender, EventArgs args)
        {
            var newLang = "es";
            LoggerManager.CaptureEvent(EventCategory.Navigation, EventAction.ConfigChangeLanguage, newLang);
            Context.ChangeLanguage(newLang);
            ChangeLanguage(newLang);
        }

        /// <summary>
        /// Only "es" or "Es" marks Spanish. Any other value, including null, marks English.
        /// </summary>
        private void ChangeLanguage(string SelLang)
        {
            // On iOS the images are under "Images/"; on other platforms the bare file name is
            // used.
            var path = (Device.RuntimePlatform == Device.iOS) ? "Images/" : ""; 
            if (SelLang == "es" || SelLang == "Es")
            {
                EsImage.Source = path + "Select.png";
                EnImage.Source = path + "SelectEmpty.png";
            } 
            else
            {
                EnImage.Source = path + "Select.png";
                EsImage.Source = path + "SelectEmpty.png";
            }
        }
    }
}
