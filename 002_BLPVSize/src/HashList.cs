using System.Collections.Specialized;

namespace BLPVSize
{
    /// <summary>
    /// Objects kept by a text key in the order they were added.
    /// </summary>
    public class HashList : NameObjectCollectionBase
    {
        public void Add(string key, object value)
        {
            BaseAdd(key, value);
        }

        public object this[string key]
        {
            get { return BaseGet(key); }
        }

        public string[] AllKeys
        {
            get { return BaseGetAllKeys(); }
        }
    }
}
