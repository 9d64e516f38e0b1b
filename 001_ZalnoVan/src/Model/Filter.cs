/*
 * Month filter options for a picker. Filter is one selectable entry and raises PropertyChanged
 * only for IsSelected, and only when its value changes. FilterService builds the list from the
 * localized month names.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalnoVan.Model
{
    public class Filter : System.ComponentModel.INotifyPropertyChanged
    {
        public int Id { get; set; }
        public int Year { get; set; }
        public string Name { get; set; }
 
        bool _IsSelected;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = "")
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        public bool IsSelected
        {
            get { return this._IsSelected; }
            set
            {
                if (value != this._IsSelected)
                {
                    this._IsSelected = value;
                    NotifyPropertyChanged("IsSelected");
                }
            }
        }
    }

    public class FilterService
    {
        List<Filter> Months;
        /// <summary>
        /// Builds a new list on each call. It starts with "All" at Id 0, then the rest of this year
        /// from the current month on, with that month selected, then all twelve months of next
        /// year. In October rest is 9, so this year adds Ids 10 to 12, and the list holds 1 + 3 +
        /// 12 = 16 entries.
        /// </summary>
        public IEnumerable<Filter> GetFilters()
        {
            Months = new List<Filter>();

            // FilterMonths must hold at least twelve comma-separated names, January first, or the
            // indexing throws.
            string[] aMonths = ZalnoVan.Resources.AppResources.FilterMonths.Split(',');

            Months.Add(new Filter { Name = ZalnoVan.Resources.AppResources.All, IsSelected = false, Id = 0, Year = DateTime.Now.Year });
            
            int rest = DateTime.Now.Month-1;
            for (int index = 0 + rest; index < 12; index++)
            {
                bool isSelected = false;
                if (index == rest)
                    isSelected = true;
                // Id is the 1-based month number; Id 0 is taken by the "All" entry.
                Months.Add(new Filter { Name = aMonths[index], IsSelected = isSelected, Id = index+1, Year = DateTime.Now.Year });
            }

            for (int index = 0; index < 12; index++)
            {
                bool isSelected = false;
                Months.Add(new Filter { Name = aMonths[index], IsSelected = isSelected, Id = index + 1, Year = DateTime.Now.Year+1 });
            }

            return Months;
        }
    }
}
