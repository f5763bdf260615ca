/*
 * Wraps the generated edit request without adding members, so CatalogId and
 * ControllerInitActionName come from the base; its public constructors forward a caller or request
 * info unchanged.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class InitBuyerCatalogEditModelRequestMessage : InitBuyerCatalogEditModelRequestMessageGenerated
    {
        protected InitBuyerCatalogEditModelRequestMessage() { }

        public InitBuyerCatalogEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

        public InitBuyerCatalogEditModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
