/*
 * Bindable holder for an event's detail: code, ticket, registration, and Android and iOS links.
 * Each setter raises PropertyChanged on every assignment, whether or not the value changed. The
 * five-argument constructor goes through the setters, but no handler is attached yet, so nothing
 * is notified.
 */
using System;
using System.ComponentModel;

namespace ZalnoVan.Model
{
    public class EventDetail : INotifyPropertyChanged
    {
        private string _Code;
        private string _Ticket;
        private string _Registration;
        private string _AndroidLink;
        private string _IOSLink;

        public string Code
        {
            get { return _Code; }
            set { _Code = value; OnPropertyChanged("Code"); }
        }

        public string Ticket
        {
            get { return _Ticket; }
            set { _Ticket = value; OnPropertyChanged("Ticket"); }
        }

        public string Registration
        {
            get { return _Registration; }
            set { _Registration = value; OnPropertyChanged("Registration"); }
        }
        public string AndroidLink
        {
            get { return _AndroidLink; }
            set { _AndroidLink = value; OnPropertyChanged("AndroidLink"); }
        }
        public string IOSLink
        {
            get { return _IOSLink; }
            set { _IOSLink = value; OnPropertyChanged("IOSLink"); }
        }

        public EventDetail() { }

        /// <summary>
        /// Arguments map in order to Code, Ticket, Registration, AndroidLink and IOSLink. The
        /// parameters _Code, _Ticket and _Registration hide the fields of the same name, so
        /// assigning through the properties is what stores the values.
        /// </summary>
        public EventDetail(string _Code, string _Ticket, string _Registration, string _Android, string _iOS)
        {
            Code = _Code;
            Ticket = _Ticket;
            Registration = _Registration;
            AndroidLink = _Android;
            IOSLink = _iOS;
        }

        #region Implementation of INotifyPropertyChanged

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected bool SetProperty<T>(ref T storage, T value, [System.Runtime.CompilerServices.CallerMemberName] String propertyName = null)
        {
            // Skips the notice when the value is unchanged by object.Equals, and returns true only
            // when storage was written.
            if (object.Equals(storage, value)) return false;

            storage = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // The local copy guards against the handler list going null between the check and the
            // call.
            var changed = PropertyChanged;
            if (changed == null)
                return;

            changed.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
