// Stand-in for the product's own code: the response of the operation that searches evaluation systems by words.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class EvaluationSystemSearchAlternativeResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<EvaluationSystemSearchAlternativeQueryResultSetDataContract> QueryResult { get; set; }
    }
}
