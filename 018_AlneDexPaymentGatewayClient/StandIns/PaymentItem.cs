// Stand-in for the rest of the part's generated client: PaymentItem, the client's copy of the service's PaymentItemDataContract (part 019), joined to it.
namespace AlneDex.PaymentGateway.Client
{
    using System.Runtime.Serialization;
    using AlneDex.PaymentGateway.Services.Contracts.Core;

    /// <summary>The data contract of an item of a payment note: the service's own <see cref="PaymentItemDataContract"/>.</summary>
    [DataContract(Name = "PaymentItem", Namespace = "http://www.alnedex.pt/payment_gateway/Core")]
    public class PaymentItem : PaymentItemDataContract
    {
    }
}
