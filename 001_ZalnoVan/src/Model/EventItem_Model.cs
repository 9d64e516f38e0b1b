/*
 * Data shapes with no logic: an empty EventItem_Model, a DatosCalendario wrapping an array of
 * Eventos, and Eventos and Sectoresafeidioma as flat property bags. Property names, including the
 * lower-case and __type ones, are kept exactly as written, since a serializer that matches by name
 * binds to them as they stand.
 */
using System;

namespace ZalnoVan.Model
{
    public class EventItem_Model
    {
        public EventItem_Model()
        {
        }
    }

    /// <summary>
    /// ListaEventos stays null until it is assigned.
    /// </summary>
    public class DatosCalendario
    {

        public Eventos[] ListaEventos { get; set; }

    }

    public class Eventos
    {
        public DateTime eventoFecha { get; set; }
        public bool ApareceEnCalendario { get; set; }
        public string CodCaracterFeria { get; set; }
        public string CodFeria { get; set; }
        public string CodSectorActEco { get; set; }
        /// <summary>
        /// Members typed object accept whatever value is assigned, so a reader must check the
        /// runtime type before using one.
        /// </summary>
        public object DescSemana { get; set; }
        public object FechaAlternativa { get; set; }
        public DateTime FechaExportacion { get; set; }
        public DateTime FechaFinFeria { get; set; }
        public DateTime FechaInicioFeria { get; set; }
        public bool FeriaUFI { get; set; }
        public int IDFichaFeria { get; set; }
        public object IdRecinto { get; set; }
        public object IdSemana { get; set; }
        public string IdTipoFeria { get; set; }
        public string Leyenda { get; set; }
        public bool MostrarFechaCelebracion { get; set; }
        public string Nombre { get; set; }
        public bool OrganizaRENMETO { get; set; }
        public bool OrganizaRENMETOInternacional { get; set; }
        public string PaginaWeb { get; set; }

        public object Recinto { get; set; }
        /// <summary>
        /// Each event can carry several sectors, each with a code and a name.
        /// </summary>
        public Sectoresafeidioma[] SectoresAFEIdioma { get; set; }
        public string TipoFeria { get; set; }
        public string __type { get; set; }
        /// <summary>
        /// These event dates sit beside the fair dates as separate properties; nothing here keeps
        /// the two pairs in step.
        /// </summary>
        public DateTime dateFinEvento { get; set; }
        public DateTime dateInicioEvento { get; set; }
        public string diaFechaFinFormateado { get; set; }
        public string diaFechaInicioFormateado { get; set; }
        public string mesFechaFinFormateado { get; set; }
        public string mesFechaInicioFormateado { get; set; }
        public string[] terminosBusqueda { get; set; }
    }

    public class Sectoresafeidioma
    {
        public string __type { get; set; }
        public string codsector { get; set; }
        public string sector { get; set; }

    }
}
