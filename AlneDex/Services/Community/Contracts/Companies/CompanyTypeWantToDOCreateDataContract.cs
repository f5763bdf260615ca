// Stand-in for the product's own code: the data contract CompanyTypeWantToDOCreateDataContract of the Community companies service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class CompanyTypeWantToDOCreateDataContract : EntityDataContract
    {
        [DataMember]
        public WantToDODataContract? WantToDO { get; set; }

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public BaseStateDataContract ActivationState { get; set; }
    }
}
