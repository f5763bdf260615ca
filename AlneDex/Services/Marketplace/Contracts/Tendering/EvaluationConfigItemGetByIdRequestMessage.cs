// Stand-in for the product's own contracts (no part ships them): the request of the operation that answers an evaluation config item by its id.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class EvaluationConfigItemGetByIdRequestMessage : RequestMessageDataContract
    {
        protected EvaluationConfigItemGetByIdRequestMessage()
        {
        }

        public EvaluationConfigItemGetByIdRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long? Id { get; set; }
    }
}
