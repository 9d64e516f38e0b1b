/*
 * Declares only a ConvertBack that returns null; the class does not declare IValueConverter.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ZalnoVan.Converters
{
	public class FechasFeriaToStringConverter
	{
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return null;
		}
	}
}
