/*
 * Makes a view visible whenever the bound value is non-null, whatever its type or content.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ZalnoVan.Converters
{
	public class FechaFinalToIsVisibleConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{			
			if(value != null)
			{
				return true;
			}
			return false;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return null;
		}
	}
}
