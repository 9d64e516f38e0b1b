/*
 * Shared columns for calendar entries, plus two computed display strings that pass the nullable
 * dates to DateConverters and substitute fallbacks when a date is missing.
 */
using SQLite;
using System;
using DateHelper = ZalnoVan.Converters.DateConverters;

namespace ZalnoVan.DAL.Entities.Base
{
    public class CalendarioBaseEntity : IEntity
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }

        public DateTime? FechaInicial { get; set; }

        public DateTime? FechaFinal { get; set; }

        public string PaginaWeb { get; set; }

        public int Semana { get; set; }

        public int? IDSector { get; set; }

        public int? IDMes { get; set; }

        public string Codigo { get; set; }

        public string ImageEvent { get; set; }
        public bool Is_Favorite { get; set; }

        /// <summary>
        /// When there is no FechaInicial, this passes 13, which is outside the 1–12 month range,
        /// and leaves its meaning to Month2String.
        /// </summary>
        public string MonthFormatted => DateHelper.Month2String((FechaInicial.HasValue) ? FechaInicial.Value.Month : 13);

        /// <summary>
        /// Each missing date becomes DateTime.MinValue before being passed along with Semana.
        /// </summary>
        public string DayRange => DateHelper.DateRange2String((FechaInicial.HasValue) ? FechaInicial.Value : DateTime.MinValue, 
            (FechaFinal.HasValue) ? FechaFinal.Value : DateTime.MinValue, Semana);
    }
}
