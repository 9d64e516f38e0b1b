/*
 * Drives a calendar page that shows fair events as a carousel of month pages, alongside a row of
 * month filters. LoadContent fetches this year's and next year's content through the
 * ContentService singleton. It then rebuilds ItemsList as one page holding all events, one page
 * for each remaining month of this year and one page for each month of next year. CalculateIndex
 * turns a month and year into a position in that same layout, and FilterEvents, SelectFilter and
 * PositionSelectedCommand keep the selected filter in Months, SelectedMonth/SelectedYear and
 * CarouselIndex in step. Favorite toggles update the content service, every page's copy of the
 * event and the stored favorites.
 */
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using FFImageLoading;
using FFImageLoading.Cache;
using ZalnoVan.Model;
using ZalnoVan.DAL.Entities;
using ZalnoVan.DAL.Services.Enums;
using ZalnoVan.DAL.Services;
using ZalnoVan.ViewModels.Base;
using ZalnoVan.Views;
using ZalnoVan.Services;
using ZalnoVan.Common.Loggers;
using ZalnoVan.Common.Loggers.Enums;
using Xamarin.Essentials;
using Xamarin.Forms;
using System;
using Rg.Plugins.Popup.Services;
using ZalnoVan.Resources;
using Plugin.Messaging;

namespace ZalnoVan.ViewModels
{
    public class CalendarPageViewModel : FavCommandViewModelBase
    {
        FilterService _FilterService;
        /// <summary>
        /// Set by CalculateIndex whenever month 0 is requested. The position command also sets it
        /// on page 0 once ZeroInit is false.
        /// </summary>
        public bool IsAll;
        /// <summary>
        /// Stays true until LoadContent first falls back to the current month. Until then, landing
        /// on page 0 does not mark the all view.
        /// </summary>
        public bool ZeroInit;

        bool defaultShown;
        int carouselIndex;

        public int CarouselIndex
        {
            get
            {
                return carouselIndex;
            }
            set
            {
                // When SetProperty reports false, neither the default-skip below nor the logging
                // runs.
                if (!SetProperty(ref carouselIndex, value))
                    return;

                // The first time the index equals defaultIndex (1, the first month page after the
                // all page), no view event is logged. From then on, that index logs like any
                // other.
                if (!defaultShown && defaultIndex == value)
                {
                    defaultShown = true;
                    return;
                }

                // The name is looked up by position in Months, the filter list, not in ItemsList.
                // If there is no filter at that position, nothing is logged.
                var month = Months?.ElementAtOrDefault(carouselIndex);
                if (month == null)
                    return;

                LoggerManager.CaptureEvent(EventCategory.calendario, EventAction.visualiza_calendario, month.Name);
            }
        }

        bool isRefreshing;

        public bool IsRefreshing
        {
            get { return isRefreshing; }
            set { SetProperty(ref isRefreshing, value); }
        }

        /// <summary>
        /// Carousel position whose first arrival is not logged by the CarouselIndex setter.
        /// </summary>
        private int defaultIndex = 1;

        bool _isLoading;
        /// <summary>
        /// Booleano que indica si se está cargando el contenido de la lista
        /// </summary>
        public bool IsLoading
        {
            get { return _isLoading; }
            set { SetProperty(ref _isLoading, value); }
        }

        bool showNavigationData;

        public bool ShowNavigationData
        {
            get { return showNavigationData; }
            set { SetProperty(ref showNavigationData, value); }
        }

        bool hasItems;

        public bool HasItems
        {
            get { return hasItems; }
            set { SetProperty(ref hasItems, value); }
        }

        /// <summary>
        /// Booleano que indica si todo ha ido correctamente en la comunicación con la API
        /// </summary>
        bool Success { get; set; }
        /// <summary>
        /// Número del mes seleccionado
        /// </summary>
        int SelectedMonth { get; set; }
        /// <summary>
        /// Número del año seleccionado
        /// </summary>
        int SelectedYear { get; set; }

        /// <summary>
        /// Comando del plugin XFExtensions del atributo SelectionChangedCommand
        /// </summary>
        public ICommand SelectedCommand { get; private set; }

        public ICommand RefreshCommand { get; private set; }

        public ICommand PositionSelectedCommand { get; private set; }

        public ICommand ItemAppearingCommand { get; set; }
        public ICommand ItemDisappearingCommand { get; set; }

