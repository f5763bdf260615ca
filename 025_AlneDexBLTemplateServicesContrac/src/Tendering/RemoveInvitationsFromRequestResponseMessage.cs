namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System;
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    
    
    /// <summary>
    ///Represents /the WCF Action return message for the service method RemoveInvitationsFromRequest of namespace AlneDex.BLTemplate.Services.Contracts.Tendering.  
    ///</summary>
    [MessageContract()]
    public class RemoveInvitationsFromRequestResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.RemoveInvitationsFromRequestResponseMessageGenerated {
    }
}
