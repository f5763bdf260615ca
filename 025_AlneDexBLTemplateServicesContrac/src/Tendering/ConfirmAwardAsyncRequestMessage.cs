/*
 * Client-side request for confirming an award asynchronously, built only from a caller or from
 * request info and forwarded to its generated base.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class ConfirmAwardAsyncRequestMessage : ConfirmAwardAsyncRequestMessageGenerated
    {
	    /// <summary>
	    /// Protected, so outside code must use one of the two public constructors.
	    /// </summary>
	    protected ConfirmAwardAsyncRequestMessage() { }

        public ConfirmAwardAsyncRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) { }

        public ConfirmAwardAsyncRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
