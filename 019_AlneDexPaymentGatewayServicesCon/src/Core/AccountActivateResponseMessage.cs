/*
 * Response message for account activation that declares no members and carries only what
 * AccountActivateResponseMessageGenerated and its bases define.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.SOA.Serialization;
    
    [MessageContract()]
    public class AccountActivateResponseMessage : AlneDex.PaymentGateway.Services.Contracts.Core.Generated.AccountActivateResponseMessageGenerated
    {
    }
}
