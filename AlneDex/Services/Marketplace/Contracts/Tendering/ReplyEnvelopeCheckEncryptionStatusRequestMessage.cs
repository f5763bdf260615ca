// Stand-in for the product's own contracts (no part ships them): the request of the operation that answers whether a reply's envelopes are still being ciphered, and the envelopes ciphered.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ReplyEnvelopeCheckEncryptionStatusRequestMessage : RequestMessageDataContract
    {
        protected ReplyEnvelopeCheckEncryptionStatusRequestMessage()
        {
        }

        public ReplyEnvelopeCheckEncryptionStatusRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<long> EnvelopeIds { get; set; }
    }
}
