// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Common.ContactPhoneNumberContactDataContract.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The contact phone number contact on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ContactPhoneNumberContactDataContract : EntityDataContract
    {
        [DataMember]
        public string PhoneNumber { get; set; }
    }
}
