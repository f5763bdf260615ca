// Stand-in for the maker's framework: a key with a value.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Common")]
    public class KeyValuePairDataContract
    {
        [DataMember]
        public long Id { get; set; }

        /// <summary>The key of a KeyValuePair entity (its code).</summary>
        [DataMember]
        public string Key { get; set; }

        [DataMember]
        public string Value { get; set; }
    }
}
