// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Common.ContactMobilePhoneContactDataContract.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The contact mobile phone contact on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ContactMobilePhoneContactDataContract : EntityDataContract
    {
        [DataMember]
        public string MobilePhone { get; set; }
    }
}
