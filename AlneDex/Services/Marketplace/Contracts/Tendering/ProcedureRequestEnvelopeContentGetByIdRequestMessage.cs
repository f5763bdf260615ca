// Stand-in for the product's own contracts (no part ships them): the request of the operation that answers a content of a procedure request's envelope by its id.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ProcedureRequestEnvelopeContentGetByIdRequestMessage : RequestMessageDataContract
    {
        protected ProcedureRequestEnvelopeContentGetByIdRequestMessage()
        {
        }

        public ProcedureRequestEnvelopeContentGetByIdRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long? Id { get; set; }
    }
}
