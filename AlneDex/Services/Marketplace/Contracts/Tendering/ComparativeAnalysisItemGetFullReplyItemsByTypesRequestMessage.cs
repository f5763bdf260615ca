// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisItemGetFullReplyItemsByTypesRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request for the items of a comparative analysis of the types asked.</summary>
    [MessageContract]
    public class ComparativeAnalysisItemGetFullReplyItemsByTypesRequestMessage : RequestMessageDataContract
    {
        public ComparativeAnalysisItemGetFullReplyItemsByTypesRequestMessage()
        {
        }

        public ComparativeAnalysisItemGetFullReplyItemsByTypesRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long ComparativeAnalysisId { get; set; }

        [MessageBodyMember]
        public Fenlalio.CommonLibrary.Collections.IntListDataRecord ItemTypes { get; set; }
    }
}
