// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Common.ContactFaxContactDataContract.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The contact fax contact on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ContactFaxContactDataContract : EntityDataContract
    {
        [DataMember]
        public string FaxNumber { get; set; }
    }
}
