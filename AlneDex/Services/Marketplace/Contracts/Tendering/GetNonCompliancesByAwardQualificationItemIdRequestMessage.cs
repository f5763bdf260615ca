// Stand-in for the product's own code: the request message GetNonCompliancesByAwardQualificationItemIdRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetNonCompliancesByAwardQualificationItemIdRequestMessage : RequestMessageDataContract
    {
        public GetNonCompliancesByAwardQualificationItemIdRequestMessage()
        {
        }

        /// <summary>The non-compliances of a qualification item of an award, asked with the caller's context.</summary>
        public GetNonCompliancesByAwardQualificationItemIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long AwardQualificationItemId { get; set; }
    }
}
