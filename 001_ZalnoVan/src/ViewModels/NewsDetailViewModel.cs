/*
 * View-model for the news detail view. It exposes two bindable flags, IsLoading and ShowContent,
 * and raises a change notification on every set, even when the value does not change. The
 * constructor starts with loading off and content shown.
 */
using ZalnoVan.ViewModels.Base;
using ZalnoVan.DAL.Services.Enums;
using ZalnoVan.DAL.Entities;
using ZalnoVan.Resources;
using Xamarin.Forms;
using ZalnoVan.Views;
using ZalnoVan.Services;
using ZalnoVan.Common.Loggers;
using Rg.Plugins.Popup.Services;

namespace ZalnoVan.ViewModels
{
    public class NewsDetailViewModel : ViewModelBase
    {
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

        bool _showContent;
        public bool ShowContent
        {
            get
            {
                return _showContent;
            }
            set
            {
                _showContent = value;
                OnPropertyChanged(nameof(ShowContent));
            }
        }

        public NewsDetailViewModel() : base()
        {
            // The flags are set through their properties, so the notifications already fire during
            // construction.
            IsLoading = false;
            ShowContent = true;
        }
    }
}
