/*
 * Holds Item entries in a list that raises change notifications when items are added, removed or
 * replaced.
 */
using System.Collections.ObjectModel;

namespace Expression.Blend.SampleData.Cities_other
{
    public class ItemCollection : ObservableCollection<Item>
    { 
        public ItemCollection()
        {
        }
    }
}
