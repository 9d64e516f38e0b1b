/*
 * Stored language row holding a two-letter ISO language code under an auto-numbered key.
 */
namespace ZalnoVan.DAL.Entities
{
    public class IdiomaEntity : Base.IEntity
    {
        [SQLite.PrimaryKey, SQLite.AutoIncrement]
        public int ID { get; set; }

        public string TwoLetterISOLanguageName { get; set; }
    }
}
