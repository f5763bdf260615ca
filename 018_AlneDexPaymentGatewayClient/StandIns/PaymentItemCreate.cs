// Stand-in for the rest of the part's generated client: PaymentItemCreate, the client's copy of the service's PaymentItemCreateDataContract (part 019), joined to it.
namespace AlneDex.PaymentGateway.Client
{
    using System.Runtime.Serialization;
    using AlneDex.PaymentGateway.Services.Contracts.Core;

    /// <summary>The data contract of a payment item to create: the service's own <see cref="PaymentItemCreateDataContract"/>.</summary>
    [DataContract(Name = "PaymentItemCreate", Namespace = "http://www.alnedex.pt/payment_gateway/Core")]
    public class PaymentItemCreate : PaymentItemCreateDataContract
    {
    }
}
