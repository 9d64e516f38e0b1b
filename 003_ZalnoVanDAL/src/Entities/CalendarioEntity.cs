/*
 * A fair entry stored with all the base calendar columns plus its own text columns, with the logo
 * kept both as LogoFeria and as Base64 text.
 */
namespace ZalnoVan.DAL.Entities
{
    public class CalendarioEntity : Base.CalendarioBaseEntity
    {
        public string TipoFeria { get; set; }

        public string NombreFeria { get; set; }

        public string Organiza { get; set; }

        public string UFI { get; set; }

        public string Descripcion { get; set; }

        public string LogoFeria { get; set; }

        public string LogoFeriaDataBase64 { get; set; }
        
    }
}
