/*
 * Response message for listing payment notes by account; its list of result rows comes from the
 * base class.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    using System.Runtime.CompilerServices;

    [System.ServiceModel.MessageContractAttribute()]
    public class GetAllPaymentNotesByAccountResponseMessage: AlneDex.PaymentGateway.Services.Contracts.Core.Generated.GetAllPaymentNotesByAccountResponseMessageGenerated
    {
    }
}
