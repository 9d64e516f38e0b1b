/*
 * Formats one date of a CalendarioEntity as abbreviated weekday, day and abbreviated month.
 * Parameter "I" selects FechaInicial and "F" selects FechaFinal. A null date, an unknown parameter
 * or a non-entity value gives an empty string. A null parameter throws once the value is an
 * entity.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using ZalnoVan.DAL.Entities;

namespace ZalnoVan.Converters
{
	public class FechaCalendarioToStringFormatConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			string result = string.Empty;

			if(value != null)
			{
				if(value is CalendarioEntity)
				{
					switch (parameter.ToString())
					{
						case "I":
							if (((CalendarioEntity)value).FechaInicial != null)
							{
								// string.Format here uses the current thread culture, not the
								// culture argument, for day and month names.
								result = string.Format("{0:ddd d MMM}", ((CalendarioEntity)value).FechaInicial.Value);
							}
							break;
						case "F":
							if (((CalendarioEntity)value).FechaFinal.HasValue)
							{
								string fechaFinal = string.Format("{0:ddd d MMM}", ((CalendarioEntity)value).FechaFinal.Value);
								// A final date in a later year than the current one gets its year
								// appended in parentheses; dates in this year or earlier get no
								// suffix.
								string sufijoAgno = ((CalendarioEntity)value).FechaFinal.Value.Year <= DateTime.Now.Year ? "" : " (" + ((CalendarioEntity)value).FechaFinal.Value.Year.ToString() + ")";
								result = fechaFinal + sufijoAgno;
							}
							break;
					}		
				}
			}

			return result;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return null;
		}
	}
}
