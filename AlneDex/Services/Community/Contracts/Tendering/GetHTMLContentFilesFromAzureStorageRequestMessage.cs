// Stand-in for the product's own code: the request message GetHTMLContentFilesFromAzureStorageRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The files of a contract notice's HTML contents (questionnaire, budget settings, evaluation) to read from the public storage.</summary>
    [MessageContract]
    public class GetHTMLContentFilesFromAzureStorageRequestMessage : RequestMessageDataContract
    {
        public GetHTMLContentFilesFromAzureStorageRequestMessage()
        {
        }

        public GetHTMLContentFilesFromAzureStorageRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string QuestionnaireHTMLFileId { get; set; }

        [MessageBodyMember]
        public string BudgetSettingsHTMLFileId { get; set; }

        [MessageBodyMember]
        public string EvaluationHTMLFileId { get; set; }
    }
}
