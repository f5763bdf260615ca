// Stand-in for the product's own code: the response message InitOpportunitiesWidgetModelResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The widget's code and title, the opportunities it lists and which of their columns it shows.</summary>
    [MessageContract]
    public class InitOpportunitiesWidgetModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public Guid? WidgetCode { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ContractNoticeOpportunitiesWidgetSearchQueryResultSetDataContract> CurrentOpportunities { get; set; }

        [MessageBodyMember]
        public string WidgetTitle { get; set; }

        [MessageBodyMember]
        public bool? BuyerName { get; set; }

        [MessageBodyMember]
        public bool? BuyerCompanyLogo { get; set; }

        [MessageBodyMember]
        public bool? ContractLocation { get; set; }

        [MessageBodyMember]
        public bool? ContractLocationCountryFlag { get; set; }

        [MessageBodyMember]
        public bool? RequestName { get; set; }

        [MessageBodyMember]
        public bool? RequestPublishDate { get; set; }

        [MessageBodyMember]
        public bool? ReplySubmissionDeadlineDate { get; set; }

        [MessageBodyMember]
        public bool? RequestDescription { get; set; }
    }
}
