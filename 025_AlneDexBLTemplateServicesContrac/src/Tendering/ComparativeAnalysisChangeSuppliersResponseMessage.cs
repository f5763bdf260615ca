/*
 * Marks the change-suppliers reply as a WCF message contract. It has no body, so it gets the
 * compiler's public parameterless constructor and carries only what the generated base defines.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class ComparativeAnalysisChangeSuppliersResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ComparativeAnalysisChangeSuppliersResponseMessageGenerated {
    }
}
