// Stand-in for the product's own code: the request of the operation that stores an evaluation system (a new one: the edit screen stores it before its first dialog).
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class EvaluationSystemSaveRequestMessage : RequestMessageDataContract
    {
        protected EvaluationSystemSaveRequestMessage()
        {
        }

        public EvaluationSystemSaveRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EvaluationSystemDataContract EvaluationSystem { get; set; }
    }
}
