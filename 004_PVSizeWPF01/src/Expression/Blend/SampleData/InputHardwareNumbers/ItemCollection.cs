/*
 * Keeps Item entries and raises change events whenever its contents change.
 */
using System.Collections.ObjectModel;

namespace Expression.Blend.SampleData.InputHardwareNumbers
{
    public class ItemCollection : ObservableCollection<Item>
    { 
        public ItemCollection()
        {
        }
    }
}
