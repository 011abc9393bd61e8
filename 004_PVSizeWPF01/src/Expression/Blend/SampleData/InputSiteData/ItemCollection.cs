/*
 * Collection of Item objects; starts empty and notifies observers on every change.
 */
using System.Collections.ObjectModel;

namespace Expression.Blend.SampleData.InputSiteData
{
    public class ItemCollection : ObservableCollection<Item>
    { 
        public ItemCollection()
        {
        }
    }
}
