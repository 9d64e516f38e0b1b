/*
 * Observable collection tagged with a Key, for grouped list views.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace ZalnoVan.Model
{
    public class Grouping<K, T> : ObservableCollection<T>
    {
        public K Key { get; private set; }
        public Grouping(K key, IEnumerable<T> items)
        {
            Key = key;
            // Items are added to the inner list, so no change events fire while the group is
            // built.
            foreach (var item in items)
                Items.Add(item);
        }
    }
}
