/*
 * Response for the comparative evaluation grid; it adds no members, so all body content comes from
 * the generated base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitComparativeEvaluationGridModelResponseMessage : InitComparativeEvaluationGridModelResponseMessageGenerated {
        
        /// <summary>
        /// Public, so a response can be built without a request caller.
        /// </summary>
        public InitComparativeEvaluationGridModelResponseMessage() {
        }
    }
}
