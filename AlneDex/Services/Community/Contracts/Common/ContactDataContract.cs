// Stand-in for the product's own code: the data contract ContactDataContract, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Every member is a DataMember with a public getter and setter, so the serializer writes all
    /// of them; the explicit namespace equals the one WCF derives by default from the CLR
    /// namespace, so the wire name stays fixed if the class moves; ContactCreateDataContract adds
    /// nothing to it.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Common")]
    public class ContactDataContract : EntityDataContract
    {
        [DataMember]
        public string SelectedLocationNorm { get; set; }

        /// <summary>
        /// The role ids are nullable, so each can be absent, unlike Id.
        /// </summary>
        [DataMember]
        public long? MarketTechnicalSupportContactId { get; set; }

        [DataMember]
        public long? MarketOperationalSupportContactId { get; set; }

        [DataMember]
        public long? CompanyContactId { get; set; }

        [DataMember]
        public long? CompanyAdditionalContactsId { get; set; }

        [DataMember]
        public long? ContractNoticeContactId { get; set; }

        [DataMember]
        public long? UserContactId { get; set; }

        [DataMember]
        public long? UserAccessContactId { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// The calling code travels apart from SecuritySMSNumber, and nothing here joins or checks
        /// the two.
        /// </summary>
        [DataMember]
        public string SecuritySMSNumberCallingCode { get; set; }

        [DataMember]
        public string SecuritySMSNumber { get; set; }

        [DataMember]
        public string MobilePhone { get; set; }

        [DataMember]
        public string PhoneNumber { get; set; }

        [DataMember]
        public string FaxNumber { get; set; }

        [DataMember]
        public string EmailAddress { get; set; }

        /// <summary>
        /// EmailAddressValidation is a separate string from EmailAddress; the contract does not
        /// compare them.
        /// </summary>
        [DataMember]
        public string EmailAddressValidation { get; set; }

        [DataMember]
        public string StreetAddress { get; set; }

        [DataMember]
        public string ZipCode { get; set; }

        [DataMember]
        public string City { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public string Province { get; set; }

        /// <summary>
        /// Id is a plain long, so an unset Id is sent as 0 rather than left out.
        /// </summary>
        [DataMember]
        public long Id { get; set; }

        /// <summary>
        /// Country and selected location are each carried as code, version and norm strings, and
        /// this class keeps no link between the three.
        /// </summary>
        [DataMember]
        public string CountryCode { get; set; }

        [DataMember]
        public string CountryVersion { get; set; }

        [DataMember]
        public string CountryNorm { get; set; }

        [DataMember]
        public string SelectedLocationCode { get; set; }

        [DataMember]
        public string SelectedLocationVersion { get; set; }
    }
}
