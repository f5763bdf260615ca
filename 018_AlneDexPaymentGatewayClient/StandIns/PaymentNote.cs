// Stand-in for the rest of the part's generated client: PaymentNote, the client's copy of the service's PaymentNoteDataContract (part 019), joined to it.
namespace AlneDex.PaymentGateway.Client
{
    using System.Runtime.Serialization;
    using AlneDex.PaymentGateway.Services.Contracts.Core;

    /// <summary>The data contract of a payment note: the service's own <see cref="PaymentNoteDataContract"/>.</summary>
    [DataContract(Name = "PaymentNote", Namespace = "http://www.alnedex.pt/payment_gateway/Core")]
    public class PaymentNote : PaymentNoteDataContract
    {
    }
}
