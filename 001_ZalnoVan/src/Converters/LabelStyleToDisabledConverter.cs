/*
 * Chooses between the LabelTextoMedio and LabelTextoMedioDisabled styles from the application
 * resources. With parameter "es", true gives the disabled style; with any other parameter the
 * mapping is reversed, so false gives the disabled one. A resource that is not a Style yields null
 * through the as cast.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ZalnoVan.Converters
{
	public class LabelStyleToDisabledConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			
			Style style = Application.Current.Resources["LabelTextoMedio"] as Style;

			if (!(bool)value)
			{
				if (parameter.ToString() == "es")
				{
					style = Application.Current.Resources["LabelTextoMedio"] as Style;
				}
				else
				{
					style = Application.Current.Resources["LabelTextoMedioDisabled"] as Style;
				}
			}
			else
			{
				if (parameter.ToString() == "es")
				{
					style = Application.Current.Resources["LabelTextoMedioDisabled"] as Style;
				}
				else
				{
					style = Application.Current.Resources["LabelTextoMedio"] as Style;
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
