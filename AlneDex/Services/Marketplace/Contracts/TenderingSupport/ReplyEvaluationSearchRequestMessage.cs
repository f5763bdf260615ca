// Stand-in for the product's own code: the request of the operation that searches the evaluations of a reply (or of another owner).
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ReplyEvaluationSearchRequestMessage : RequestMessageDataContract
    {
        protected ReplyEvaluationSearchRequestMessage()
        {
        }

        public ReplyEvaluationSearchRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public ReplyEvaluationSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
