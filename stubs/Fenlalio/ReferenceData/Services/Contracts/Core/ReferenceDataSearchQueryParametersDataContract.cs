// Stand-in for the maker's framework: the parameters of a reference data search (words, kind of list, order, rows).
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.ReferenceData.Services.Contracts.Core")]
    public class ReferenceDataSearchQueryParametersDataContract
    {
        [DataMember]
        public string AllWords2Search { get; set; }

        [DataMember]
        public ReferenceDataTypeDataContract? Type { get; set; }

        [DataMember]
        public ReferenceDataSearchOrderParamDataContract? OrderParam { get; set; }

        // The rows asked for, counted from 1.
        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }
    }
}
