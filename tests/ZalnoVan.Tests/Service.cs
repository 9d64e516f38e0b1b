using System;
using System.IO;
using Newtonsoft.Json.Linq;

namespace ZalnoVan.Tests
{
    /// <summary>
    /// The contents service stand-in on this machine, with data files the test writes; the app's
    /// URLBase setting points at it while it runs.
    /// </summary>
    sealed class Service : IDisposable
    {
        readonly ContentServer server;
        public readonly string Data = Path.Combine(Path.GetTempPath(), "zalnovan-service-" + Guid.NewGuid().ToString("N"));

        public Service()
        {
            Directory.CreateDirectory(Data);
            Fairs();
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

        public void Dispose()
        {
            server.Dispose();
            Environment.SetEnvironmentVariable("ZALNOVAN_URLBASE", null);
        }
    }
}
