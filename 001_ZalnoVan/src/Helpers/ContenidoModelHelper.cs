/*
 * Extension helpers for content parsing: month-name lookup in the current culture, cleanup of text
 * taken from web content, copying shared calendar fields into a derived entity, fluent in-place
 * configuration, and downloading an image as bytes.
 */
using ZalnoVan.DAL.Entities.Base;
using System;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

using Xamarin.Forms;

namespace ZalnoVan.Helpers
{
    public static class ContenidoModelHelper
    {
        private const char SEPARADORFECHAS = '-';
        private const char SEPARADORMESES = '/';
        private const char SEPARADORFINAL = ' ';

        private static int NombreANumeroMes(string nombreMes, bool abreviado)
        {
            // Abbreviations are cut to three lowercase letters, and names shorter than that are
            // dropped, which also removes the empty thirteenth entry .NET returns.
            string[] nombreMesesAbreviados = DateTimeFormatInfo.CurrentInfo.AbbreviatedMonthNames.Where(m => m.Length >= 3).Select(m => m.Substring(0, 3).ToLower()).ToArray();
            string[] nombreMeses = DateTimeFormatInfo.CurrentInfo.MonthNames.Where(m => m.Length > 0).Select(m => m.ToLower()).ToArray();

            // IndexOf gives -1 on no match, so an unknown name returns 0. A match returns the
            // 1-based position: "mar" at position 2 gives 3. Only three-letter input can match the
            // abbreviated list.
            return abreviado ? nombreMesesAbreviados.ToList().IndexOf(nombreMes.ToLower()) + 1 : nombreMeses.ToList().IndexOf(nombreMes.ToLower()) + 1;
        }

        private static string EliminarCaracteresInnecesarios(this string cadenaCaracteres)
        {
            // Tabs and line breaks are removed, not turned into spaces, so the words on either
            // side join up.
            return cadenaCaracteres
            .Replace("\t", "")
            .Replace("\n", "")
            .Replace("\r", "")
            .Trim();
        }

        private static string EliminarCaracteresNoPermitidos(this string cadenaCaracteres)
        {
            // Only these exact lower-case entities and the literal "<br>" are handled; other
            // spellings pass through unchanged.
            return cadenaCaracteres
            .Replace("&nbsp;", " ")
            .Replace("&rsquo;", "'")
            .Replace("&aacute;", "á")
            .Replace("&eacute;", "é")
            .Replace("&iacute;", "í")
            .Replace("&oacute;", "ó")
            .Replace("&uacute;", "ú")
            .Replace("&ntilde;", "ñ")
            .Replace("<br>", "")
            .Replace("&ndash;", "-")
            .Replace("&middot;", "·");
        }

        public static T ToDerived<T>(this CalendarioBaseEntity baseClass) where T : CalendarioBaseEntity, new()
        {
            // Only these five fields are copied; any other members of T keep their defaults.
            var inst = new T();

            inst.FechaInicial = baseClass.FechaInicial;
            inst.FechaFinal = baseClass.FechaFinal;
            inst.PaginaWeb = baseClass.PaginaWeb;
            inst.IDMes = baseClass.IDMes;
            inst.IDSector = baseClass.IDSector;

            return inst;
        }

        public static T With<T>(this T item, Action<T> action)
        {
            // Mutates and returns the same instance so the call can be chained onto an expression.
            action(item);
            return item;
        }

        public async static Task<Byte[]> ImageUrlToBytes(string url)
        {
            Byte[] theImage;
            using (HttpClient httpClient = new HttpClient())
            {
                // ConfigureAwait(false) lets the rest of this method resume off the caller's
                // context. A non-success status or network error surfaces as an exception from the
                // returned task.
                theImage = await httpClient.GetByteArrayAsync(url).ConfigureAwait(continueOnCapturedContext: false);
            }
            return theImage;
        }
    }
}
