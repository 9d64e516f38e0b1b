/*
 * Chooses between two icons from a bound bool: the _azul variant when true, the plain one when
 * false. The path depends on platform: an Images folder on iOS, the bare file name on Android, and
 * Assets/Images on any other platform. A null or non-bool value throws at the cast.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ZalnoVan.Converters
{
	public class ComoLlegarAvionToIconConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			ImageSource imageSource = null;

			if ((bool)value)
			{
				imageSource = Device.RuntimePlatform == Device.iOS ? ImageSource.FromFile("Images/comollegar_avion_azul.png") :
							Device.RuntimePlatform == Device.Android ? ImageSource.FromFile("comollegar_avion_azul.png") : ImageSource.FromFile("Assets/Images/comollegar_avion_azul.png");
			}
			else
			{
				imageSource = Device.RuntimePlatform == Device.iOS ? ImageSource.FromFile("Images/comollegar_avion.png") :
							Device.RuntimePlatform == Device.Android ? ImageSource.FromFile("comollegar_avion.png") : ImageSource.FromFile("Assets/Images/comollegar_avion.png");
			}

			return imageSource;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return null;
		}
	}
}
