/*
 * Stores Item entries; adding or removing one notifies bound views immediately.
 */
using System.Collections.ObjectModel;

namespace Expression.Blend.SampleData.Countries
{
    public class ItemCollection : ObservableCollection<Item>
    { 
        public ItemCollection()
        {
        }
    }
}
