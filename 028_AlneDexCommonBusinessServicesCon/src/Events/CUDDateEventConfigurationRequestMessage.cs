/*
 * Exposes the generated create, update and delete request for date event configurations under its
 * public name, and each constructor passes its argument unchanged to the generated base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    [MessageContract]
    public class CUDDateEventConfigurationRequestMessage : Generated.CUDDateEventConfigurationRequestMessageGenerated
    {
        protected CUDDateEventConfigurationRequestMessage() : base() { }
        public CUDDateEventConfigurationRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public CUDDateEventConfigurationRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
