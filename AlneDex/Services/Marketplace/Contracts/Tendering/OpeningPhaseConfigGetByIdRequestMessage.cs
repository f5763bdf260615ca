// Stand-in for the product's own contracts (no part ships them): the request of the operation that answers an opening phase of a procedure request by its id.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class OpeningPhaseConfigGetByIdRequestMessage : RequestMessageDataContract
    {
        protected OpeningPhaseConfigGetByIdRequestMessage()
        {
        }

        public OpeningPhaseConfigGetByIdRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long? Id { get; set; }
    }
}
