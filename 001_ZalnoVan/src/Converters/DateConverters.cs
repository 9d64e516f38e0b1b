/*
 * Formatting helpers and one-way converters for list binding. DateRange2String and Month2String
 * turn dates and month numbers into short labels. The two IValueConverter classes pull the chosen
 * item out of selection and tap event arguments, so a bound command receives the item itself.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ZalnoVan.Converters
{
    public static class DateConverters
    {
        /// <summary>
        /// A nonzero Week overrides the dates and gives the localized week abbreviation plus the
        /// number. Otherwise only day numbers are shown and the month is ignored: 3 March to 9
        /// March gives "3-9".
        /// </summary>
        public static string DateRange2String(DateTime initialdate, DateTime finaldate, int Week = 0)
        {
            if (Week != 0)
            {
                return Resources.AppResources.WeekAbr + " " + Week.ToString();
            }

            // Both dates must be MinValue for the placeholder; if only one is, its day 1 is
            // printed.
            if(initialdate == DateTime.MinValue && finaldate == DateTime.MinValue) 
            {
                return "??-??";
            }

            return initialdate.Day + "-" + finaldate.Day;
        }

        public static string Month2String(int Month)
        {
            // Values 1 through 12 map to fixed three-letter labels; 0, 13 or a negative number
            // gives "ERR".
            switch (Month)
            {
                case 1: return "ENE";
                case 2: return "FEB";
                case 3: return "MAR";
                case 4: return "ABR";
                case 5: return "MAY";
                case 6: return "JUN";
                case 7: return "JUL";
                case 8: return "AGO";
                case 9: return "SEP";
                case 10: return "OCT";
                case 11: return "NOV";
                case 12: return "DIC";
                default: return "ERR";
            }
        }
    }

    public class SelectedItemEventArgsToSelectedItemConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any value that is not SelectedItemChangedEventArgs, null included, makes this member
            // access throw.
            return (value as SelectedItemChangedEventArgs).SelectedItem;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // One-way only: nothing is converted back.
            return null;
        }
    }

    public class ItemTappedEventArgsConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Unlike the selection converter, a wrong or null value yields null instead of
            // throwing.
            var eventArgs = value as ItemTappedEventArgs;
            if (eventArgs == null)
                return null;

            return eventArgs.Item;
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}
