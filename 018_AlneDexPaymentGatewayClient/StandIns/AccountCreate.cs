// Stand-in for the rest of the part's generated client: AccountCreate, the client's copy of the service's AccountCreateDataContract (part 019), joined to it.
namespace AlneDex.PaymentGateway.Client
{
    using System.Runtime.Serialization;
    using AlneDex.PaymentGateway.Services.Contracts.Core;

    /// <summary>The data contract of an account to create: the service's own <see cref="AccountCreateDataContract"/>.</summary>
    [DataContract(Name = "AccountCreate", Namespace = "http://www.alnedex.pt/payment_gateway/Core")]
    public class AccountCreate : AccountCreateDataContract
    {
    }
}
