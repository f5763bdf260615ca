// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.ContractNoticeOpportunitiesWidgetSearchQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>An opportunity (a published contract notice) as the opportunities widget lists it, on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ContractNoticeOpportunitiesWidgetSearchQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public string BuyerName { get; set; }

        [DataMember]
        public string BuyerCompanyLogo { get; set; }

        [DataMember]
        public string ContractLocation { get; set; }

        [DataMember]
        public string ContractLocationCountryFlag { get; set; }

        [DataMember]
        public string RequestUniqueIdentifier { get; set; }

        [DataMember]
        public string RequestName { get; set; }

        [DataMember]
        public DateTime? RequestPublishDate { get; set; }

        [DataMember]
        public DateTime? ReplySubmissionDeadlineDate { get; set; }

        [DataMember]
        public string RequestDescription { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }
    }
}
