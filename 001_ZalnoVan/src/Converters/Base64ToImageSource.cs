/*
 * Binding converter that turns a Base64 string into an ImageSource; a null value gives null.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using System.IO;

namespace ZalnoVan.Converters
{
	public class Base64ToImageSource : IValueConverter
	{		
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if(value != null)
			{				
				// Decoding runs inside the stream factory, so a malformed string fails when the
				// image loads, not here.
				return ImageSource.FromStream(() => new MemoryStream(System.Convert.FromBase64String(value.ToString())));
			}
			return null;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return null;
		}
	}
}
