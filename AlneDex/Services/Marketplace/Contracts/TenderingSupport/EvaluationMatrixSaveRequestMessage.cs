// Stand-in for the product's own code: the request of the operation that stores an evaluation matrix.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class EvaluationMatrixSaveRequestMessage : RequestMessageDataContract
    {
        protected EvaluationMatrixSaveRequestMessage()
        {
        }

        public EvaluationMatrixSaveRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EvaluationMatrixDataContract EvaluationMatrix { get; set; }
    }
}
