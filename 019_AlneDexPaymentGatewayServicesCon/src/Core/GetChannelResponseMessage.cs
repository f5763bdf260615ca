/*
 * Response message for the channel lookup; its channel list comes entirely from the base class.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    using System.Runtime.CompilerServices;

    [System.ServiceModel.MessageContractAttribute()]
    public class GetChannelResponseMessage: AlneDex.PaymentGateway.Services.Contracts.Core.Generated.GetChannelResponseMessageGenerated
    {
    }
}
