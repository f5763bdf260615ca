// Stand-in for the product's own code: the data contract CreditPackDropDownDataContract of the Community Credits service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Credits
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Credits")]
    public class CreditPackDropDownDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Name { get; set; }
    }
}
