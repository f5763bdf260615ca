/*
 * Response message for account deactivation that adds no members to
 * AccountDeactivateResponseMessageGenerated, so it has none beyond those of its base types.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.SOA.Serialization;
    
    [MessageContract()]
    public class AccountDeactivateResponseMessage : AlneDex.PaymentGateway.Services.Contracts.Core.Generated.AccountDeactivateResponseMessageGenerated
    {
    }
}
