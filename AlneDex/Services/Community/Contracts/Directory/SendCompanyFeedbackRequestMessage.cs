// Stand-in for the product's own code: the request message SendCompanyFeedbackRequestMessage of the Community Directory service, which no part ships (the members the company feedback review sets).
namespace AlneDex.Services.Community.Contracts.Directory
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;

    /// <summary>Sends (submits) a company feedback record with its documents and the reason logged in its history.</summary>
    [MessageContract]
    public class SendCompanyFeedbackRequestMessage : RequestMessageDataContract
    {
        public SendCompanyFeedbackRequestMessage()
        {
        }

        public SendCompanyFeedbackRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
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
    }
}
