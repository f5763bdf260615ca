// Stand-in for the rest of the part's generated client: Account, the client's copy of the service's AccountDataContract (part 019), joined to it.
namespace AlneDex.PaymentGateway.Client
{
    using System.Runtime.Serialization;
    using AlneDex.PaymentGateway.Services.Contracts.Core;

    /// <summary>The data contract of an account of the payment gateway: the service's own <see cref="AccountDataContract"/>.</summary>
    [DataContract(Name = "Account", Namespace = "http://www.alnedex.pt/payment_gateway/Core")]
    public class Account : AccountDataContract
    {
    }
}
