// Stand-in for the rest of the part's generated client: GetUnpayedPaymentNotesQueryResultSet, which it names and no part ships.
namespace AlneDex.PaymentGateway.Client
{
    using System.Runtime.Serialization;

    /// <summary>The data contract of a row of GetUnpayedPaymentNotes; what the service sends is kept in <see cref="ExtensionData"/>.</summary>
    [DataContract(Name = "GetUnpayedPaymentNotesQueryResultSet", Namespace = "http://www.alnedex.pt/payment_gateway/Core")]
    public class GetUnpayedPaymentNotesQueryResultSet : object, IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }
}
