// Stand-in for the maker's framework: a row found by the meta object context search.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Common")]
    public class MetaObjectContextSearchQueryResultSetDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string ObjectClassName { get; set; }

        [DataMember]
        public string FieldName { get; set; }

        [DataMember]
        public BaseStateDataContract? ActivationState { get; set; }
    }
}
