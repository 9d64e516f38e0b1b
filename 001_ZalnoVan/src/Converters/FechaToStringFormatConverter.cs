/*
 * Formats a bound DateTime as abbreviated weekday, day and month. With "F", the year is appended
 * in parentheses when it is later than the current year. A null value or an unknown parameter
 * gives an empty string.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ZalnoVan.Converters
{
	public class FechaToStringFormatConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			string result = string.Empty;

			// A null parameter throws here, even when the value is null.
			switch(parameter.ToString())
			{
				case "I":
					if(value != null)
					{
						result = string.Format("{0:ddd d MMM}", (DateTime)value);
					}
					break;
				case "F":
					if(value != null)
					{
						string fechaFinal = string.Format("{0:ddd d MMM}", (DateTime)value);
						string sufijoAgno = ((DateTime)value).Year <= DateTime.Now.Year ? "" : " (" + ((DateTime)value).Year.ToString() + ")";
						result = fechaFinal + sufijoAgno;
					}
					break;
			}		

			return result;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return null;
		}
	}
}
