// Stand-in for the rest of the part's generated client: AccountUpdate, the client's copy of the service's AccountUpdateDataContract (part 019), joined to it.
namespace AlneDex.PaymentGateway.Client
{
    using System.Runtime.Serialization;
    using AlneDex.PaymentGateway.Services.Contracts.Core;

    /// <summary>The data contract of an account to update: the service's own <see cref="AccountUpdateDataContract"/>.</summary>
    [DataContract(Name = "AccountUpdate", Namespace = "http://www.alnedex.pt/payment_gateway/Core")]
    public class AccountUpdate : AccountUpdateDataContract
    {
    }
}
