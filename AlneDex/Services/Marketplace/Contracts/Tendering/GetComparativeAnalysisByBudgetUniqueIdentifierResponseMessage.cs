// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.Tendering.GetComparativeAnalysisByBudgetUniqueIdentifierResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the comparative analyses of a budget operation.</summary>
    [MessageContract]
    public class GetComparativeAnalysisByBudgetUniqueIdentifierResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetDataContract> QueryResult { get; set; }
    }
}
