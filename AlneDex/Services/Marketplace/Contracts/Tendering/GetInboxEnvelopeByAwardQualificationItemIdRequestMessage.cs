// Stand-in for the product's own code: the request message GetInboxEnvelopeByAwardQualificationItemIdRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetInboxEnvelopeByAwardQualificationItemIdRequestMessage : RequestMessageDataContract
    {
        public GetInboxEnvelopeByAwardQualificationItemIdRequestMessage()
        {
        }

        /// <summary>The inbox envelope that a qualification item of an award was assessed on, asked with the caller's context.</summary>
        public GetInboxEnvelopeByAwardQualificationItemIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long AwardQualificationId { get; set; }
    }
}
