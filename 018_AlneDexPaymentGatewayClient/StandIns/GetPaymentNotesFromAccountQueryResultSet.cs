// Stand-in for the rest of the part's generated client: GetPaymentNotesFromAccountQueryResultSet, the known type that its generated base in Reference.ChannelSearchQueryParametersDataContractGenerated.cs names.
namespace AlneDex.PaymentGateway.Client
{
    using System.Runtime.Serialization;

    /// <summary>The data contract of a row of GetPaymentNotesFromAccount: its members are those of <see cref="GetPaymentNotesFromAccountQueryResultSetDataContractGenerated"/>.</summary>
    [DataContract(Name = "GetPaymentNotesFromAccountQueryResultSet", Namespace = "http://www.alnedex.pt/payment_gateway/Core")]
    public class GetPaymentNotesFromAccountQueryResultSet : GetPaymentNotesFromAccountQueryResultSetDataContractGenerated
    {
    }
}
