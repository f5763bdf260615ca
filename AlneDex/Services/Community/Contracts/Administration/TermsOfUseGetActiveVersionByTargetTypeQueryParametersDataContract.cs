// Stand-in for the product's own code: the data contract TermsOfUseGetActiveVersionByTargetTypeQueryParametersDataContract of the Community administration service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Administration")]
    public class TermsOfUseGetActiveVersionByTargetTypeQueryParametersDataContract : EntityDataContract
    {
        [DataMember]
        public TargetTypesDataContract? TargetType { get; set; }

        [DataMember]
        public bool? GetAuditFields { get; set; }
    }
}
