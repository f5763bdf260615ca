// Stand-in for the product's own code: the response of the operation that reads an evaluation scale by its id.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class RelativeEvaluationScaleGetByIdResponseMessage : ResponseMessageDataContract
    {
        // The scale; null when the service holds none with that id.
        [MessageBodyMember]
        public RelativeEvaluationScaleDataContract QueryResult { get; set; }
    }
}
