// Stand-in for the maker's framework: a key and its value, serializable (as part 024's opportunity dossier management bulk action
// writes a link's sentence values into its data attribute).
namespace Fenlalio.CommonLibrary.Collections
{
    using System;

    [Serializable]
    public class SLK<TKey, TValue>
    {
        public SLK()
        {
        }

        public SLK(TKey key, TValue value)
        {
            Key = key;
            Value = value;
        }

        public TKey Key { get; set; }

        public TValue Value { get; set; }
    }
}
