// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.Tendering.GetOptions4ComparativeAnalysisRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the reply options of a comparative analysis.</summary>
    [MessageContract]
    public class GetOptions4ComparativeAnalysisRequestMessage : RequestMessageDataContract
    {
        public GetOptions4ComparativeAnalysisRequestMessage()
        {
        }

        public GetOptions4ComparativeAnalysisRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public GetOptions4ComparativeAnalysisQueryParametersDataContract QueryParameters { get; set; }
    }
}
