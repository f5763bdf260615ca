// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Common.StringKeyValuePairDataContract.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A text key with a text value (part 024's award edit reads a reply analysis's assessment state as one).</summary>
    [Serializable]
    [DataContract]
    public class StringKeyValuePairDataContract
    {
        [DataMember]
        public string Key { get; set; }

        [DataMember]
        public string Value { get; set; }
    }
}
