/*
 * One month's group of events for a list. Items holds the events, HasItems tells the view whether
 * any exist, and Month, MonthName and Year identify the group. Only Items and HasItems raise
 * PropertyChanged, and only when their value changes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace ZalnoVan.Model
{
    public class MonthEvents : System.ComponentModel.INotifyPropertyChanged
    {
        private ObservableCollection<Event> items;
        private bool hasItems = false;
        public ObservableCollection<Event> Items
        {
            get { return items; }
            set
            {
                SetProperty(ref items, value);
                // HasItems is recomputed only when Items is replaced, and a null or empty
                // collection gives false. Later adds or removes inside the same collection do not
                // update it.
                HasItems = items?.Any() ?? false;
            }
        }

        public bool HasItems
        {
            get { return hasItems; }
            set
            {
                SetProperty(ref hasItems, value);
            }
        }

        public string MonthName { get; set; }

        public int Month { get; set; }
        public int Year { get; set; }

        #region Implementation of INotifyPropertyChanged

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected bool SetProperty<T>(ref T storage, T value, [System.Runtime.CompilerServices.CallerMemberName] String propertyName = null)
        {
            // Collections compare by reference here, so assigning the same instance raises
            // nothing.
            if (object.Equals(storage, value)) return false;

            storage = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            var changed = PropertyChanged;
            if (changed == null)
                return;

            changed.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        #endregion

        /// <summary>
        /// Number is the month number stored in Month; Name is shown as given.
        /// </summary>
        public MonthEvents(string Name, int Number, ObservableCollection<Event> List, int Year)
        {
            MonthName = Name;
            Month = Number;
            // Going through the setter initialises HasItems.
            Items = List;
            // The Year parameter hides the property, hence this.
            this.Year = Year;
        }
    }
}
