using System;
using System.Globalization;
using Xamarin.Forms;

namespace ZalnoVan.Converters
{
	/// <summary>
	/// Styles a pair of option buttons from one bool. With true, "F" gets ButtonOpcionSeleccionado
	/// and "S" gets ButtonOpcionNoSeleccionado; with false, the two swap. Any other parameter keeps
	/// the NoSeleccionado style. A non-bool value or a null parameter throws.
	/// </summary>
	public class OpcionTipoCalendarioToStyleConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			Style style = (Style)Application.Current.Resources["ButtonOpcionNoSeleccionado"];

			if((bool)value)
			{
				switch (parameter.ToString())
				{
					case "F":
						style = (Style)Application.Current.Resources["ButtonOpcionSeleccionado"];
						break;
					case "S":
						style = (Style)Application.Current.Resources["ButtonOpcionNoSeleccionado"];
						break;
				}
			}
			else
			{
				switch (parameter.ToString())
				{
					case "F":
						style = (Style)Application.Current.Resources["ButtonOpcionNoSeleccionado"];
						break;
					case "S":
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
