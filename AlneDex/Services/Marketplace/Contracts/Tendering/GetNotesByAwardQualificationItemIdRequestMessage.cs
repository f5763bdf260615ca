// Stand-in for the product's own code: the request message GetNotesByAwardQualificationItemIdRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetNotesByAwardQualificationItemIdRequestMessage : RequestMessageDataContract
    {
        public GetNotesByAwardQualificationItemIdRequestMessage()
        {
        }

        /// <summary>The notes of a qualification item of an award, asked with the caller's context.</summary>
        public GetNotesByAwardQualificationItemIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long AwardQualificationItemId { get; set; }
    }
}
