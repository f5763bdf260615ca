// Stand-in for the product's own code: the response of the operation that searches evaluation matrices.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class EvaluationMatrixSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<EvaluationMatrixSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
