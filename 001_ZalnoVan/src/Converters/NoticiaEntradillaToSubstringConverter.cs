using System;
using System.Globalization;
using Xamarin.Forms;

namespace ZalnoVan.Converters
{
	public class NoticiaEntradillaToSubstringConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if(value == null)
			{
				return string.Empty;
			}
			else
			{
				// Text of up to 100 characters passes unchanged. Longer text keeps its first 100
				// characters plus "..", so 150 characters become 102.
				if (value.ToString().Length <= 100)
				{
					return value.ToString();
				}
				else
				{
					return value.ToString().Substring(0, 100) + "..";
				}

			}
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return null;
		}
	}
}
