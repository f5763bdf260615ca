// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.Tendering.ReplyEnvelopeCheckEncryptionStatusResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the reply envelopes' encryption status check.</summary>
    [MessageContract]
    public class ReplyEnvelopeCheckEncryptionStatusResponseMessage : ResponseMessageDataContract
    {
        /// <summary>Whether an envelope asked for is still being encrypted.</summary>
        [MessageBodyMember]
        public bool StillEncrypting { get; set; }

        /// <summary>Whether the encryption ended without errors, and the envelopes as it left them.</summary>
        [MessageBodyMember]
        public bool FinishedWithSuccess { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ReplyEnvelopeDataContract> UpdatedEnvelopes { get; set; }
    }
}
