/*
 * Holds Item entries in an empty-at-construction list that raises change notifications.
 */
using System.Collections.ObjectModel;

namespace Expression.Blend.SampleData.inverter_data
{
    public class ItemCollection : ObservableCollection<Item>
    { 
        public ItemCollection()
        {
        }
    }
}
