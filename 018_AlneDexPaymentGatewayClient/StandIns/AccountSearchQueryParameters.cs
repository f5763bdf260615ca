// Stand-in for the rest of the part's generated client: AccountSearchQueryParameters, the known type that its generated base in Reference.ChannelSearchQueryParametersDataContractGenerated.cs names.
namespace AlneDex.PaymentGateway.Client
{
    using System.Runtime.Serialization;

    /// <summary>The data contract of the search parameters of the account searches: its members are those of <see cref="AccountSearchQueryParametersDataContractGenerated"/>.</summary>
    [DataContract(Name = "AccountSearchQueryParameters", Namespace = "http://www.alnedex.pt/payment_gateway/Core")]
    public class AccountSearchQueryParameters : AccountSearchQueryParametersDataContractGenerated
    {
    }
}
