/*
 * Bindable view model for one calendar event, filled from a calendar or week entity. Setters raise
 * PropertyChanged on every assignment, even when the value is unchanged. The constructors derive
 * the display text: Days from the dates or the week, Month from the argument or the start date,
 * and MonthLabel from Month through GetMonthName. ComparerFerias treats events with the same Code
 * as equal.
 */
using System;
using System.Collections.Generic;
using ZalnoVan.DAL.Entities;
using ZalnoVan.DAL.Entities.Base;

namespace ZalnoVan.Model
{
    public class Event : System.ComponentModel.INotifyPropertyChanged
    {
        private string _code;
        private bool _favorite;
        private string _image;
        private string _webSite;
        private string _days;
        private string _title;
        private string _description;
        private DateTime? _startDate;
        private DateTime? _endDate;
        private int _month;
        private int _week;
        private string _monthLabel;
        private string _imageEvent;
        private string _logoEvent;
        private int _year;
        public static ComparerFerias EqualityComparer
        {
            get { return ComparerFerias.Instance; }
        }
        public string Code
        {
            get { return _code; }
            set { _code = value; OnPropertyChanged("Code"); }
        }

        public bool Favorite
        {
            get { return _favorite; }
            // ImageFavorite is derived from Favorite and has no setter, so its change notice is
            // raised here.
            set { _favorite = value; OnPropertyChanged("Favorite"); OnPropertyChanged("ImageFavorite"); }
        }

        public string Image
        {
            get { return _image; }
            set { _image = value; OnPropertyChanged("Image"); }
        }

        public string WebSite
        {
            get { return _webSite; }
            set { _webSite = value; OnPropertyChanged("WebSite"); }
        }

        public string Days
        {
            get { return _days; }
            set { _days = value; OnPropertyChanged("Days"); }
        }

        public string Title
        {
            get { return _title; }
            set { _title = value; OnPropertyChanged("Title"); }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; OnPropertyChanged("Description"); }
        }

        public DateTime? StartDate
        {
            get { return _startDate; }
            set { _startDate = value; OnPropertyChanged("StartDate"); }
        }

        public DateTime? EndDate
        {
            get { return _endDate; }
            set { _endDate = value; OnPropertyChanged("EndDate"); }
        }

        public int Month
        {
            get { return _month; }
            set { _month = value; OnPropertyChanged("Month"); }
        }

        public int Week
        {
            get { return _week; }
            set { _week = value; OnPropertyChanged("Week"); }
        }

        public string MonthLabel
        {
            get { return _monthLabel; }
            set { _monthLabel = value; OnPropertyChanged("MonthLabel"); }
        }

        public string ImageFavorite
        {
            get { return Favorite ? "FavFilled_Icon.png" : "Fav_Icon.png"; }
        }

        public string ImageEvent
        {
            get { return _imageEvent; }
            set { _imageEvent = value; OnPropertyChanged("ImageEvent"); }
        }

        public string LogoEvent
        {
            get { return _logoEvent; }
            set { _logoEvent = value; OnPropertyChanged("LogoEvent"); }
        }

        public int Year
        {
            get { return _year; }
            set { _year = value; OnPropertyChanged("Year"); }
        }

        public Event(CalendarioEntity calendar, int month, int year)
        {
            Code = calendar.Codigo;
            Favorite = calendar.Is_Favorite;
            Image = calendar.LogoFeria;
            WebSite = calendar.PaginaWeb;
            Title = calendar.NombreFeria;
            Description = calendar.Descripcion;
            StartDate = calendar.FechaInicial;
            EndDate = calendar.FechaFinal;
            ImageEvent = calendar.ImageEvent;
            LogoEvent = calendar.LogoFeria;

            // Days cases: both dates give "05.03 - 09.03", only a start gives "05.03 - ", only an
            // end gives " - 09.03", and neither leaves " - ".
            Days = " - ";
            if (StartDate.HasValue)
                Days = StartDate.Value.ToString("dd.MM") + " - ";
            if (EndDate.HasValue)
                Days += EndDate.Value.ToString("dd.MM");

            // A month of 0 means "take it from the start date"; with no start date Month stays 0
            // and MonthLabel is empty.
            if (month == 0)
                if (StartDate.HasValue)
                    month = StartDate.Value.Month;

            Month = month;

            MonthLabel = GetMonthName(month);
            Year = year;
        }

