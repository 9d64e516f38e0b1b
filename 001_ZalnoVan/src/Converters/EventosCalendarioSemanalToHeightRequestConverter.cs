/*
 * Computes a height request for a list of week events: 42 per event plus 21, so three events give
 * 147 and an empty list gives 21. Any value that is not an IEnumerable of EventoSemanaEntity, null
 * included, gets 42.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ZalnoVan.DAL.Entities;
using Xamarin.Forms;

namespace ZalnoVan.Converters
{	
	public class EventosCalendarioSemanalToHeightRequestConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			double heightRequested = 42;

			double rows = value is IEnumerable<EventoSemanaEntity> ? ((IEnumerable<EventoSemanaEntity>)value).Count() : 0;

			if(value != null && value is IEnumerable<EventoSemanaEntity>)
			{
				heightRequested = (rows * 42) + 21; 
			}

			return heightRequested;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return null;
		}
	}
}
