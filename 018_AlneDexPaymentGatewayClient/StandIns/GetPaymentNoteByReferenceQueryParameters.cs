// Stand-in for the rest of the part's generated client: GetPaymentNoteByReferenceQueryParameters, the known type that its generated base in Reference.ChannelSearchQueryParametersDataContractGenerated.cs names.
namespace AlneDex.PaymentGateway.Client
{
    using System.Runtime.Serialization;

    /// <summary>The data contract of the search parameters of GetPaymentNoteByReference: its members are those of <see cref="GetPaymentNoteByReferenceQueryParametersDataContractGenerated"/>.</summary>
    [DataContract(Name = "GetPaymentNoteByReferenceQueryParameters", Namespace = "http://www.alnedex.pt/payment_gateway/Core")]
    public class GetPaymentNoteByReferenceQueryParameters : GetPaymentNoteByReferenceQueryParametersDataContractGenerated
    {
    }
}
