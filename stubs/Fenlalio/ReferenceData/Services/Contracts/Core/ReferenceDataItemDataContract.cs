// Stand-in for the maker's framework: one entry of a reference data list, whatever its kind.
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.ReferenceData.Services.Contracts.Core")]
    public class ReferenceDataItemDataContract
    {
        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Version { get; set; }

        [DataMember]
        public string Norm { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public bool? IsActive { get; set; }
    }
}
