/*
 * Negates a bound bool. Null maps to false rather than true, and a non-bool value throws at the
 * cast.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ZalnoVan.Converters
{
	public class BoolInvertConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if(value == null)
			{
				return false;
			}
			if ((bool)value)
				return false;
			else
				return true;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return null;
		}
	}
}
