using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;

namespace ZalnoVan.Tests
{
    /// <summary>
    /// The contents service stand-in on this machine, with data files the test writes; the app's
    /// URLBase setting points at it while it runs, and its MapsURL setting once maps are written.
    /// </summary>
    sealed class Service : IDisposable
    {
        readonly ContentServer server;
        public readonly string Data = Path.Combine(Path.GetTempPath(), "zalnovan-service-" + Guid.NewGuid().ToString("N"));

        public Service()
        {
            Directory.CreateDirectory(Data);
            Fairs();
            News();
            server = new ContentServer(Data);
            Environment.SetEnvironmentVariable("ZALNOVAN_URLBASE", server.Url);
        }

        /// <summary>
        /// Writes the fairs file: each fair is (code, name, days from today to its start).
        /// </summary>
        public void Fairs(params (string Code, string Name, int StartsIn)[] fairs)
        {
            var list = new JArray();
            foreach (var fair in fairs)
            {
                var start = DateTime.Today.AddDays(fair.StartsIn);
                list.Add(new JObject
                {
                    ["Codigo"] = fair.Code,
                    ["NombreFeria"] = fair.Name,
                    ["Descripcion"] = "About " + fair.Name,
                    ["FechaInicial"] = start,
                    ["FechaFinal"] = start.AddDays(2),
                    ["Mes"] = new DateTime(start.Year, start.Month, 1),
                    ["ImagenEvento"] = "https://www.images.example/" + fair.Code + ".jpg",
                    ["PaginaWeb"] = "https://www.fairs.example/" + fair.Code,
                });
            }
            File.WriteAllText(Path.Combine(Data, "fairs.json"), list.ToString());
        }

        /// <summary>
        /// Writes the news file: each story is (title, days since it was published), its link
        /// https://www.news.example/title.
        /// </summary>
        public void News(params (string Title, int DaysAgo)[] stories)
        {
            File.WriteAllText(Path.Combine(Data, "news.json"), new JArray(stories.Select(story => new JObject
            {
                ["Vinculo"] = "https://www.news.example/" + story.Title,
                ["FechaPublicacion"] = DateTime.Today.AddDays(-story.DaysAgo),
                ["Titulo"] = story.Title,
                ["Entradilla"] = "About " + story.Title,
            })).ToString());
        }

        /// <summary>
        /// Writes the maps file: each map is (Spanish title, English title), its phone images
        /// https://www.maps.example/es/title.png and https://www.maps.example/en/title_en.png.
        /// </summary>
        public void Maps(params (string Title, string TitleEn)[] maps)
        {
            new XElement("Maps", maps.Select(map => new XElement("Map",
                new XElement("Title", map.Title),
                new XElement("Title_en", map.TitleEn),
                new XElement("ImageURL", "https://www.maps.example/es/" + map.Title + ".png"),
                new XElement("TabletImageURL", "https://www.maps.example/es/tablet/" + map.Title + ".png"),
                new XElement("ImageURL_en", "https://www.maps.example/en/" + map.TitleEn + ".png"),
                new XElement("TabletImageURL_en", "https://www.maps.example/en/tablet/" + map.TitleEn + ".png"))))
                .Save(Path.Combine(Data, "Maps.xml"));
            Environment.SetEnvironmentVariable("ZALNOVAN_MAPSURL", server.Url + "Maps.xml");
        }

        /// <summary>
        /// The service goes down: the app's calls to it are refused.
        /// </summary>
        public void Stop()
        {
            server.Dispose();
        }

        public void Dispose()
        {
            server.Dispose();
            Environment.SetEnvironmentVariable("ZALNOVAN_URLBASE", null);
            Environment.SetEnvironmentVariable("ZALNOVAN_MAPSURL", null);
        }
    }
}
