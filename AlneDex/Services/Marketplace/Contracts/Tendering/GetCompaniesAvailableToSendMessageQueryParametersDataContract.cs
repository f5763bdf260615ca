// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.GetCompaniesAvailableToSendMessageQueryParametersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get companies available to send message query parameters on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetCompaniesAvailableToSendMessageQueryParametersDataContract
    {
        [DataMember]
        public string PPI { get; set; }

        [DataMember]
        public long? InvitationConfigId { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string VAT { get; set; }

        [DataMember]
        public string CountryCode { get; set; }

        [DataMember]
        public int? StartIdx { get; set; }

        [DataMember]
        public int? EndIdx { get; set; }

        [DataMember]
        public bool UseCompanyCodesFilter { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.Collections.StringListDataRecord CompanyCodes { get; set; }
    }
}
