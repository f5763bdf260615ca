// Stand-in for the product's own code: the data contract GetCompanyInfoForAutocompleteQueryResultSetDataContract of the Community companies service, which no part ships (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A company offered by the registration's company auto-complete.</summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class GetCompanyInfoForAutocompleteQueryResultSetDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public long CompanyId { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string LogoHash { get; set; }

        [DataMember]
        public string LogoImage { get; set; }

        [DataMember]
        public string OriginalLogoHash { get; set; }

        [DataMember]
        public string OriginalLogoName { get; set; }

        [DataMember]
        public string VAT { get; set; }

        [DataMember]
        public string Country { get; set; }

        [DataMember]
        public string CountryDivision { get; set; }
    }
}
