/*
 * Stored news item with a link, title, texts, images, a featured flag and a publication time.
 */
using System;

namespace ZalnoVan.DAL.Entities
{
    public class NoticiaEntity : Base.IEntity
    {
        [SQLite.PrimaryKey, SQLite.AutoIncrement]
        public int ID { get; set; }

        public string Vinculo { get; set; }

        /// <summary>
        /// New instances start at the local time of construction; a row read back through SQLite
        /// gets its stored value instead.
        /// </summary>
        public DateTime FechaPublicacion { get; set; } = DateTime.Now;

        public string Titulo { get; set; }

        public string Entradilla { get; set; }

        public string Texto_Extendido { get; set; }

        public string Logo { get; set; }

        public string Imagen_P { get; set; }

        public string Imagen_G { get; set; }

        public bool Destacada { get; set; }

        public string Imagen_PDataBase64 { get; set; }
    }
}
