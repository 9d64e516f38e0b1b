/*
 * Maps a service code to its icon, matching case-insensitively through ToUpper. PREREGISTRO and
 * VENTAENTRADAS each have an image, and every other code gives null. The path has an Images prefix
 * on iOS, none on Android, and Assets/Images on other platforms. A null value throws at ToString.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ZalnoVan.Converters
{
	public class ServicioFeriaToImageConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			ImageSource result = null;

			switch (value.ToString().ToUpper())
			{
				case "PREREGISTRO":
					result = Device.RuntimePlatform == Device.iOS ? ImageSource.FromFile("Images/feria_preregistro.png") :
							Device.RuntimePlatform == Device.Android ? ImageSource.FromFile("feria_preregistro.png") : ImageSource.FromFile("Assets/Images/feria_preregistro.png");
					break;
				case "VENTAENTRADAS":
					result = Device.RuntimePlatform == Device.iOS ? ImageSource.FromFile("Images/feria_ventaentradas.png") :
							Device.RuntimePlatform == Device.Android ? ImageSource.FromFile("feria_ventaentradas.png") : ImageSource.FromFile("Assets/Images/feria_ventaentradas.png");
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
