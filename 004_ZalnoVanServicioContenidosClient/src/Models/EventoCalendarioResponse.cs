/*
 * Holds one calendar event from the contents service: a flat set of settable properties that
 * PeticionRemota's calendar request fills by deserializing the JSON response with Newtonsoft.Json,
 * matching each property by name.
 */
using System;

namespace ZalnoVan.ServicioContenidosClient.Models
{
   public class EventoCalendarioResponse
    {
        public string Codigo { get; set; }

        public string Descripcion { get; set; }

        public DateTime FechaFinal { get; set; }

        public DateTime FechaInicial { get; set; }

        public DateTime Mes { get; set; }

        public string ImagenEvento { get; set; }

        public bool IsUFI { get; set; }

        public string LogoFeria { get; set; }

        public string NombreFeria { get; set; }

        public string Organiza { get; set; }

        public string PaginaWeb { get; set; }

        public string TipoFeria { get; set; }
    }
}
