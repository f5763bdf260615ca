// Stand-in for the product's own code: the request message RequestAmendmentHasChangesRequestMessage of the marketplace tendering service, which no part ships (part 024's procedure edit calls it).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Asks whether a request amendment changes anything of its request.</summary>
    [MessageContract]
    public class RequestAmendmentHasChangesRequestMessage : RequestMessageDataContract
    {
        public RequestAmendmentHasChangesRequestMessage()
        {
        }

        public RequestAmendmentHasChangesRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long RequestAmendmentId { get; set; }
    }
}
