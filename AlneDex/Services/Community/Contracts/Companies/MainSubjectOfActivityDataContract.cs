// Stand-in for the product's own code: the data contract MainSubjectOfActivityDataContract, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class MainSubjectOfActivityDataContract : EntityDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public MainSubjectOfActivityValuesDataContract? Value { get; set; }

    }
}
