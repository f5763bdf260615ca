/*
 * Adds only constructors to the generated BoQ item list request: a protected parameterless one for
 * derived types and two public ones that pass an IRequestCaller or a RequestMessageInfo straight
 * to the base.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class InitBuyerCatalogBoQItemListModelRequestMessage : InitBuyerCatalogBoQItemListModelRequestMessageGenerated
    {
        protected InitBuyerCatalogBoQItemListModelRequestMessage() { }

        public InitBuyerCatalogBoQItemListModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

        public InitBuyerCatalogBoQItemListModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }

    }
}
