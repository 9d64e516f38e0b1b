using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using ZalnoVan.ViewModels.Base;
using ZalnoVan.DAL.Entities;
using ZalnoVan.Services;
using ZalnoVan.Model;
using ZalnoVan.Resources;
using ZalnoVan.Common.Loggers.Enums;
using ZalnoVan.Common.Loggers;

namespace ZalnoVan.ViewModels
{
    /// <summary>
    /// View model for the favourites page; only events whose Favorite flag is true are listed, and
    /// unfavouriting an event removes it from the list at once.
    /// </summary>
    public class FavsPage_ViewModel : FavCommandViewModelBase
    {
        #region Properties 
       

        private ObservableCollection<CalendarioEntity> _showingItems = new ObservableCollection<CalendarioEntity>();
        /// <summary>
        /// Collection of events that will be showing
        /// </summary>
        public ObservableCollection<CalendarioEntity> ShowingItems
        {
            get { return _showingItems; }
            set { _showingItems = value; OnPropertyChanged("ShowingItems"); }
        }

        private bool _favsList_IsVisible { get; set; }

        /// <summary>
        /// Determines if we show Favs List
        /// </summary>
        public bool FavsList_IsVisible
        {
            get { return _favsList_IsVisible; }
            set { _favsList_IsVisible = value; OnPropertyChanged("FavsList_IsVisible"); }
        }

        private bool _noFavsLabel_IsVisible { get; set; }

        /// <summary>
        /// Determines if we show No Favorites Label
        /// </summary>
        public bool NoFavsLabel_IsVisible
        {
            get { return _noFavsLabel_IsVisible; }
            set { _noFavsLabel_IsVisible = value; OnPropertyChanged("NoFavsLabel_IsVisible"); }
        }

        #endregion

        #region Constructor

        public FavsPage_ViewModel()
        {
            // The command receives the tapped Event, so the list item template must pass that
            // Event as the command parameter.
            FavCommand = new Command<ZalnoVan.Model.Event>((model) =>
            {
                this.MakeFavorite(model);
            });
        }

        #endregion

        private ObservableCollection<ZalnoVan.Model.Event> _items;
        public ObservableCollection<ZalnoVan.Model.Event> Items
        {
            get
            { return this._items; }

            set
            {
                this._items = value;
                OnPropertyChanged("Items");
            }
        }

        /// <summary>
        /// Makes or deletes an event as a favorite from local database
        /// </summary>
        private void MakeFavorite(ZalnoVan.Model.Event model)
        {
            // Modificamos la propiedad favorito del evento

            bool favorite = !model.Favorite;
            // The stored favourite flag is changed before the in-memory items, so the database
            // holds the new state even if the list update below fails.
            ContentService.GetInstance().ChangeFavorite(model.Code, favorite);

            // The same code may appear more than once in Items, so every matching entry gets the
            // new flag, not just the tapped one.
            foreach (Event itemEvent in this.Items.Where(x => x.Code == model.Code))
            {
                if (itemEvent != null)
                {
                    itemEvent.Favorite = favorite;
                }
            }

            Favorites favorites = new Favorites();
            if (favorite)
            {
                favorites.AddFavorite(model.Code);
            }
            else
            {
                LoggerManager.CaptureEvent(EventCategory.Events, EventAction.Unfavourite, model.Code);
                favorites.RemoveFavorite(model.Code);
            }

            // ToArray takes a snapshot first, because removing items from an ObservableCollection
            // while enumerating it directly throws.
            foreach (Event itemEvent in this.Items.ToArray().Where(w => w.Code == model.Code))
            {
                Items.Remove(itemEvent);
            }

            // Both flags are set together so that exactly one of the list and the "no favourites"
            // label is shown; an empty list shows the label.
            if (Items != null)
            {
                FavsList_IsVisible = Items.Count > 0;
                NoFavsLabel_IsVisible = !FavsList_IsVisible;
            }

            // Tells other pages that favourites changed so they can reload.
            App.ModifiedFavs = true;

        }

        /// <summary>
        /// Loads favorite collection
        /// </summary>
        public async void Load()
        {
            // The list is gathered on a background thread; the bound properties are set on the UI
            // thread once it is full.
            await Task.Run(() =>
            {
                // A new collection replaces the old one on every call and each call fills its own,
                // so repeated or overlapping Loads never show duplicates.
                var items = new ObservableCollection<ZalnoVan.Model.Event>();

                #region Get Favorites

                if (ContentService.GetInstance().EventList != null && ContentService.GetInstance().EventList.Count > 0)
                {
                    // ToList takes a copy, so later changes to the shared EventList do not affect
                    // this loop.
                    var tempEventList = ContentService.GetInstance().EventList.ToList();

                    if (tempEventList != null && tempEventList.Count() > 0)
                    {
                        // Distinct with Event.EqualityComparer keeps one entry per event as that
                        // comparer defines equality.
                        var tempFavoriteList = tempEventList.Where(x => x.Favorite.Equals(true)).Distinct(Event.EqualityComparer);
                        foreach (Event e in tempFavoriteList)
                        {
                            items.Add(e);
                        }
                    }
                }

                #endregion
                Device.BeginInvokeOnMainThread(() =>
                {
                    Items = items;
                    if (Items != null)
                    {
                        FavsList_IsVisible = Items.Count > 0;
                        NoFavsLabel_IsVisible = !FavsList_IsVisible;
                    }
                });

            });
        }


    }
}
