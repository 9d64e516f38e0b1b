using System.Globalization;
using System.Threading;
using ZalnoVan.DependencyServices;

namespace ZalnoVan.Droid.DependencyServices
{
    public class Localize : ILocalize
    {
        public CultureInfo GetCurrentCultureInfo()
        {
            var locale = Java.Util.Locale.Default;
            // Android writes "es_ES", .NET expects "es-ES".
            var netLanguage = locale.ToString().Replace("_", "-");
            try
            {
                return new CultureInfo(netLanguage);
            }
            catch (CultureNotFoundException)
            {
            }

            // .NET rejected the full locale: try the language alone, then English.
            try
            {
                return new CultureInfo(locale.Language);
            }
            catch (CultureNotFoundException)
            {
                return new CultureInfo("en");
            }
        }

        public void SetLocale(CultureInfo ci)
        {
            Thread.CurrentThread.CurrentCulture = ci;
            Thread.CurrentThread.CurrentUICulture = ci;
            // The app reads the default thread culture (e.g. when storing the chosen language).
            CultureInfo.DefaultThreadCurrentCulture = ci;
            CultureInfo.DefaultThreadCurrentUICulture = ci;
            // The app's locale, which GetCurrentCultureInfo (and so the XAML strings) reads.
            var name = ci.Name.Split('-');
            Java.Util.Locale.Default = new Java.Util.Locale(name[0], name.Length > 1 ? name[1] : "");
        }
    }
}
