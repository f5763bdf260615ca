// Stand-in for the product's own code: the response of the operation that stores an evaluation system.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class EvaluationSystemSaveResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public EvaluationSystemDataContract SavedEvaluationSystem { get; set; }
    }
}
