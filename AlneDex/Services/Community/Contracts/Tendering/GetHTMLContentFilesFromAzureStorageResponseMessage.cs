// Stand-in for the product's own code: the response message GetHTMLContentFilesFromAzureStorageResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The HTML contents read (none where a file was not found).</summary>
    [MessageContract]
    public class GetHTMLContentFilesFromAzureStorageResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public string QuestionnaireHTML { get; set; }

        [MessageBodyMember]
        public string BudgetSettingsHTML { get; set; }

        [MessageBodyMember]
        public string EvaluationHTML { get; set; }
    }
}
