// Stand-in for the product's own code: the data contract GetCompanyContactFromCompanyCodesQueryResultSetDataContract of the Community companies service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// A company's identity (code, legal and commercial names, VAT) together with its contact
    /// details. Unlike GetCompanyContactFromCompanyCodeQueryResultSetDataContract, each row carries
    /// its CompanyCode and has no SelectedLocation fields, so a list of these rows can be matched
    /// back to the companies asked for.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class GetCompanyContactFromCompanyCodesQueryResultSetDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string LegalName { get; set; }

        [DataMember]
        public string CommercialName { get; set; }

        [DataMember]
        public string VAT { get; set; }

        [DataMember]
        public string StreetAddress { get; set; }

        [DataMember]
        public string ZipCode { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public string Province { get; set; }

        [DataMember]
        public string CountryCode { get; set; }

        [DataMember]
        public string PhoneNumber { get; set; }

        [DataMember]
        public string EmailAddress { get; set; }

        [DataMember]
        public string FaxNumber { get; set; }

        [DataMember]
        public string MobilePhone { get; set; }

        /// <summary>
        /// City is declared after MobilePhone, not beside the other address fields. The DataMember
        /// attributes set no Order, so the serializer writes members alphabetically and this
        /// position does not change the wire order.
        /// </summary>
        [DataMember]
        public string City { get; set; }
    }
}
