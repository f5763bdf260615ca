// Stand-in for the product's own code: the data contract TypeOfContractItemCreateDataContract of the Community support data service, which no part ships (the members that
// part 004's SupportData models and their models adapter name).
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.SupportData")]
    public class TypeOfContractItemCreateDataContract : EntityDataContract
    {
        [DataMember]
        public JustificationToTypeOfContractCUDListDataContract AllowedJustifications { get; set; }

        [DataMember]
        public TypeOfContractItemCUDListDataContract ChildElements { get; set; }

        [DataMember]
        public string DefaultLanguage { get; set; }

        [DataMember]
        public MultiLanguageDataContractValueCollection<string> Description { get; set; }

        [DataMember]
        public bool? Disabled { get; set; }

        [DataMember]
        public string ExternalID { get; set; }

        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string MappingID { get; set; }

        [DataMember]
        public string ParentTypeCode { get; set; }

        [DataMember]
        public long? ParentTypeId { get; set; }

        [DataMember]
        public long? TypeOfContractsId { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }
    }
}
