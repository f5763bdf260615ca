// Stand-in for the product's own code: the data contract FrameworkAgreementPillarListUpdateDataContract of the Community support data service, which no part ships (the members that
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
    public class FrameworkAgreementPillarListUpdateDataContract : EntityDataContract
    {
        [DataMember]
        public SupportDataAccessTypeDataContract AccessType { get; set; }

        [DataMember]
        public BaseStateDataContract ActivationState { get; set; }

        [DataMember]
        public string DefaultLanguage { get; set; }

        [DataMember]
        public MultiLanguageDataContractValueCollection<string> Description { get; set; }

        [DataMember]
        public FrameworkAgreementPillarItemCUDListDataContract FrameworkAgreementPillars { get; set; }

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string OwnerCompanyCode { get; set; }

        [DataMember]
        public string OwnerPortalCode { get; set; }

        [DataMember]
        public SupportDataTypeDataContract Type { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }
    }
}
