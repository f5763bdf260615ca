// Stand-in for the rest of the part's generated client: AccountSearchQueryResultSet, the known type that its generated base in Reference.ChannelSearchQueryParametersDataContractGenerated.cs names.
namespace AlneDex.PaymentGateway.Client
{
    using System.Runtime.Serialization;

    /// <summary>The data contract of a row of the account searches: its members are those of <see cref="AccountSearchQueryResultSetDataContractGenerated"/>.</summary>
    [DataContract(Name = "AccountSearchQueryResultSet", Namespace = "http://www.alnedex.pt/payment_gateway/Core")]
    public class AccountSearchQueryResultSet : AccountSearchQueryResultSetDataContractGenerated
    {
    }
}
