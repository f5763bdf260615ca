// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderingSupport.GetAnnouncementByCompanyQueryParametersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The query of a company's announcements: the company, and whether they are tied to a procedure request (either, when
    /// not given).</summary>
    [Serializable]
    [DataContract]
    public class GetAnnouncementByCompanyQueryParametersDataContract
    {
        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public bool? IsRelatedToRequest { get; set; }
    }
}
