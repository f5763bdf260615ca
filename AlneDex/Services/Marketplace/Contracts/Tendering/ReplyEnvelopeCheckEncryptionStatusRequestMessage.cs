// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.Tendering.ReplyEnvelopeCheckEncryptionStatusRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the reply envelopes' encryption status check.</summary>
    [MessageContract]
    public class ReplyEnvelopeCheckEncryptionStatusRequestMessage : RequestMessageDataContract
    {
        public ReplyEnvelopeCheckEncryptionStatusRequestMessage()
        {
        }

        public ReplyEnvelopeCheckEncryptionStatusRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>The ids of the envelopes to check.</summary>
        [MessageBodyMember]
        public CustomListDataContract<long> EnvelopeIds { get; set; }
    }
}
