// Stand-in for the product's own contracts (no part ships them): the request of the operation that answers a procedure request's envelope by its id.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ProcedureRequestEnvelopeGetByIdRequestMessage : RequestMessageDataContract
    {
        protected ProcedureRequestEnvelopeGetByIdRequestMessage()
        {
        }

        public ProcedureRequestEnvelopeGetByIdRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long? Id { get; set; }
    }
}
