// Stand-in for the product's own code: the request of the operation that deactivates evaluation systems.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class EvaluationSystemDeactivateRequestMessage : RequestMessageDataContract
    {
        public EvaluationSystemDeactivateRequestMessage()
        {
        }

        public EvaluationSystemDeactivateRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord EvaluationSystemsToDeactivate { get; set; }
    }
}
