/*
 * Loads news through ContentService and shows it ten stories at a time in ShowingItems, newest
 * first. LoadContent fetches on a worker thread, shows an alert popup when the fetch reports
 * failure, and then builds page 0; the LoadMoreItems command appends the next page. PaginateItems
 * re-reads and re-sorts the service's whole news list on every call, flags the newest story as
 * highlighted, and sets AreMoreItems and ShowButton from whether the requested page is full.
 */
using System;
using ZalnoVan.ViewModels.Base;
using ZalnoVan.DAL.Services.Enums;
using ZalnoVan.DAL.Entities;
using ZalnoVan.Resources;
using Xamarin.Forms;
using System.Threading.Tasks;
using System.Windows.Input;
using ZalnoVan.Views;
using ZalnoVan.Services;
using ZalnoVan.Common.Loggers;
using Rg.Plugins.Popup.Services;
using System.Collections.ObjectModel;
using System.Linq;

namespace ZalnoVan.ViewModels
{
    public class NewsPageViewModel : ViewModelBase
    {

        /// <summary>
        /// Zero-based index of the last page that LoadMoreItems appended.
        /// </summary>
        int CurrentShowingPage;

        bool _AreMoreItes;
        public bool AreMoreItems
        {
            get
            {
                return _AreMoreItes;
            }
            set
            {
                _AreMoreItes = value;
                OnPropertyChanged(nameof(AreMoreItems));
            }
        }
        bool _ShowButton;
        public bool ShowButton
        {
            get
            {
                return _ShowButton;
            }
            set
            {
                _ShowButton = value;
                OnPropertyChanged(nameof(ShowButton));
            }
        }
        public ICommand LoadMoreItems { get; private set; }

        bool _isLoading;
        public bool IsLoading
        {
            get
            {
                return _isLoading;
            }
            set
            {
                _isLoading = value;
                OnPropertyChanged(nameof(IsLoading));
            }
        }

        ObservableCollection<NoticiaEntity> _ShowingItems;
        public ObservableCollection<NoticiaEntity> ShowingItems
        {
            get
            {
                return _ShowingItems;
            }
            set
            {
                _ShowingItems = value;
                OnPropertyChanged(nameof(ShowingItems));
            }
        }

        public NewsPageViewModel(INavigation navigation) : base(navigation)
        {
            AreMoreItems = false;
            CurrentShowingPage = 0;
            ShowButton = false;

            LoadMoreItems = new Command(() =>
            {
                // The button is hidden first; PaginateItems then appends the next page and may
                // leave it hidden when no page follows.
                ShowButton = false;
                CurrentShowingPage++;
                PaginateItems(CurrentShowingPage);
            });
        }

        /// <summary>
        /// Returns true unless an exception is thrown. A fetch that reports failure still shows the
        /// alert and then counts as success, so the service's current news list is still paginated.
        /// </summary>
        public async Task<bool> LoadContent(bool fromCache = false, bool imagenes = false)
        {
            bool Success = false;
            IsLoading = true;
            try
            {
                // The service call runs on a thread-pool thread; awaiting it resumes on the
                // caller's context before the popup and list updates.
                Success = await Task.Run(() =>
                {
                    return ContentService.GetInstance().GetContentFromServiceAndUpate(TipoContenido.Noticias, fromCache, false);
                });

                if (!Success)
                {
                    await PopupNavigation.Instance.PushAsync(new Alert(AppResources.ErrorDataAccess, ""));
                    Success = true;
                }
            }
            catch (Exception e)
            {
                LoggerManager.CaptureException(e);
            }
            finally
            {
                // IsLoading is cleared even when the fetch throws; in that case Success stays
                // false and the list is left as it was.
                IsLoading = false;
                if (Success)
                {
                    PaginateItems();
                }
            }
            return Success;
        }

        /// <summary>
        /// Page 0 resets the visible list and marks its first story as highlighted. Later pages
        /// add their stories to it.
        /// </summary>
        void PaginateItems(int CurrentPage = 0)
        {
            if (CurrentPage.Equals(0))
            {
                // A collection with zero or one items is replaced with a new instance rather than
                // cleared, which also raises the ShowingItems change notification.
                if (ShowingItems != null && ShowingItems.Count > 1)
                {
                    ShowingItems.Clear();
                }
                else
                {
                    ShowingItems = new ObservableCollection<NoticiaEntity>();
                }
            }


            var noticias = ContentService.GetInstance().Noticias.OrderByDescending(n => n.FechaPublicacion).ToList();
            int lenghtAuxiliar = noticias.Count;


            // Ten items per page; only a full page can have more after it.
            int itemLeft = ((CurrentPage + 1) * 10) > lenghtAuxiliar ? lenghtAuxiliar % 10 : 10;


            // With 25 stories, pages 0 and 1 get 10 each and keep AreMoreItems true; page 2 gets
            // 25 % 10 = 5 and turns AreMoreItems and ShowButton off.
            if (itemLeft == 10)
                AreMoreItems = true;
            else
            {
                AreMoreItems = false;
                ShowButton = false;
            }

            // A page that ends exactly on the last story, such as page 1 of 20, still gets
            // itemLeft 10, so this check clears AreMoreItems for it.
            if (((CurrentPage + 1) * 10).Equals(lenghtAuxiliar))
            {
                AreMoreItems = false;//es el ultimo
                ShowButton = false;
            }

            // Marks the newest story so that NewsTemplateSelector picks DestacadaTemplate for it;
            // other stories keep whatever Destacada value they already have.
            if (CurrentPage.Equals(0) && noticias.Count >= 1)
            {
                if (CurrentPage.Equals(0))
                {
                    noticias.ElementAt(0).Destacada = true;
                }
            }

            // Skips the items of earlier pages; when itemLeft is 0 nothing is added.
            foreach (var noticia in noticias.Skip(CurrentPage * 10).Take(itemLeft))
                ShowingItems.Add(noticia);
        }
    }
}
