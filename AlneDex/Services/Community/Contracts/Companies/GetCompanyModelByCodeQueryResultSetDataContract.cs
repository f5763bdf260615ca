// Stand-in for the product's own code: the data contract GetCompanyModelByCodeQueryResultSetDataContract of the Community companies service, which no part ships (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Both attributes apply: DataContractSerializer writes only the [DataMember] properties, using
    /// the property names as they stand because none sets Name, and places them in the namespace
    /// given here. Renaming a property or changing that namespace therefore changes the wire format
    /// that senders and readers must agree on.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class GetCompanyModelByCodeQueryResultSetDataContract
    {
        [DataMember]
        public string AccountBankName { get; set; }

        [DataMember]
        public string AccountIBAN { get; set; }

        [DataMember]
        public string AccountNIB { get; set; }

        [DataMember]
        public string AccountName { get; set; }

        [DataMember]
        public string AccountSWIFT { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string CommercialName { get; set; }

        /// <summary>
        /// CompanyTypeId is nullable, like most members here, so a value the sender leaves out
        /// arrives as null rather than as zero.
        /// </summary>
        [DataMember]
        public long? CompanyTypeId { get; set; }

        [DataMember]
        public string CountryOriginCode { get; set; }

        [DataMember]
        public string DUNS { get; set; }

        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string IdentifierTypeCode { get; set; }

        /// <summary>
        /// InternalUID is the only non-nullable member of this class; every other member is a
        /// string or a nullable value, so it is the one member that can never be null.
        /// </summary>
        [DataMember]
        public Guid InternalUID { get; set; }

        /// <summary>
        /// IsGroup and IsSmallCompany below are bool?, so readers must handle three cases: true,
        /// false, and null when the value was not sent.
        /// </summary>
        [DataMember]
        public bool? IsGroup { get; set; }

        [DataMember]
        public bool? IsSmallCompany { get; set; }

        [DataMember]
        public string LegalName { get; set; }

        [DataMember]
        public string MainCategoryCode { get; set; }

        [DataMember]
        public string NotificationsEmailAddress { get; set; }

        [DataMember]
        public string OtherMainSubjectsOfActivity { get; set; }

        [DataMember]
        public string VAT { get; set; }

        [DataMember]
        public string VKZType { get; set; }

        [DataMember]
        public string WebAddress { get; set; }
    }
}
