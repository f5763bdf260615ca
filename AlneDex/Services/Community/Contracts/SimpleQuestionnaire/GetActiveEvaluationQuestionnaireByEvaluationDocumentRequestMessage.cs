// Stand-in for the product's own code: the request message GetActiveEvaluationQuestionnaireByEvaluationDocumentRequestMessage of the Community SimpleQuestionnaire service, which no part ships (the members its callers set).
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The active evaluation questionnaires of an owner company for an evaluation document.</summary>
    [MessageContract]
    public class GetActiveEvaluationQuestionnaireByEvaluationDocumentRequestMessage : RequestMessageDataContract
    {
        public GetActiveEvaluationQuestionnaireByEvaluationDocumentRequestMessage()
        {
        }

        public GetActiveEvaluationQuestionnaireByEvaluationDocumentRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersDataContract QueryParameters { get; set; }
    }
}
