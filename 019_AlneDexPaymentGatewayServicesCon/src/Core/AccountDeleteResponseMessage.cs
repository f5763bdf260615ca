/*
 * Response message for account deletion. Success and Description are declared in
 * AccountDeleteResponseMessageGenerated, and this class adds nothing to them.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.SOA.Serialization;
    
    [MessageContract()]
    public class AccountDeleteResponseMessage : AlneDex.PaymentGateway.Services.Contracts.Core.Generated.AccountDeleteResponseMessageGenerated
    {
    }
}
