// Stand-in for the rest of the part's generated client: PaymentNoteSearchQueryParameters, the known type that its generated base in Reference.ChannelSearchQueryParametersDataContractGenerated.cs names.
namespace AlneDex.PaymentGateway.Client
{
    using System.Runtime.Serialization;

    /// <summary>The data contract of the search parameters of the payment note searches: its members are those of <see cref="PaymentNoteSearchQueryParametersDataContractGenerated"/>.</summary>
    [DataContract(Name = "PaymentNoteSearchQueryParameters", Namespace = "http://www.alnedex.pt/payment_gateway/Core")]
    public class PaymentNoteSearchQueryParameters : PaymentNoteSearchQueryParametersDataContractGenerated
    {
    }
}
