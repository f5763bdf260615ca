/*
 * Public request type for the buyer catalog selection; each constructor only forwards to the
 * matching generated one, and the parameterless one stays protected.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;

    [MessageContract()]
    public class InitSelectBuyerCatalogModelRequestMessage : Generated.InitSelectBuyerCatalogModelRequestMessageGenerated {

        protected InitSelectBuyerCatalogModelRequestMessage() {
        }
        
        public InitSelectBuyerCatalogModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {
        }
        
        public InitSelectBuyerCatalogModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {
        }
    }
}
