// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisItemGetLinesSelectionItemsRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request for the items of a supplier's reply selected in a comparative analysis.</summary>
    [MessageContract]
    public class ComparativeAnalysisItemGetLinesSelectionItemsRequestMessage : RequestMessageDataContract
    {
        public ComparativeAnalysisItemGetLinesSelectionItemsRequestMessage()
        {
        }

        public ComparativeAnalysisItemGetLinesSelectionItemsRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string SourceIdentifier { get; set; }

        [MessageBodyMember]
        public long ComparativeAnalysisId { get; set; }

        [MessageBodyMember]
        public string SupplierCode { get; set; }
    }
}
