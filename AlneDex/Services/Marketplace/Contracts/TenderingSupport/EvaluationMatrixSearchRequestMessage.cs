// Stand-in for the product's own code: the request of the operation that searches evaluation matrices.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class EvaluationMatrixSearchRequestMessage : RequestMessageDataContract
    {
        protected EvaluationMatrixSearchRequestMessage()
        {
        }

        public EvaluationMatrixSearchRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EvaluationMatrixSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
