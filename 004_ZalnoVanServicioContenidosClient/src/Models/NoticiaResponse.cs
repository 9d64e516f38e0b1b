using System;

namespace ZalnoVan.ServicioContenidosClient.Models
{
   /// <summary>
   /// A story of the news call; the members match NoticiaEntity's.
   /// </summary>
   public class NoticiaResponse
    {
        public string Vinculo { get; set; }

        public DateTime FechaPublicacion { get; set; }

        public string Titulo { get; set; }

        public string Entradilla { get; set; }

        public string Texto_Extendido { get; set; }

        public string Logo { get; set; }

        public string Imagen_P { get; set; }

        public string Imagen_G { get; set; }
    }
}
