/*
 * Exposes the full-reply selection request for a comparative map as a WCF message contract. The
 * supplier, source and lot identifiers and the composed-result flag live in the generated base, to
 * which every constructor forwards.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class ComparativeMapAddSelectionItemFullReplyRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ComparativeMapAddSelectionItemFullReplyRequestMessageGenerated {

        /// <summary>
        /// Protected, so outside code must supply a request caller or request info to create one.
        /// </summary>
        protected ComparativeMapAddSelectionItemFullReplyRequestMessage() {
        }
        
        public ComparativeMapAddSelectionItemFullReplyRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public ComparativeMapAddSelectionItemFullReplyRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
