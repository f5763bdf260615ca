// Stand-in for the rest of the part's generated client: GetUnpayedPaymentNotesQueryParameters, which it names and no part ships.
namespace AlneDex.PaymentGateway.Client
{
    using System.Runtime.Serialization;

    /// <summary>The data contract of the search parameters of GetUnpayedPaymentNotes; what the service sends is kept in <see cref="ExtensionData"/>.</summary>
    [DataContract(Name = "GetUnpayedPaymentNotesQueryParameters", Namespace = "http://www.alnedex.pt/payment_gateway/Core")]
    public class GetUnpayedPaymentNotesQueryParameters : object, IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }
}
