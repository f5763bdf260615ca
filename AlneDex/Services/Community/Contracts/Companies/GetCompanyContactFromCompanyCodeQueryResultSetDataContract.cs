// Stand-in for the product's own code: the data contract GetCompanyContactFromCompanyCodeQueryResultSetDataContract of the Community companies service, which no part ships (the members the screens' models adapter names: a company's contact).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class GetCompanyContactFromCompanyCodeQueryResultSetDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public string StreetAddress { get; set; }

        [DataMember]
        public string ZipCode { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public string Province { get; set; }

        [DataMember]
        public string City { get; set; }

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

        [DataMember]
        public string SelectedLocationCode { get; set; }

        [DataMember]
        public string SelectedLocationVersion { get; set; }

        [DataMember]
        public string SelectedLocationNorm { get; set; }
    }
}
