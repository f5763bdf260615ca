// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisItemGetLinesSelectionItemsResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response with the items of a supplier's reply selected in a comparative analysis.</summary>
    [MessageContract]
    public class ComparativeAnalysisItemGetLinesSelectionItemsResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<ComparativeAnalysisItemDataContract> QueryResult { get; set; }
    }
}
