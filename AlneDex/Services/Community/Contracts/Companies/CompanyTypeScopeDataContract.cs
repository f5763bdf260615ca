// Stand-in for the product's own code: the data contract CompanyTypeScopeDataContract of the Community companies service, which no part ships (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class CompanyTypeScopeDataContract : EntityDataContract
    {
        [DataMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract ActivationState { get; set; }

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public ScopeDataContract? Scope { get; set; }
    }
}
