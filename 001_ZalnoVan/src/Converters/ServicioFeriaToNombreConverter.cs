/*
 * Maps the same two service codes, matched case-insensitively, to localized names from
 * AppResources. Any other code gives null, and a null value throws at ToString.
 */
using System;
using System.Globalization;
using ZalnoVan.Resources;
using Xamarin.Forms;

namespace ZalnoVan.Converters
{
	public class ServicioFeriaToNombreConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			string result = null;

			switch (value.ToString().ToUpper())
			{
				case "PREREGISTRO":
					result = AppResources.FERIA_PREREGISTRO;
					break;
				case "VENTAENTRADAS":
					result = AppResources.FERIA_VENTAENTRADAS;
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
