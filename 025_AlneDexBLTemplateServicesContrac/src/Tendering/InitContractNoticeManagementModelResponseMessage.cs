/*
 * Contract notice search response; it adds nothing to the generated base, which holds results,
 * paging, folders and selected companies.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitContractNoticeManagementModelResponseMessage : InitContractNoticeManagementModelResponseMessageGenerated {
        
        public InitContractNoticeManagementModelResponseMessage() {
        }
    }
}
