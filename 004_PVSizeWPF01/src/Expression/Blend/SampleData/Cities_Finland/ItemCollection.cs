/*
 * An observable list of Item objects that raises change notifications for bindings.
 */
using System.Collections.ObjectModel;
namespace Expression.Blend.SampleData.Cities_Finland
{
    public class ItemCollection : ObservableCollection<Item>
    {
        public ItemCollection()
        {
        }
    }
}
