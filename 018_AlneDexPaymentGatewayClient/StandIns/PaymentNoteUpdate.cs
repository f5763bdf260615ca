// Stand-in for the rest of the part's generated client: PaymentNoteUpdate, the client's copy of the service's PaymentNoteUpdateDataContract (part 019), joined to it.
namespace AlneDex.PaymentGateway.Client
{
    using System.Runtime.Serialization;
    using AlneDex.PaymentGateway.Services.Contracts.Core;

    /// <summary>The data contract of a payment note to update: the service's own <see cref="PaymentNoteUpdateDataContract"/>.</summary>
    [DataContract(Name = "PaymentNoteUpdate", Namespace = "http://www.alnedex.pt/payment_gateway/Core")]
    public class PaymentNoteUpdate : PaymentNoteUpdateDataContract
    {
    }
}
