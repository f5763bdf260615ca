// Stand-in for the product's own code: the request of the operation that reads an evaluation scale by its id.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class RelativeEvaluationScaleGetByIdRequestMessage : RequestMessageDataContract
    {
        protected RelativeEvaluationScaleGetByIdRequestMessage()
        {
        }

        public RelativeEvaluationScaleGetByIdRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
