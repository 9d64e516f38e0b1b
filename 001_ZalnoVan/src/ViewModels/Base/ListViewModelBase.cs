/*
 * Abstract base for list screens. RefreshDataCommand calls the derived class's RefreshData and is
 * disabled while IsBusy is true. The command is created on first read, and the IsBusy setter
 * re-evaluates its CanExecute, so setting IsBusy around the work is enough to block repeat
 * refreshes.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;

using ZalnoVan.Services;
using ZalnoVan.DAL.Entities;
using ZalnoVan.DAL.Services.Enums;

namespace ZalnoVan.ViewModels.Base
{
    public abstract class ListViewModelBase : ViewModelBase
    {
        private bool isBusy;

        private ICommand refreshDataCommand;
        public abstract void RefreshData();

        public bool IsBusy
        {
            get { return isBusy; }
            set
            {
                // Assigning the same value returns early, so no change notification or CanExecute
                // re-check is raised.
                if (isBusy == value)
                    return;
                isBusy = value;
                OnPropertyChanged("IsBusy");
                // Bound controls re-read CanExecute, so refresh is blocked while busy.
                (refreshDataCommand as Command)?.ChangeCanExecute();
            }
        }

        public ICommand RefreshDataCommand
        {
            get
            {
                // Until this getter is first read, refreshDataCommand is null, and the
                // null-conditional call in IsBusy does nothing.
                return refreshDataCommand ?? (refreshDataCommand = new Command(RefreshData, () => !IsBusy));
            }
        }

        public ListViewModelBase(INavigation navigation) : base(navigation)
        {
        }
    }
}
