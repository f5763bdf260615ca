// Stand-in for the product's own code: the request of the operation that answers all the evaluation systems.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class EvaluationSystemGetAllRequestMessage : RequestMessageDataContract
    {
        protected EvaluationSystemGetAllRequestMessage()
        {
        }

        public EvaluationSystemGetAllRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
    }
}
