/*
 * A fair entry with one extra text column, stored in its own table.
 */
namespace ZalnoVan.DAL.Entities
{
    public class CalendarioProximoEntity : CalendarioEntity
    {
        public string PruebaDTI8 { get; set; }
    }
}
