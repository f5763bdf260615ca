/*
 * Request message that creates a reply analysis from a ride. Its generated base takes budget,
 * opportunity dossier and ride identifiers, a profile name and a nullable IgnorePPI flag.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class CreateReplyAnalysisFromRideRequestMessage : Generated.CreateReplyAnalysisFromRideRequestMessageGenerated
    {
        protected CreateReplyAnalysisFromRideRequestMessage() : base() { }

        public CreateReplyAnalysisFromRideRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

        public CreateReplyAnalysisFromRideRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
