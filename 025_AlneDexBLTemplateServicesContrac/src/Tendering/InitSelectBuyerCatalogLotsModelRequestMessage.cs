/*
 * Public request type for the buyer catalog lots selection; each constructor only forwards to the
 * matching generated one, and the parameterless one stays protected.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;


    [MessageContract()]
    public class InitSelectBuyerCatalogLotsModelRequestMessage : Generated.InitSelectBuyerCatalogLotsModelRequestMessageGenerated {

        protected InitSelectBuyerCatalogLotsModelRequestMessage() {
        }
        
        public InitSelectBuyerCatalogLotsModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {
        }
        
        public InitSelectBuyerCatalogLotsModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {
        }
    }
}
