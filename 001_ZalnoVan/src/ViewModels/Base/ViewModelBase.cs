/*
 * Gives view models a shared base that raises property-change notifications for data binding and
 * reaches the app's page structure through Application.Current.MainPage. The navigation helpers
 * read App.IsMasterDetail to decide whether MainPage is a master-detail page or a navigation page.
 * The alert helpers all show their dialogs on MainPage.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Forms;
using System.Windows.Input;

using ZalnoVan.Common.Global;

namespace ZalnoVan.ViewModels.Base
{
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        public INavigation Navigation { get; private set; }

        /// <summary>
        /// Reads Settings.Current on every access rather than keeping its own copy.
        /// </summary>
        public Settings Settings { get { return Settings.Current; } }

        /// <summary>
        /// The parameterless form leaves Navigation null.
        /// </summary>
        public ViewModelBase() : this(null)
        { }

        public ViewModelBase(INavigation navigation)
        {
            this.Navigation = navigation;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Returns false and raises no event when Equals finds the old and new values equal.
        /// Otherwise it stores the value and notifies under the caller's property name.
        /// </summary>
        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (Equals(storage, value))
                return false;
            storage = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Copying the delegate to a local means a handler removed between the null check and
            // the call cannot turn the call into a null dereference.
            var changed = PropertyChanged;
            if (changed == null)
                return;
            changed.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #region NAVIGATION
        /// <summary>
        /// In master-detail mode this returns the Detail page. Otherwise the cast throws if
        /// MainPage is not a NavigationPage.
        /// </summary>
        public Page NavigationPage
        {
            get
            {
                if (App.IsMasterDetail)
                {
                    return ((Xamarin.Forms.MasterDetailPage)Application.Current.MainPage).Detail;
                }
                else
                {
                    return (Xamarin.Forms.NavigationPage)Application.Current.MainPage;
                }
            }
        }

        public Page CurrentPage
        {
            get
            {
                // In master-detail mode this returns the Detail page itself, not the top page of
                // its stack.
                if (App.IsMasterDetail)
                {
                    return ((Xamarin.Forms.MasterDetailPage)Application.Current.MainPage).Detail;
                }
                else
                {
                    return ((Xamarin.Forms.NavigationPage)Application.Current.MainPage).CurrentPage;
                }
            }
        }

        public Page MasterDetailPage
        {
            get
            {
                if (App.IsMasterDetail)
                {
                    return (Xamarin.Forms.MasterDetailPage)Application.Current.MainPage;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Each command is built on first access and then reused.
        /// </summary>
        ICommand _showMenuCommand;
        public ICommand ShowMenuCommand => _showMenuCommand ?? (_showMenuCommand = new Command(() =>
        {
            (MasterDetailPage as FlyoutPage).IsPresented = !(MasterDetailPage as FlyoutPage).IsPresented;
        }));

        ICommand _goBackCommand;
        public ICommand GoBackCommand => _goBackCommand ?? (_goBackCommand = new Command(() =>
        {
            // PopAsync is started but not awaited, so the command returns before the pop finishes.
            NavigationPage.Navigation.PopAsync();
        }));

        public ViewModelBase CurrentViewModel
        {
            get
            {
                // Casts MainPage to NavigationPage without checking App.IsMasterDetail.
                return (ViewModelBase)((Xamarin.Forms.NavigationPage)Application.Current.MainPage).CurrentPage.BindingContext;
            }
        }
        #endregion

        /// <summary>
        /// Because this is async void, callers cannot await the dialog or observe its exceptions.
        /// </summary>
        public virtual async void ShowAlert(string message)
        {
            await Application.Current.MainPage.DisplayAlert(string.Empty, message, "OK");
        }

        /// <summary>
        /// Returns true when the user taps the accept button, here labelled "Yes".
        /// </summary>
        public virtual async Task<bool> ShowToDo(string message)
        {
            return await Application.Current.MainPage.DisplayAlert(string.Empty, message, "Yes", "No");
        }

        public virtual async Task<bool> ShowToDo(string message, string title)
        {
            return await Application.Current.MainPage.DisplayAlert(title, message, "Yes", "No");
        }

        public virtual async Task<bool> ShowToDo(string message, string title, string yes, string no)
        {
            return await Application.Current.MainPage.DisplayAlert(title, message, yes, no);
        }

        public virtual async Task<bool> ShowToDo(string message, string accept, string cancel)
        {
            return await Application.Current.MainPage.DisplayAlert(string.Empty, message, accept, cancel);
        }
    }
}
