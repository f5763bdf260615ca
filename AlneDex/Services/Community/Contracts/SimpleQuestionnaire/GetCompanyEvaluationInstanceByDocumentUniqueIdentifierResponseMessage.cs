// Stand-in for the product's own code: the response message GetCompanyEvaluationInstanceByDocumentUniqueIdentifierResponseMessage of the Community SimpleQuestionnaire service, which no part ships (the members its callers read).
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetCompanyEvaluationInstanceByDocumentUniqueIdentifierResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetDataContract> QueryResult { get; set; }
    }
}
