/*
 * Marks the supplier-options filter reply as a WCF message contract. The refreshed options list
 * comes from the generated base, and the compiler supplies a public parameterless constructor.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class ComparativeEvaluationFilterSupplierOptionsResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ComparativeEvaluationFilterSupplierOptionsResponseMessageGenerated {
    }
}
