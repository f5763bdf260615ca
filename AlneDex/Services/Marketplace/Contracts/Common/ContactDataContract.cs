// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Common.ContactDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The contact on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ContactDataContract
    {
        // The contact's address, zip code, state, e-mail and phone (part 024's award edit shows the managing authority's).
        [DataMember]
        public string StreetAddress { get; set; }

        [DataMember]
        public string ZipCode { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public string EmailAddress { get; set; }

        [DataMember]
        public string PhoneNumber { get; set; }
    }
}
