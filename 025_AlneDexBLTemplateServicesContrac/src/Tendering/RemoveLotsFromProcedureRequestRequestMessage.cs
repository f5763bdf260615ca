/*
 * Subclasses RemoveLotsFromProcedureRequestRequestMessageGenerated and declares only constructors.
 * Each one passes its argument unchanged to the matching base constructor, so the six body parts
 * and extension data all come from the base class.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.DataSheet;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    
    
    /// <summary>
    ///Represents /the WCF Message for the service method RemoveLotsFromProcedureRequest of namespace AlneDex.BLTemplate.Services.Contracts.Tendering.  
    ///</summary>
    [MessageContract()]
    public class RemoveLotsFromProcedureRequestRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.RemoveLotsFromProcedureRequestRequestMessageGenerated {
        
        /// <summary>
        /// Kept protected like the base, so public creation requires a caller or message info.
        /// </summary>
        protected RemoveLotsFromProcedureRequestRequestMessage() : 
                base() {
        }
        
        public RemoveLotsFromProcedureRequestRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public RemoveLotsFromProcedureRequestRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
