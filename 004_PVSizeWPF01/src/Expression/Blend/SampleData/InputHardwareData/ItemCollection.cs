/*
 * Holds Item objects in a collection that notifies listeners on each change.
 */
using System.Collections.ObjectModel;

namespace Expression.Blend.SampleData.InputHardwareData
{
    public class ItemCollection : ObservableCollection<Item>
    { 
        public ItemCollection()
        {
        }
    }
}