        /// <summary>
        /// Filtro necesario para el plugin XFExtensions
        /// </summary>
        IEnumerable<Filter> months;

        /// <summary>
        /// Filtro necesario para el plugin XFExtensions
        /// </summary>
        public IEnumerable<Filter> Months
        {
            get { return months; }
            set { SetProperty(ref months, value); }
        }

        public ObservableCollection<MonthEvents> ItemsList { get; private set; }

        ObservableCollection<CalendarioEntity> _ShowingItems;

        public ObservableCollection<CalendarioEntity> ShowingItems
        {
            get
            {
                return _ShowingItems;
            }
            set
            {
                // Stores the result of passing the assigned collection through
                // FavoritesService.RefreshFavorites, then notifies.
                _ShowingItems = FavoritesService.RefreshFavorites(value);
                OnPropertyChanged("ShowingItems");
            }
        }

        /// <summary>
        /// Starts with the all view off and ZeroInit on. Months comes from FilterService, and the
        /// selected month and year start at today.
        /// </summary>
        public CalendarPageViewModel(INavigation navigation) : base(navigation)
        {
            ShowNavigationData = true;
            IsAll = false;
            ZeroInit = true;

            ItemsList = new ObservableCollection<MonthEvents>();

            HasItems = false;

            SelectedCommand = new Command<Model.Filter>((Filter model) =>
            {
                this.FilterEvents(model);
            });

            RefreshCommand = new Command(Refresh);

            FavCommand = new Command<Event>((Event model) =>
            {
                this.MakeFavorite(model);
            });

            PositionSelectedCommand = new Command<object>((object obj) =>
            {
                // With no pages built yet, there is nothing to select, so the page is reported as
                // empty.
                if (!this.ItemsList.Any())
                {
                    HasItems = false;
                    return;
                }
                // After LoadContent has defaulted to the current month (which clears ZeroInit),
                // swiping back to page 0 switches the all view on.
                if (!ZeroInit && this.CarouselIndex == 0)
                    IsAll = true;

                // The page is read by CarouselIndex, so the index must lie within ItemsList.
                var Eventos = this.ItemsList[this.CarouselIndex];

                if (Eventos == null)
                {
                    HasItems = false;
                    return;
                }

                // Moves the filter highlight and SelectedMonth/SelectedYear to the page's month
                // and year, then copies that page's empty state.
                this.SelectFilter(Eventos.Month, Eventos.Year);
                HasItems = Eventos.HasItems;
            });

            ItemAppearingCommand = new Command<ItemVisibilityEventArgs>((ItemVisibilityEventArgs eventArgs) =>
            {
                var it = (Event)eventArgs.Item;
                // The item's position within the current page's events. Only the first item
                // toggles the navigation header, shown when it scrolls into view and hidden when
                // it leaves.
                var index = ItemsList[CarouselIndex].Items.IndexOf(it);
                if (index == 0)
                    ShowNavigationData = true;
            });

            ItemDisappearingCommand = new Command<ItemVisibilityEventArgs>((ItemVisibilityEventArgs eventArgs) =>
            {
                var it = (Event)eventArgs.Item;
                var index = ItemsList[CarouselIndex].Items.IndexOf(it);
                if (index == 0)
                    ShowNavigationData = false;
            });

            _FilterService = new FilterService();
            Months = _FilterService.GetFilters();

            SelectedYear = DateTime.Now.Year;
            SelectedMonth = DateTime.Now.Month;
        }

        /// <summary>
        /// Logs page access. This constructor sets none of the commands, ZeroInit or the selected
        /// month and year, which keep their defaults.
        /// </summary>
        public CalendarPageViewModel()
        {
            LoggerManager.CaptureEvent(EventCategory.calendario, EventAction.acceso, null);

            ShowNavigationData = true;

            ItemsList = new ObservableCollection<MonthEvents>();

            _FilterService = new FilterService();
            Months = _FilterService.GetFilters();
        }

