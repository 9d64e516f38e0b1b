using System.Collections.Generic;

namespace ZalnoVan.DAL.Entities
{
    public class CalendarioSemanaEntity : Base.CalendarioBaseEntity
    {
        public CalendarioSemanaEntity()
        {
            Eventos = new List<EventoSemanaEntity>();
        }

        public string TituloSemana { get; set; }

        /// <summary>
        /// Not a column; stays empty until the caller fills it from stored events.
        /// </summary>
        [SQLite.Ignore]
        public ICollection<EventoSemanaEntity> Eventos { get; set; }
    }
}
