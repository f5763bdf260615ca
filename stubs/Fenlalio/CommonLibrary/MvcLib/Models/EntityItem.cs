// Stand-in for the maker's framework: a key and its value (the values of a translated sentence a page's script fills in ...).
namespace Fenlalio.CommonLibrary.MvcLib.Models
{
    using System;

    [Serializable]
    public class EntityItem<TKey, TValue>
    {
        public EntityItem()
        {
        }

        public EntityItem(TKey key, TValue value)
        {
            Key = key;
            Value = value;
        }

        public TKey Key { get; set; }

        public TValue Value { get; set; }
    }
}
