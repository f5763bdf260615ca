// Stand-in for the product's own code: the request of the operation that searches evaluation systems by words (the selection dialog's search).
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class EvaluationSystemSearchAlternativeRequestMessage : RequestMessageDataContract
    {
        protected EvaluationSystemSearchAlternativeRequestMessage()
        {
        }

        public EvaluationSystemSearchAlternativeRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EvaluationSystemSearchAlternativeQueryParametersDataContract QueryParameters { get; set; }
    }
}