        private void MakeFavorite(Event model)
        {
            // The new state is the inverse of the tapped event's current flag.
            var NewValue = !model.Favorite;

            ContentService.GetInstance().ChangeFavorite(model.Code, NewValue);

            if (this.ItemsList != null && this.ItemsList.Count > 0)
            {
                foreach (var it in this.ItemsList)
                {
                    if (it.Items != null && it.Items.Count > 0)
                    {
                        // The same event can appear on the all page and on its month page, so
                        // every page is searched and the match in each is updated.
                        var CurrentEvent = it.Items.FirstOrDefault(x => x.Code == model.Code);

                        if (CurrentEvent != null)
                            CurrentEvent.Favorite = NewValue;
                    }
                }
            }

            // Besides the content service and the in-memory pages, the change is logged and stored
            // through Favorites. App.ModifiedFavs then flags that favorites changed.
            var Fav = new Model.Favorites();
            if (NewValue)
            {
                LoggerManager.CaptureEvent(EventCategory.calendario, EventAction.anyadir_favorito, model.Code);
                Fav.AddFavorite(model.Code);
            }
            else
            {
                LoggerManager.CaptureEvent(EventCategory.calendario, EventAction.eliminar_favorito, model.Code);
                Fav.RemoveFavorite(model.Code);
            }
            App.ModifiedFavs = true;
        }

        /// <summary>
        /// Filtra los datos a partir del filtro enviado
        /// </summary>
        private void FilterEvents(Filter model)
        {
            if (model != null)
            {
                IEnumerable<Filter> selected = Months.Where(item => item.IsSelected.Equals(true));
                if (selected != null)
                {
                    foreach (Filter f in selected)
                        f.IsSelected = false;
                }

                // Exactly one filter ends up selected: every previously selected one is cleared
                // before this one is set.
                model.IsSelected = true;

                // Setting CarouselIndex here may log a month view through its setter before the
                // selected month and year are updated.
                CarouselIndex = this.CalculateIndex(model.Id, model.Year);

                SelectedYear = model.Year;
                SelectedMonth = model.Id;
            }
        }

        /// <summary>
        /// Filtra los datos a partir de los datos de fecha enviado
        /// </summary>
        public Filter SelectFilter(int Month, int Year)
        {
            IEnumerable<Filter> selected = Months.Where(item => item.IsSelected.Equals(true));

            if (selected != null)
            {
                foreach (Filter f in selected)
                    f.IsSelected = false;
            }

            // If no filter matches, nothing stays selected and null is returned. SelectedMonth and
            // SelectedYear are still stored.
            var model = Months.FirstOrDefault(item => item.Id == Month && item.Year == Year);

            if (model != null)
                model.IsSelected = true;

            SelectedYear = Year;
            SelectedMonth = Month;

            return model;
        }

        /// <summary>
        /// Mirrors the page layout LoadContent builds. For the current year, the positions are [0,
        /// today's month … 12], and a month not in that list (an earlier month) maps to 0. Any
        /// other year maps to 13 − today's month + month. For example, in October, November maps to
        /// 2 and March of next year to 13 − 10 + 3 = 6. The pages run 0 all, 1 Oct, 2 Nov, 3 Dec, 4
        /// Jan, 5 Feb, 6 Mar.
        /// </summary>
        public int CalculateIndex(int SelectedMonth, int SelectedYear)
        {
            this.IsAll = SelectedMonth == 0;

            if (SelectedYear.Equals(DateTime.Now.Year))
            {
                var months = new List<int>();

                months.Add(0);
                
                for (int m = DateTime.Today.Month; m < 13; m++)
                    months.Add(m);

                var index = months.FindIndex(x => x == SelectedMonth);

                if (index > -1)
                    return index;
                else
                    return 0;
            }
            else
                return 13 - DateTime.Today.Month + SelectedMonth;
        }

        async void Refresh()
        {
            // With no internet connection, a refresh is not attempted. The alert is shown and the
            // spinner stops.
            bool fromCache = Connectivity.NetworkAccess != NetworkAccess.Internet;

            if (fromCache)
            {
                await PopupNavigation.Instance.PushAsync(new Alert(AppResources.ErrorInternet, ""));
                IsRefreshing = false;
                return;
            }

            IsRefreshing = true;
            // A network refresh without images and without the loading overlay, which keeps the
            // currently selected month and year.
            await this.LoadContent(fromCache, imagenes: false, showLoading: false, Month: SelectedMonth, Year: SelectedYear);
            IsRefreshing = false;
        }

