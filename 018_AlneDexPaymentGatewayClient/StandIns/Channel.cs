// Stand-in for the rest of the part's generated client: Channel, the client's copy of the service's ChannelDataContract (part 019), joined to it.
namespace AlneDex.PaymentGateway.Client
{
    using System.Runtime.Serialization;
    using AlneDex.PaymentGateway.Services.Contracts.Core;

    /// <summary>The data contract of a payment channel: the service's own <see cref="ChannelDataContract"/>.</summary>
    [DataContract(Name = "Channel", Namespace = "http://www.alnedex.pt/payment_gateway/Core")]
    public class Channel : ChannelDataContract
    {
    }
}
