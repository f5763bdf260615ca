// Stand-in for the product's own code: the request message CompanyFeedbackChangeStateRequestMessage of the Community Directory service, which no part ships (the members the company feedback review sets).
namespace AlneDex.Services.Community.Contracts.Directory
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;

    /// <summary>Moves a company feedback record to its next state (the review's Cancel: Canceled), with its documents and the reason logged in its history.</summary>
    [MessageContract]
    public class CompanyFeedbackChangeStateRequestMessage : RequestMessageDataContract
    {
        public CompanyFeedbackChangeStateRequestMessage()
        {
        }

        public CompanyFeedbackChangeStateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CompanyFeedbackDataContract Feedback { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<DocumentDataContract> Documents { get; set; }

        [MessageBodyMember]
        public string LogReason { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> SelectedTargetCompanies { get; set; }

        [MessageBodyMember]
        public bool IsFromAdmin { get; set; }

        [MessageBodyMember]
        public CompanyFeedbackStateDataContract NextState { get; set; }
    }
}
