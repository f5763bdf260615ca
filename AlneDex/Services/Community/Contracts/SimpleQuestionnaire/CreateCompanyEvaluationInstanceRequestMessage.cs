// Stand-in for the product's own code: the request message CreateCompanyEvaluationInstanceRequestMessage of the Community SimpleQuestionnaire service, which no part ships (the members its callers set).
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>A new evaluation of a company by another on a questionnaire, about a document of a request in a market.</summary>
    [MessageContract]
    public class CreateCompanyEvaluationInstanceRequestMessage : RequestMessageDataContract
    {
        public CreateCompanyEvaluationInstanceRequestMessage()
        {
        }

        public CreateCompanyEvaluationInstanceRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string EvaluatorCompanyCode { get; set; }

        [MessageBodyMember]
        public string EvaluatedCompanyCode { get; set; }

        [MessageBodyMember]
        public QuestionnaireEvaluationDocumentDataContract EvaluationDocument { get; set; }

        [MessageBodyMember]
        public string EvaluationQuestionnaireUniqueIdentifier { get; set; }

        [MessageBodyMember]
        public string DocumentUniqueIdentifier { get; set; }

        [MessageBodyMember]
        public string DocumentReference { get; set; }

        [MessageBodyMember]
        public string RequestReference { get; set; }

        [MessageBodyMember]
        public string Market { get; set; }
    }
}
