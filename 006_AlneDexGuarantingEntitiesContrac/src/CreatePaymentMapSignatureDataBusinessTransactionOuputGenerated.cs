/*
 * Returns the persisted Document that points to the archived payment-map XML.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Documents;
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
	public class CreatePaymentMapSignatureDataBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public Document PaymentMapDocument { get; set; }
	}
}
