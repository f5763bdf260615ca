// Stand-in for the product's own code: the response of the operation that searches weighting models.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class WeightingModelSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<WeightingModelSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
