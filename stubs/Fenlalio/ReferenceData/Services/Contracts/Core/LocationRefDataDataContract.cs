// Stand-in for the maker's framework: the data contract Fenlalio.ReferenceData.Services.Contracts.Core.LocationRefDataDataContract.
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The location ref data on the wire: an entry's code, the code of the entry above it and its depth in the tree.</summary>
    [Serializable]
    [DataContract]
    public class LocationRefDataDataContract
    {
        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string ParentCode { get; set; }

        [DataMember]
        public int? Level { get; set; }

        [DataMember]
        public string CallingCode { get; set; }
    }
}
