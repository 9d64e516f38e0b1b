/*
 * Styles a pair of option buttons from one bool. With true, "C" gets ButtonOpcionSeleccionado and
 * "N" gets ButtonOpcionNoSeleccionado; with false, the two swap. Any other parameter keeps the
 * NoSeleccionado style. A non-bool value or a null parameter throws.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ZalnoVan.Converters
{
	public class OpcionAgnoCalendarioToStyleConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			Style style = (Style)Application.Current.Resources["ButtonOpcionNoSeleccionado"];

			if ((bool)value)
			{
				switch (parameter.ToString())
				{
					case "C":
						style = (Style)Application.Current.Resources["ButtonOpcionSeleccionado"];
						break;
					case "N":
						style = (Style)Application.Current.Resources["ButtonOpcionNoSeleccionado"];
						break;
				}
			}
			else
			{
				switch (parameter.ToString())
				{
					case "C":
						style = (Style)Application.Current.Resources["ButtonOpcionNoSeleccionado"];
						break;
					case "N":
						style = (Style)Application.Current.Resources["ButtonOpcionSeleccionado"];
						break;
				}
			}


			return style;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return null;
		}
	}
}
