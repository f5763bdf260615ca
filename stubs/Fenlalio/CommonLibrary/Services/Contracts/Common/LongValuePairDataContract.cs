// Stand-in for the maker's framework: an id with a numeric value.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Common")]
    public class LongValuePairDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Value { get; set; }
    }
}
