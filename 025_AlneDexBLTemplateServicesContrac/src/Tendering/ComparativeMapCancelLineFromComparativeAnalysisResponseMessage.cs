/*
 * Marks the cancel-line reply as a WCF message contract. The refreshed line data comes from the
 * generated base, and the compiler supplies the public parameterless constructor.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class ComparativeMapCancelLineFromComparativeAnalysisResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ComparativeMapCancelLineFromComparativeAnalysisResponseMessageGenerated {
    }
}
