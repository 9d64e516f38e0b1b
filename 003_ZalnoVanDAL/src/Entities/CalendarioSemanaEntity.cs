using System.Collections.Generic;

namespace ZalnoVan.DAL.Entities
{
    /// <summary>
    /// Stored in the table CalendarioSemana, the name its repository's SQL uses.
    /// </summary>
    [SQLite.Table("CalendarioSemana")]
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
