/*
 * Holds the text and button caption an alert shows, and raises a change notification under each
 * property's name whenever either one is set.
 */
using Xamarin.Forms;
using ZalnoVan.ViewModels.Base;
using ZalnoVan.Views;

namespace ZalnoVan.ViewModels
{
    public class AlertViewModel : ViewModelBase
    {
        string _Message;
        string _ButtonText;

        public string Message
        {
            get { return _Message; }
            set
            {
                _Message = value;
                OnPropertyChanged("Message");
            }
        }

        public string ButtonText
        {
            get { return _ButtonText; }
            set
            {
                _ButtonText = value;
                OnPropertyChanged("ButtonText");
            }
        }
        /// <summary>
        /// The constructor assigns through the property setters, so both change notifications fire
        /// during construction as well.
        /// </summary>
        public AlertViewModel(string Msg, string ButonText)
        {
            this.Message = Msg;
            this.ButtonText = ButonText;
        }
    }
}
