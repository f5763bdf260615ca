// Stand-in for the product's own contracts (no part ships them): the response of the operation that answers whether a reply's envelopes are still being ciphered, and the envelopes ciphered.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ReplyEnvelopeCheckEncryptionStatusResponseMessage : ResponseMessageDataContract
    {
        // Whether an envelope is still being ciphered.
        [MessageBodyMember]
        public bool StillEncrypting { get; set; }

        // Whether the ciphering ended well (none while it goes on).
        [MessageBodyMember]
        public bool? FinishedWithSuccess { get; set; }

        // The envelopes as the ciphering left them.
        [MessageBodyMember]
        public CustomListDataContract<ReplyEnvelopeDataContract> UpdatedEnvelopes { get; set; }
    }
}
