using System;
using Xamarin.Forms;

namespace ZalnoVan.Common.Global
{
    /// <summary>
    /// App settings. URLBase is the contents service's address and MapsURL the address of the venue
    /// maps' XML; the environment variables ZALNOVAN_URLBASE and ZALNOVAN_MAPSURL point them
    /// elsewhere (the stand-in service on this machine). MapCategories is kept in the application
    /// properties, so it survives a restart.
    /// </summary>
    public class Settings
    {
        public static Settings Current { get; } = new Settings();

        public string URLBase => Environment.GetEnvironmentVariable("ZALNOVAN_URLBASE") ?? "https://www.services.example/ServicioContenidos/";

        public string MapsURL => Environment.GetEnvironmentVariable("ZALNOVAN_MAPSURL") ?? "http://www.resources.example/APP/Maps.xml";

        /// <summary>
        /// Request time-out in milliseconds.
        /// </summary>
        public int TiempoEspera => 30000;

        public string MapCategories
        {
            get { return Application.Current.Properties.TryGetValue("MapCategories", out var xml) ? (string)xml : null; }
            set
            {
                Application.Current.Properties["MapCategories"] = value;
                Application.Current.SavePropertiesAsync();
            }
        }
    }
}
