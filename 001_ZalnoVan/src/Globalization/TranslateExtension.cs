/*
 * XAML markup extension that looks up Text as a key in the embedded resources and returns the
 * localized string. On iOS and Android the culture comes from the ILocalize dependency service.
 * Elsewhere ci stays null and ResourceManager falls back to the current UI culture.
 */
using System;
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalnoVan.Globalization
{
    [ContentProperty("Text")]
    public class TranslateExtension : IMarkupExtension
    {
        readonly System.Globalization.CultureInfo ci = null;
        /// <summary>
        /// Base name of the embedded resource set; it must match the resources' namespace and file
        /// name or every lookup misses.
        /// </summary>
        const string ResourceId = "ZalnoVan.Resources.AppResources";

        public TranslateExtension()
        {
            if (Device.RuntimePlatform == "iOS" || Device.RuntimePlatform == "Android")
                ci = DependencyService.Get<ZalnoVan.DependencyServices.ILocalize>().GetCurrentCultureInfo();
        }

        public string Text { get; set; }
        public object ProvideValue(IServiceProvider serviceProvider)
        {
            if (Text == null)
                return "";

            // A new ResourceManager is built on every lookup.
            var resmgr = new System.Resources.ResourceManager(ResourceId, typeof(TranslateExtension).GetTypeInfo().Assembly);
            var translation = resmgr.GetString(Text, ci);

            if (translation == null)
            {
                translation = Text; // returns the key, which GETS DISPLAYED TO THE USER
            }
            return translation;
        }
    }
}
