// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.TenderingSupport.GetComparativeAnalysisOrderedSupplierLinesRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of a page of a supplier's lines of a comparative analysis (from a base line on).</summary>
    [MessageContract]
    public class GetComparativeAnalysisOrderedSupplierLinesRequestMessage : RequestMessageDataContract
    {
        protected GetComparativeAnalysisOrderedSupplierLinesRequestMessage()
        {
        }

        public GetComparativeAnalysisOrderedSupplierLinesRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public GetComparativeAnalysisOrderedSupplierLinesQueryParametersDataContract QueryParameters { get; set; }
    }
}
