// Stand-in for the product's own code: the data contract GetCompanyByCountryOrNameOrVatOrDunsQueryParametersDataContract of the Community companies service, which no part ships (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class GetCompanyByCountryOrNameOrVatOrDunsQueryParametersDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public string CountryCode { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string VAT { get; set; }

        [DataMember]
        public string DUNS { get; set; }
    }
}
