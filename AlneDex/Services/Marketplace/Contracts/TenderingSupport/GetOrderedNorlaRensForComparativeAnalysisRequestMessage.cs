// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.TenderingSupport.GetOrderedNorlaRensForComparativeAnalysisRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of a page of the buyer's lines of a comparative analysis (from a base line on).</summary>
    [MessageContract]
    public class GetOrderedNorlaRensForComparativeAnalysisRequestMessage : RequestMessageDataContract
    {
        protected GetOrderedNorlaRensForComparativeAnalysisRequestMessage()
        {
        }

        public GetOrderedNorlaRensForComparativeAnalysisRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public GetOrderedNorlaRensForComparativeAnalysisQueryParametersDataContract QueryParameters { get; set; }
    }
}
