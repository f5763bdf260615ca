/*
 * Marks the add-selection-item reply as a WCF message contract; the lines to refresh are defined
 * in the generated base, and no members are declared here.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class ComparativeMapAddSelectionItemResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ComparativeMapAddSelectionItemResponseMessageGenerated {
    }
}
