/*
 * Exposes the add-selection-item request for a comparative map as a WCF message contract. The line
 * id and the selection fields belong to the generated base, and the constructors pass their
 * argument through unchanged.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class ComparativeMapAddSelectionItemRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ComparativeMapAddSelectionItemRequestMessageGenerated {

        /// <summary>
        /// Protected, so outside code cannot build one without a caller or request info.
        /// </summary>
        protected ComparativeMapAddSelectionItemRequestMessage() {
        }
        
        public ComparativeMapAddSelectionItemRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public ComparativeMapAddSelectionItemRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
