// Stand-in for the maker's framework: the context in which a meta object is shown, with the members the object context screens read.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Common")]
    public class MetaObjectContextDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public int VersionNumber { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string ObjectClassName { get; set; }

        [DataMember]
        public string FieldName { get; set; }

        [DataMember]
        public string Value { get; set; }

        [DataMember]
        public MetaObjectContextOptionDataContract? MetaObjectContextOption { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public CustomListDataContract<PageIdentificationDataContract> PageIdentification { get; set; }

        [DataMember]
        public CustomListDataContract<MetaUserAttributeDataContract> MetaUserAttribute { get; set; }
    }
}
