// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Common.ContactEmailContactDataContract.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The contact email contact on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ContactEmailContactDataContract : EntityDataContract
    {
        [DataMember]
        public string EmailAddress { get; set; }
    }
}
