// Stand-in for the product's own code: the request message GetInboxEnvelopeNonCompliancesByEnvelopeIdRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetInboxEnvelopeNonCompliancesByEnvelopeIdRequestMessage : RequestMessageDataContract
    {
        public GetInboxEnvelopeNonCompliancesByEnvelopeIdRequestMessage()
        {
        }

        /// <summary>The non-compliances of an envelope of a procedure's inbox, asked with the caller's context.</summary>
        public GetInboxEnvelopeNonCompliancesByEnvelopeIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long EnvelopeId { get; set; }
    }
}
