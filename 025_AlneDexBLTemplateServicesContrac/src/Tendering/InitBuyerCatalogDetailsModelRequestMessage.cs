/*
 * Adds no members to the generated details request; its constructors forward a caller or request
 * info unchanged, and the protected one keeps outside code from creating it without either.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class InitBuyerCatalogDetailsModelRequestMessage : InitBuyerCatalogDetailsModelRequestMessageGenerated
    {

        protected InitBuyerCatalogDetailsModelRequestMessage() { }

        public InitBuyerCatalogDetailsModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

        public InitBuyerCatalogDetailsModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }

    }
}
