// Stand-in for the product's own code: a contact as a party's contact, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Common")]
    public class ContactPartyContactDataContract : EntityDataContract
    {
        [DataMember]
        public string EmailAddress { get; set; }

        [DataMember]
        public string FaxNumber { get; set; }

        [DataMember]
        public string PhoneNumber { get; set; }
    }
}
