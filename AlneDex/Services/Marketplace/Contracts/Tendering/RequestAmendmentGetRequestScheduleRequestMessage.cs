// Stand-in for the product's own contracts (no part ships them): the request for a request amendment's stored schedule, as part 024's
// schedule change dialog of an amendment asks it on Update.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class RequestAmendmentGetRequestScheduleRequestMessage : RequestMessageDataContract
    {
        public RequestAmendmentGetRequestScheduleRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public RequestAmendmentGetRequestScheduleRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        // The amendment asked about.
        [MessageBodyMember]
        public string UniqueIdentifier { get; set; }
    }
}
