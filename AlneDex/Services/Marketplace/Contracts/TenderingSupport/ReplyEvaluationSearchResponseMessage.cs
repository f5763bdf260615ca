// Stand-in for the product's own code: the response of the operation that searches the evaluations of a reply (or of another owner).
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ReplyEvaluationSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<ReplyEvaluationSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
