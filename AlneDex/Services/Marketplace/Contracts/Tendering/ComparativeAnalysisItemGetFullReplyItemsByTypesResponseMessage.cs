// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisItemGetFullReplyItemsByTypesResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response with the items of a comparative analysis of the types asked.</summary>
    [MessageContract]
    public class ComparativeAnalysisItemGetFullReplyItemsByTypesResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<ComparativeAnalysisItemDataContract> QueryResult { get; set; }
    }
}
