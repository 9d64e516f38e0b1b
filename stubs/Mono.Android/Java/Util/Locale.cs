// Stand-in for the Android platform (Mono.Android): holds only what the Android head
// (002_ZalnoVanDroidDependencyServices) uses, no more.
namespace Java.Util
{
    public class Locale
    {
        public Locale(string language, string country)
        {
            // Java keeps the language lower case and the country upper case.
            Language = (language ?? string.Empty).ToLowerInvariant();
            Country = (country ?? string.Empty).ToUpperInvariant();
        }

        /// <summary>The device's locale; device state the host or a test may set.</summary>
        public static Locale Default { get; set; } = new Locale("en", "US");

        public string Language { get; }

        public string Country { get; }

        /// <summary>"es_ES"; just the language when there is no country.</summary>
        public override string ToString()
        {
            return Country.Length == 0 ? Language : Language + "_" + Country;
        }
    }
}
