// Stand-in for the rest of the part's generated client: PaymentMethod, the client's copy of the service's PaymentMethodDataContract (part 019), joined to it.
namespace AlneDex.PaymentGateway.Client
{
    using System.Runtime.Serialization;
    using AlneDex.PaymentGateway.Services.Contracts.Receiverdata;

    /// <summary>The data contract of a payment method of an account: the service's own <see cref="PaymentMethodDataContract"/>.</summary>
    [DataContract(Name = "PaymentMethod", Namespace = "http://www.alnedex.pt/payment_gateway/Core")]
    public class PaymentMethod : PaymentMethodDataContract
    {
    }
}
