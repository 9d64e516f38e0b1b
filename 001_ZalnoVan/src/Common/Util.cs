/*
 * Sequence helpers: an emptiness test that also accepts null, and a copy into an
 * ObservableCollection for bound lists.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace ZalnoVan.Common.Global
{
    public static class Util
    {
        public static bool IsNullOrEmpty<T>(this IEnumerable<T> list)
        {
            // Null counts as empty, and Any stops at the first element.
            return list == null || !list.Any();
        }

        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> list)
        {
            return new ObservableCollection<T>(list);
        }
    }
}
