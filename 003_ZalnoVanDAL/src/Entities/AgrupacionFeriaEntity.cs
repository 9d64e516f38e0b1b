/*
 * Base row for the month and sector groupings: ID, Titulo and Agno are stored columns, while
 * Calendarios starts as an empty list that SQLite ignores.
 */
using System.Collections.Generic;

namespace ZalnoVan.DAL.Entities
{
    public class AgrupacionFeriaEntity : Base.IEntity
    {
        public AgrupacionFeriaEntity()
        {
            Calendarios = new List<Base.CalendarioBaseEntity>();
        }

        [SQLite.PrimaryKey, SQLite.AutoIncrement]
        public int ID { get; set; }

        public string Titulo { get; set; }

        [SQLite.Ignore]
        public IEnumerable<Base.CalendarioBaseEntity> Calendarios { get; set; }
        public int Agno { get; set; }
    }
}
