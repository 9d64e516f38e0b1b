/*
 * Holds view models for fair events. EventDetail_ViewModel fills a detail screen from either a
 * CalendarioEntity or an Event, formatting the date and time and reading the favorite state. It
 * toggles that state through Makefavorite, which updates the content service, the stored favorites
 * and the shared App.ModifiedFavs flag. EventItem_ViewModel keeps only a favorite flag and its
 * icon name. EventWebPage_ViewModel holds a URL for binding.
 */
using System;
using System.ComponentModel;
using ZalnoVan.Common.Loggers;
using ZalnoVan.Common.Loggers.Enums;
using ZalnoVan.DAL.Entities;
using ZalnoVan.Model;
using ZalnoVan.Services;
using ZalnoVan.Resources;
using ZalnoVan.ViewModels.Base;
using Xamarin.Forms;
using System.Threading.Tasks;
using Plugin.Messaging;

namespace ZalnoVan.ViewModels
{
    public class EventDetail_ViewModel : ViewModelBase
    {
        /// <summary>
        /// Event code, used as the key for favorite lookups, changes and logging.
        /// </summary>
        string Code { get; set; }

        string _Title { get; set; }

        public string Title
        {
            get { return _Title; }
            set
            {
                _Title = value;
                OnPropertyChanged("Title");
            }
        }

        string _Description { get; set; }

        public string Description
        {
            get { return _Description; }
            set
            {
                _Description = value;
                OnPropertyChanged("Description");
            }
        }

        string _Image { get; set; }

        public string Image
        {
            get { return _Image; }
            set
            {
                _Image = value;
                OnPropertyChanged("Image");
            }
        }

        string _LogoImage { get; set; }

        public string LogoImage
        {
            get { return _LogoImage; }
            set
            {
                _LogoImage = value;
                OnPropertyChanged("LogoImage");
            }
        }

        string _Date { get; set; }

        public string Date
        {
            get { return _Date; }
            set
            {
                _Date = value;
                OnPropertyChanged("Date");
            }
        }

        string _Time { get; set; }

        public string Time
        {
            get { return _Time; }
            set
            {
                _Time = value;
                OnPropertyChanged("Time");
            }
        }

        string _FavoriteImage { get; set; }

        public string FavoriteImage
        {
            get { return _FavoriteImage; }
            set
            {
                _FavoriteImage = value;
                OnPropertyChanged("FavoriteImage");
            }
        }

        bool _IsFavorite { get; set; }

        public bool IsFavorite
        {
            get { return _IsFavorite; }
            // Updates the icon name first: "FavFilled_Icon" when the event is a favorite,
            // "Fav_Icon" otherwise. As a result, FavoriteImage is notified before IsFavorite.
            set
            {
                _IsFavorite = value;

                FavoriteImage = value ? "FavFilled_Icon" : "Fav_Icon";

                OnPropertyChanged("IsFavorite");
            }
        }

        string WebPageURL { get; set; }

        /// <summary>
        /// Uses fixed patterns, so 5 March 2024 at 9:05 shows "05/03/2024" and "09:05". Without a
        /// start date, both values read "ERR". Favorite state comes from FavoritesService.
        /// </summary>
        public EventDetail_ViewModel(CalendarioEntity calendario)
        {
            Code               = calendario.Codigo;
            Title              = calendario.NombreFeria;
            Description        = calendario.Descripcion;
            Image              = calendario.ImageEvent;
            LogoImage          = calendario.LogoFeria;
            Date               = calendario.FechaInicial.HasValue ? calendario.FechaInicial.Value.ToString("dd/MM/yyyy") : "ERR";
            Time               = calendario.FechaInicial.HasValue ? calendario.FechaInicial.Value.ToString("HH:mm") : "ERR";
            IsFavorite         = FavoritesService.IsFavorite(calendario.Codigo);
            WebPageURL         = calendario.PaginaWeb;
            MakeFavorite_Command = new Command(this.Makefavorite);
            GoToWebPage_Command = new Command(async ()=> await GoToWebPage());

        }

