// Stand-in for the product's own code: the generated base GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersDataContractGenerated of the data contract GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersDataContract of the Community support data
// service, which no part ships (the members that part 004's SupportData models adapter reads through it).
namespace AlneDex.Services.Community.Contracts.SupportData.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AlneDex.Services.Community.Contracts.SupportData;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.SupportData")]
    public class GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersDataContractGenerated : EntityDataContract
    {
        [DataMember]
        public bool? GetAuditFields { get; set; }

        [DataMember]
        public string ParentCode { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }
    }
}