        /// <summary>
        /// Passing 0 makes the month always come from the start date.
        /// </summary>
        public Event(CalendarioEntity calendar, int year) : this(calendar, 0, year)
        {
        }


        /// <summary>
        /// Week view: Days shows the localized week abbreviation and number instead of dates. The
        /// month comes from MonthE, where 0 leaves MonthLabel empty. StartDate and EndDate are not
        /// set here.
        /// </summary>
        public Event(EventoSemanaEntity Calendar, int WeekE, int MonthE = 0, int Year = 0)
        {
            Code = Calendar.Codigo;
            Favorite = Calendar.Is_Favorite;
            Image = Calendar.LogoFeria;
            WebSite = Calendar.PaginaWeb;
            Days = Resources.AppResources.WeekAbr + " " + WeekE.ToString();
            Title = Calendar.NombreFeria;
            Description = Calendar.Descripcion;
            Month = MonthE;
            MonthLabel = GetMonthName(Month);
            ImageEvent = Calendar.ImageEvent;
            LogoEvent = Calendar.LogoFeria;
            Week = WeekE;
            if (StartDate.HasValue)
                Month = StartDate.Value.Month;

            // The Year parameter hides the property, hence this.
            this.Year = Year;
        }

        public string GetMonthName(int month)
        {
            // 0 is the "no month" value; any other value outside 1–12 makes the DateTime
            // constructor throw.
            if (month == 0)
                return "";

            // The year is fixed because only the month name is wanted. If
            // DefaultThreadCurrentCulture is null, the current culture does the formatting.
            var MonthString = new DateTime(2019, month, 1).ToString("MMM", System.Globalization.CultureInfo.DefaultThreadCurrentCulture);
            // Longer names lose only their fourth character: "sept" becomes "SEP", while a
            // five-character "sept." becomes "SEP.".
            if (MonthString.Length > 3)
                return MonthString.Remove(3, 1).ToUpper();
            return MonthString.ToUpper();
        }

        #region Implementation of INotifyPropertyChanged

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises a notice only when the value differs by object.Equals, and returns whether
        /// storage was written.
        /// </summary>
        protected bool SetProperty<T>(ref T storage, T value, [System.Runtime.CompilerServices.CallerMemberName] String propertyName = null)
        {
            if (object.Equals(storage, value)) return false;

            storage = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // The local copy keeps a handler removed on another thread between the check and the
            // call from causing a null invoke.
            var changed = PropertyChanged;
            if (changed == null)
                return;

            changed.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        #endregion

        public class ComparerFerias : EqualityComparer<Event>
        {
            private static ComparerFerias _instance;
            /// <summary>
            /// Created on first access and reused afterwards.
            /// </summary>
            public static ComparerFerias Instance { get { return _instance ?? (_instance = new ComparerFerias()); } }

            private ComparerFerias() { }

            public override bool Equals(Event x, Event y)
            {
                // Events match on Code alone, compared ordinally; every other field is ignored.
                return x.Code == y.Code;
            }

            public override int GetHashCode(Event obj)
            {
                // The hash is Code, Description and Days joined and parsed as an int. When the
                // text does not parse, as when Days holds " - " between two dates, the hash is 0
                // and such events are told apart by Equals.
                int valueHash = 0;
                var isInt = int.TryParse(obj.Code + obj.Description + obj.Days, out valueHash);
                return isInt ? valueHash : 0;
            }
        }
    }
}
