namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System;
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    
    
    /// <summary>
    ///Represents /the WCF Action return message for the service method RemoveLotsFromBuyerCatalog of namespace AlneDex.BLTemplate.Services.Contracts.Tendering.  
    ///</summary>
    [MessageContract()]
    public class RemoveLotsFromBuyerCatalogResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.RemoveLotsFromBuyerCatalogResponseMessageGenerated {
    }
}
