// Stand-in for the maker's framework: a reference data entry found by a reference data search.
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.ReferenceData.Services.Contracts.Core")]
    public class ReferenceDataSearchQueryResultSetDataContract
    {
        [DataMember]
        public ReferenceDataTypeDataContract? Type { get; set; }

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
