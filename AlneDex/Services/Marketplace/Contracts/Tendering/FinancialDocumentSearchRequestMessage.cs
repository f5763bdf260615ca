// Stand-in for the product's own code: the request message FinancialDocumentSearchRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class FinancialDocumentSearchRequestMessage : RequestMessageDataContract
    {
        public FinancialDocumentSearchRequestMessage()
        {
        }

        /// <summary>A search with the caller's context.</summary>
        public FinancialDocumentSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public FinancialDocumentSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
