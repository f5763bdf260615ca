// Stand-in for the maker's framework: a key with a value, of the given types (part 024's contract notice view sends a sentence's
// format values to the page as such pairs).
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Common")]
    public class KeyValuePairDataContract<TKey, TValue>
    {
        public KeyValuePairDataContract(TKey key, TValue value)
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
