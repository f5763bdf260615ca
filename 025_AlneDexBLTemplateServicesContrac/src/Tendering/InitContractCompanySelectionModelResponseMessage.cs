/*
 * Response for contract company selection; the search criteria, results, paging and filter flags
 * are all inherited from the generated base, which this subclass leaves unchanged.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Services.Contracts.Core;
    using AlneDex.Services.Community.Contracts.Interests;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitContractCompanySelectionModelResponseMessage : InitContractCompanySelectionModelResponseMessageGenerated {
        
        public InitContractCompanySelectionModelResponseMessage() {
        }
    }
}
