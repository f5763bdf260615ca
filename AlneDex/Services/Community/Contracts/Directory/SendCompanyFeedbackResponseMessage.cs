// Stand-in for the product's own code: the response message SendCompanyFeedbackResponseMessage of the Community Directory service, which no part ships (the members the company feedback review reads).
namespace AlneDex.Services.Community.Contracts.Directory
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;

    /// <summary>The feedback record as saved, its documents and its history; or the message that says why it was not saved.</summary>
    [MessageContract]
    public class SendCompanyFeedbackResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public string ErrorMessage { get; set; }

        [MessageBodyMember]
        public CompanyFeedbackDataContract SavedFeedback { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<DocumentDataContract> SavedDocuments { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyFeedbackLogDataContract> Logs { get; set; }
    }
}
