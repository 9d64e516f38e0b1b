/*
 * Xamarin.Forms value converter that shows a DateTime as an upper-case day/month/year string and
 * parses such a string back.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ZalnoVan.ViewModels
{
    public class DateConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The slashes become the current culture's date separator; with a one-character
            // separator and a three-letter month, index 6 is the second separator, so DD/MMM/YYYY
            // becomes DD/MMMYYYY.
            return ((DateTime)value).ToString("dd/MMM/yyyy").ToUpper().Remove(6, 1);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return DateTime.ParseExact((string)value, "dd/MMM/yyyy", culture);
        }
    }
}
