/*
 * Response for the comparative evaluation search screen; every field, from matching results and
 * paging indices to folders and custom query rows, is kept in the generated base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitComparativeEvaluationManagementModelResponseMessage : InitComparativeEvaluationManagementModelResponseMessageGenerated {
        
        /// <summary>
        /// Takes no caller info, unlike the request constructors.
        /// </summary>
        public InitComparativeEvaluationManagementModelResponseMessage() {
        }
    }
}
