/*
 * Exposes RemoveLotsFromBuyerCatalogRequestMessageGenerated under the Tendering namespace with no
 * added members. Every constructor forwards its argument, or nothing, to the matching base
 * constructor.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceModel;
    
    
    /// <summary>
    ///Represents /the WCF Message for the service method RemoveLotsFromBuyerCatalog of namespace AlneDex.BLTemplate.Services.Contracts.Tendering.  
    ///</summary>
    [MessageContract()]
    public class RemoveLotsFromBuyerCatalogRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.RemoveLotsFromBuyerCatalogRequestMessageGenerated {
        
        /// <summary>
        /// Protected, so the parameterless path stays closed to outside callers.
        /// </summary>
        protected RemoveLotsFromBuyerCatalogRequestMessage() : 
                base() {
        }
        
        public RemoveLotsFromBuyerCatalogRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public RemoveLotsFromBuyerCatalogRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
