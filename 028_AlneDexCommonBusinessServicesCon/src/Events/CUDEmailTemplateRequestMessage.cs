/*
 * Exposes the generated email template create, update and delete request under its public name,
 * and each constructor forwards its argument unchanged to the generated base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    [MessageContract]
    public class CUDEmailTemplateRequestMessage : Generated.CUDEmailTemplateRequestMessageGenerated
    {
        protected CUDEmailTemplateRequestMessage() : base() { }
        public CUDEmailTemplateRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public CUDEmailTemplateRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
