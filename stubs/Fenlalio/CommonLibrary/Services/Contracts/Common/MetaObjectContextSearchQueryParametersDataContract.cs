// Stand-in for the maker's framework: the search criteria of meta object contexts.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Common")]
    public class MetaObjectContextSearchQueryParametersDataContract
    {
        // The words of the quick search, searched in every field.
        [DataMember]
        public string AllWords2Search { get; set; }

        // Patterns ("%text%") of the context's name, field and object class.
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string FieldName { get; set; }

        [DataMember]
        public string ObjectClassName { get; set; }

        [DataMember]
        public BaseStateDataContract? State { get; set; }

        // The company whose contexts are searched.
        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public MetaObjectContextSearchOrderParamDataContract? OrderParam { get; set; }

        // The rows asked for, counted from 1.
        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }
    }
}
