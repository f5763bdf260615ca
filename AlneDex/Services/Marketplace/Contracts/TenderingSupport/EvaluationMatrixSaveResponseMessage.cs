// Stand-in for the product's own code: the response of the operation that stores an evaluation matrix.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class EvaluationMatrixSaveResponseMessage : ResponseMessageDataContract
    {
        // The id of the stored matrix.
        [MessageBodyMember]
        public long? Id { get; set; }
    }
}
