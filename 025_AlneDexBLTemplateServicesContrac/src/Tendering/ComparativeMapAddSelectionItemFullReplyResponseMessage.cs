/*
 * Marks the full-reply selection response as a WCF message contract; the created selection and the
 * lines to refresh come from the generated base, with nothing added here.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class ComparativeMapAddSelectionItemFullReplyResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ComparativeMapAddSelectionItemFullReplyResponseMessageGenerated {
    }
}
