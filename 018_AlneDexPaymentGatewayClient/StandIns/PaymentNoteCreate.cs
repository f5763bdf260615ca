// Stand-in for the rest of the part's generated client: PaymentNoteCreate, the client's copy of the service's PaymentNoteCreateDataContract (part 019), joined to it.
namespace AlneDex.PaymentGateway.Client
{
    using System.Runtime.Serialization;
    using AlneDex.PaymentGateway.Services.Contracts.Core;

    /// <summary>The data contract of a payment note to create: the service's own <see cref="PaymentNoteCreateDataContract"/>.</summary>
    [DataContract(Name = "PaymentNoteCreate", Namespace = "http://www.alnedex.pt/payment_gateway/Core")]
    public class PaymentNoteCreate : PaymentNoteCreateDataContract
    {
    }
}
