/*
 * Response message for the account create, update and delete call; every member comes from its
 * base class.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    using System.Runtime.CompilerServices;

    [System.ServiceModel.MessageContractAttribute()]
    public class CUDAccountResponseMessage: AlneDex.PaymentGateway.Services.Contracts.Core.Generated.CUDAccountResponseMessageGenerated
    {
    }
}
