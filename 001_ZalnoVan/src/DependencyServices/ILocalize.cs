/*
 * Reads the device culture and sets the app's locale.
 */
using System.Globalization;

namespace ZalnoVan.DependencyServices
{
    public interface ILocalize
    {
        CultureInfo GetCurrentCultureInfo();

        void SetLocale(CultureInfo ci);
    }
}
