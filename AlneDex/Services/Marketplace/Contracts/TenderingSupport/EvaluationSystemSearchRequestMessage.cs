// Stand-in for the product's own code: the request of the operation that searches evaluation systems.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class EvaluationSystemSearchRequestMessage : RequestMessageDataContract
    {
        protected EvaluationSystemSearchRequestMessage()
        {
        }

        public EvaluationSystemSearchRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EvaluationSystemSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
