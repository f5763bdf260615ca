// Stand-in for the maker's framework: a key and its value on the wire (part 024's reply envelope sends a text's placeholder values so).
namespace Fenlalio.CommonLibrary.Messages
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class KeyValueDataContract<TKey, TValue>
    {
        public KeyValueDataContract(TKey key, TValue value)
        {
            Key = key;
            Value = value;
        }

        [DataMember]
        public TKey Key { get; set; }

        [DataMember]
        public TValue Value { get; set; }
    }
}
