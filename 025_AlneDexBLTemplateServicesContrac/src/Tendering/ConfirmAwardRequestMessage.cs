/*
 * Client-side request for confirming an award; it declares nothing beyond constructors that hand a
 * caller or request info to the generated base.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class ConfirmAwardRequestMessage : ConfirmAwardRequestMessageGenerated
    {
	    protected ConfirmAwardRequestMessage() { }

        public ConfirmAwardRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) { }

        public ConfirmAwardRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
