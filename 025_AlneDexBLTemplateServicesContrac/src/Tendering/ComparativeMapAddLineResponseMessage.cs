/*
 * Marks the add-line reply as a WCF message contract; the added line is held by the generated
 * base, and no members are declared here.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class ComparativeMapAddLineResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ComparativeMapAddLineResponseMessageGenerated {
    }
}
