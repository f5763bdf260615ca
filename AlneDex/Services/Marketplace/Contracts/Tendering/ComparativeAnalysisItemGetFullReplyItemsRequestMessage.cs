// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisItemGetFullReplyItemsRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the items of a comparative analysis that take a supplier's reply whole.</summary>
    [MessageContract]
    public class ComparativeAnalysisItemGetFullReplyItemsRequestMessage : RequestMessageDataContract
    {
        public ComparativeAnalysisItemGetFullReplyItemsRequestMessage()
        {
        }

        public ComparativeAnalysisItemGetFullReplyItemsRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long ComparativeAnalysisId { get; set; }
    }
}
