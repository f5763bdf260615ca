// Stand-in for the rest of the part's generated client: PaymentNoteSearchQueryResultSet, the client's copy of the service's PaymentNoteSearchQueryResultSetDataContract (part 019), joined to it.
namespace AlneDex.PaymentGateway.Client
{
    using System.Runtime.Serialization;
    using AlneDex.PaymentGateway.Services.Contracts.Core;

    /// <summary>The data contract of a row of the payment note searches: the service's own <see cref="PaymentNoteSearchQueryResultSetDataContract"/>.</summary>
    [DataContract(Name = "PaymentNoteSearchQueryResultSet", Namespace = "http://www.alnedex.pt/payment_gateway/Core")]
    public class PaymentNoteSearchQueryResultSet : PaymentNoteSearchQueryResultSetDataContract
    {
    }
}
