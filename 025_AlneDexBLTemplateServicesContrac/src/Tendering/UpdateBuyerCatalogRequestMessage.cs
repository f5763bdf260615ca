/*
 * Exposes the generated buyer catalog request as a message contract in the parent namespace; its
 * three constructors pass straight to the matching base ones and add no members.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class UpdateBuyerCatalogRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.UpdateBuyerCatalogRequestMessageGenerated
    {
        protected UpdateBuyerCatalogRequestMessage() : base() {}

        public UpdateBuyerCatalogRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}

        public UpdateBuyerCatalogRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
    }
}
