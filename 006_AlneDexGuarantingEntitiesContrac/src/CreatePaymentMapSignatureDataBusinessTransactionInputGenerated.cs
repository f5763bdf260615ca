/*
 * Holds the id of the payment map to serialize and archive.
 */
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
	public class CreatePaymentMapSignatureDataBusinessTransactionInputGenerated
	{
		public long PaymentMapId { get; set; }
	}
}
