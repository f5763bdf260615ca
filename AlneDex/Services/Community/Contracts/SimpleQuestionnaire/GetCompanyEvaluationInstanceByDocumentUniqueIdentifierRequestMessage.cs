// Stand-in for the product's own code: the request message GetCompanyEvaluationInstanceByDocumentUniqueIdentifierRequestMessage of the Community SimpleQuestionnaire service, which no part ships (the members its callers set).
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The evaluation instances an evaluator company made on a document, by its unique identifier.</summary>
    [MessageContract]
    public class GetCompanyEvaluationInstanceByDocumentUniqueIdentifierRequestMessage : RequestMessageDataContract
    {
        public GetCompanyEvaluationInstanceByDocumentUniqueIdentifierRequestMessage()
        {
        }

        public GetCompanyEvaluationInstanceByDocumentUniqueIdentifierRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersDataContract QueryParameters { get; set; }
    }
}
