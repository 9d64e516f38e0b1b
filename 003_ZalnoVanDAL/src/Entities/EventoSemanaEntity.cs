/*
 * Event row tied to a week by IDCalendario, carrying fair text, a favourite flag and logo fields.
 */
namespace ZalnoVan.DAL.Entities
{
    public class EventoSemanaEntity : Base.IEntity
    {
        /// <summary>
        /// The blank line does not detach these attributes; they still mark ID as the auto-numbered
        /// key.
        /// </summary>
        [SQLite.PrimaryKey, SQLite.AutoIncrement]

        public int ID { get; set; }

        public string NombreFeria { get; set; }

        public string PaginaWeb { get; set; }

        public string Organiza { get; set; }

        public string UFI { get; set; }

        public string Descripcion { get; set; }

        public string LogoFeria { get; set; }

        public bool Is_Favorite { get; set; }

        public string LogoFeriaDataBase64 { get; set; }

        /// <summary>
        /// EventosSemanaRepository reads and deletes events by this value.
        /// </summary>
        public int IDCalendario { get; set; }


        public string Codigo { get; set; }

        public string ImageEvent { get; set; }
    }
}
