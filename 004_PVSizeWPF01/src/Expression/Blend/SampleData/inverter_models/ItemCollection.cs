/*
 * Stores Item objects, notifying bound controls whenever items are added or removed.
 */
using System.Collections.ObjectModel;

namespace Expression.Blend.SampleData.inverter_models
{
    public class ItemCollection : ObservableCollection<Item>
    { 
        public ItemCollection()
        {
        }
    }
}