        public EventDetail_ViewModel(Event Item)
        {
            // Here the favorite state is read through a new Favorites instance.
            var fav = new Favorites();
            Code = Item.Code;
            Title = Item.Title;
            Description = Item.Description;
            Image = Item.ImageEvent;
            LogoImage = Item.LogoEvent;

            if (Item.StartDate.HasValue)
            {
                // Only the minute is zero-padded: 5 March 2024 at 9:05 shows "5/3/2024" and "9:05".
                Date = Item.StartDate.Value.Day.ToString() + "/" + Item.StartDate.Value.Month.ToString() + "/" + Item.StartDate.Value.Year.ToString();

                Time = Item.StartDate.Value.Hour.ToString() + ":" + Item.StartDate.Value.Minute.ToString("00");

                // An end date turns Date into a range, for example "5/3/2024 - 7/3/2024".
                if (Item.EndDate.HasValue)
                    Date += " - " + Item.EndDate.Value.Day.ToString() + "/" + Item.EndDate.Value.Month.ToString() + "/" + Item.EndDate.Value.Year.ToString();
            }
            else if (Item.Week != 0)
            {
                // With no start date but a week number, Date reads the month label, the localized
                // week word and the number, such as week 2. Time reads "NA".
                Date = Item.MonthLabel + " " + AppResources.Week + " " + Item.Week.ToString();
                Time = "NA";
            }
            else
            {
                // With neither a start date nor a week, Date reads "ERR".
                Date = "ERR";
                Time = "NA";
            }
            IsFavorite = fav.IsFavorite(Code);

            WebPageURL = Item.WebSite;

            MakeFavorite_Command = new Command(this.Makefavorite);
            GoToWebPage_Command = new Command(async () => await GoToWebPage());
        }

        public Command MakeFavorite_Command { get; set; }

        /// <summary>
        /// Logs the add or remove, then flips IsFavorite, which also swaps the icon. It pushes the
        /// change to the content service and the stored favorites, and sets the shared
        /// App.ModifiedFavs flag.
        /// </summary>
        private void Makefavorite()
        {
            var NewValue = !IsFavorite;
            if (NewValue)
            {
                LoggerManager.CaptureEvent(EventCategory.calendario_detalle, EventAction.anyadir_favorito_detalle, Code);
            }
            else
                LoggerManager.CaptureEvent(EventCategory.calendario_detalle, EventAction.eliminar_favorito_detalle, Code);

            IsFavorite = NewValue;
            ContentService.GetInstance().ChangeFavorite(Code, NewValue);

            var Fav = new Favorites();
            if (NewValue)
                Fav.AddFavorite(Code);
            else
                Fav.RemoveFavorite(Code);
            App.ModifiedFavs = true;
        }

        public Command GoToWebPage_Command { get; set; }

        private async Task GoToWebPage()
        {

        }

    }

    /// <summary>
    /// Tracks only an item's favorite flag and icon name. FavoriteImage stays null until IsFavorite
    /// is first assigned.
    /// </summary>
    public class EventItem_ViewModel : ViewModelBase
    {
        string _FavoriteImage { get; set; }

        public string FavoriteImage
        {
            get { return _FavoriteImage; }
            set
            {
                _FavoriteImage = value;
                OnPropertyChanged("FavoriteImage");
            }
        }

        bool _IsFavorite { get; set; }

        public bool IsFavorite
        {
            get { return _IsFavorite; }
            set
            {
                _IsFavorite = value;

                FavoriteImage = value ? "FavFilled_Icon" : "Fav_Icon";

                OnPropertyChanged("IsFavorite");
            }
        }

        public EventItem_ViewModel()
        {
        }
    }

    /// <summary>
    /// Holds one URL, set by the constructor, and notifies on every change.
    /// </summary>
    public class EventWebPage_ViewModel : ViewModelBase
    {
        string _URL { get; set; }

        public string URL
        {
            get { return _URL; }
            set
            {
                _URL = value;
                OnPropertyChanged("URL");
            }
        }

        public EventWebPage_ViewModel(string url)
        {
            URL = url;
        }
    }
}
