// Stand-in for the product's own code: the request of the operation that activates evaluation systems.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class EvaluationSystemActivateRequestMessage : RequestMessageDataContract
    {
        public EvaluationSystemActivateRequestMessage()
        {
        }

        public EvaluationSystemActivateRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord EvaluationSystemsToActivate { get; set; }
    }
}
