/*
 * Exposes the generated email content create, update and delete request under its public name, and
 * each constructor forwards its argument unchanged to the generated base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    [MessageContract]
    public class CUDEmailContentRequestMessage : Generated.CUDEmailContentRequestMessageGenerated
    {
        protected CUDEmailContentRequestMessage() : base() { }
        public CUDEmailContentRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public CUDEmailContentRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
