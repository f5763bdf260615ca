// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisIndexedSearchRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the comparative analysis indexed search operation.</summary>
    [MessageContract]
    public class ComparativeAnalysisIndexedSearchRequestMessage : RequestMessageDataContract
    {
        public ComparativeAnalysisIndexedSearchRequestMessage()
        {
        }

        public ComparativeAnalysisIndexedSearchRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public ComparativeAnalysisIndexedSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