        /// <summary>
        /// Carga la lista de Eventos y la agrupa por meses
        /// </summary>
        public async Task LoadContent(bool fromCache = false, bool imagenes = false, bool showLoading = true, int Month = 0, int Year = 0)
        {
            // A load that is not from cache first clears every FFImageLoading cache, so images are
            // fetched again.
            if (!fromCache)
                await ImageService.Instance.InvalidateCacheAsync(CacheType.All);

            int CurrentMonth = DateTime.Now.Month;
            this.IsLoading = showLoading;
            try
            {
                ContentService.GetInstance().CheckLanguage();

                // Next year's content is requested only if this year's request succeeded.
                Success = await Task.Run(() => ContentService.GetInstance().GetContentFromServiceAndUpate(tipo: TipoContenido.FeriasCalendarioActual, fromCache: fromCache, imagenes: imagenes));

                if (Success)
                    Success = await Task.Run(() => ContentService.GetInstance().GetContentFromServiceAndUpate(tipo: TipoContenido.FeriasCalendarioSiguiente, fromCache: fromCache, imagenes: imagenes));

                // If the requests fail but the service already holds events, the load still counts
                // as a success and the pages are built from those events.
                if (!Success)
                {
                    if (ContentService.GetInstance().EventList != null && ContentService.GetInstance().EventList.Count() > 0)
                        Success = true;
                }                
            }
            catch (Exception ex)
            {
                // The finally block still runs after this return, so whether the pages are rebuilt
                // depends on the value Success last held.
                LoggerManager.CaptureException(ex);
                return;
            }
            finally
            {
                try
                {
                    if (Success)
                    {
                        // Rebuilds the page list: page 0 (month 0) holds all events, followed by
                        // today's month through December of this year and January through December
                        // of next year. In October that makes 1 + 3 + 12 = 16 pages.
                        ItemsList.Clear();

                        ItemsList.Add(new MonthEvents("", 0, new ObservableCollection<Event>(this.GetFilteredEvents(0, DateTime.Now.Year)), DateTime.Now.Year));

                        for (int m = CurrentMonth > 0 ? CurrentMonth : 1; m < 13; m++)
                            ItemsList.Add(new MonthEvents("", m, new ObservableCollection<Event>(this.GetFilteredEvents(m, DateTime.Now.Year)), DateTime.Now.Year));

                        for (int m = 1; m < 13; m++)
                            ItemsList.Add(new MonthEvents("", m, new ObservableCollection<Event>(this.GetFilteredEvents(m, DateTime.Now.Year + 1)), DateTime.Now.Year + 1));

                        // A request for month 0 while the all view is off falls back to today's
                        // month and year. It also clears ZeroInit, so later swipes to page 0 mark
                        // the all view.
                        if (Month == 0 && !this.IsAll)
                        {
                            Month = SelectedMonth = DateTime.Now.Month;
                            Year = SelectedYear = DateTime.Now.Year;

                            ZeroInit = false;
                        }
                            

                        // CalculateIndex also sets IsAll. The filter is then selected for the same
                        // month and year.
                        this.CarouselIndex = CalculateIndex(Month, Year);
                        this.SelectFilter(Month, Year);

                        // Reports the target page's empty state, or false when the index is past
                        // the last page.
                        HasItems = ItemsList.ElementAtOrDefault(this.CarouselIndex)?.HasItems ?? false;

                        // Flags App.CultureChanged once the pages are rebuilt. On Android, the
                        // AndroidFavsReload message is also sent.
                        App.CultureChanged = true;

                        if (Device.RuntimePlatform == "Android")
                        {
                            MessagingCenter.Send(this, "AndroidFavsReload");
                        }
                    }
                    else
                        this.HasItems = false;
                }
                catch (Exception) { }
                finally
                {
                    // The loading overlay is always cleared, even if rebuilding the pages throws.
                    this.IsLoading = false;
                }
            }
        }

        /// <summary>
        /// Returns a copy of the service's events for one month and year. With no events loaded,
        /// the list is empty. Month 0 takes every event, appends that year's next-year events
        /// again, then relies on Distinct with Event.EqualityComparer to drop the repeats.
        /// </summary>
        private List<Event> GetFilteredEvents(int month, int year)
        {
            if (ContentService.GetInstance().EventList != null && ContentService.GetInstance().EventList.Count > 0)
            {
                var AllEvents = ContentService.GetInstance().EventList.ToList();

                var Data = month.Equals(0) ? AllEvents : AllEvents.Where(x => x.Month == month && x.Year == year).ToList();

                if (month.Equals(0))
                {
                    Data.AddRange(AllEvents.Where(x => x.Year.Equals(year + 1)).ToList());
                }

                return Data.Distinct(Event.EqualityComparer).ToList();
            }
            else
                return new List<Event>();
        }
    }
}
