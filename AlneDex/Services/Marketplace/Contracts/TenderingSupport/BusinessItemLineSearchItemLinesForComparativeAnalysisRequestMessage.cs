// Stand-in for the product's own code: the request of the operation that searches the item lines of a comparative analysis.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class BusinessItemLineSearchItemLinesForComparativeAnalysisRequestMessage : RequestMessageDataContract
    {
        protected BusinessItemLineSearchItemLinesForComparativeAnalysisRequestMessage()
        {
        }

        public BusinessItemLineSearchItemLinesForComparativeAnalysisRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public BusinessItemLineSearchItemLinesForComparativeAnalysisQueryParametersDataContract QueryParameters { get; set; }
    }
}
