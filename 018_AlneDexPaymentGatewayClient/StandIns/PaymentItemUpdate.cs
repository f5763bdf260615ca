// Stand-in for the rest of the part's generated client: PaymentItemUpdate, the client's copy of the service's PaymentItemUpdateDataContract (part 019), joined to it.
namespace AlneDex.PaymentGateway.Client
{
    using System.Runtime.Serialization;
    using AlneDex.PaymentGateway.Services.Contracts.Core;

    /// <summary>The data contract of a payment item to update: the service's own <see cref="PaymentItemUpdateDataContract"/>.</summary>
    [DataContract(Name = "PaymentItemUpdate", Namespace = "http://www.alnedex.pt/payment_gateway/Core")]
    public class PaymentItemUpdate : PaymentItemUpdateDataContract
    {
    }
}
