// Stand-in for the product's own contracts (no part ships them): whether a procedure message was sent, when, and to how many valid recipients.
namespace AlneDex.Services.Marketplace.Contracts.Messages
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using System;

    [MessageContract]
    public class SendProcedureMessageResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public DateTime? MessageSentDate { get; set; }

        [MessageBodyMember]
        public bool SentSuccessfully { get; set; }

        [MessageBodyMember]
        public int NumberValidRecipients { get; set; }
    }
}
