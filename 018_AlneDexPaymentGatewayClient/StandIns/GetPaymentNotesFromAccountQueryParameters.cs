// Stand-in for the rest of the part's generated client: GetPaymentNotesFromAccountQueryParameters, the known type that its generated base in Reference.ChannelSearchQueryParametersDataContractGenerated.cs names.
namespace AlneDex.PaymentGateway.Client
{
    using System.Runtime.Serialization;

    /// <summary>The data contract of the search parameters of GetPaymentNotesFromAccount: its members are those of <see cref="GetPaymentNotesFromAccountQueryParametersDataContractGenerated"/>.</summary>
    [DataContract(Name = "GetPaymentNotesFromAccountQueryParameters", Namespace = "http://www.alnedex.pt/payment_gateway/Core")]
    public class GetPaymentNotesFromAccountQueryParameters : GetPaymentNotesFromAccountQueryParametersDataContractGenerated
    {
    }
}
