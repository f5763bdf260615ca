/*
 * Both values are nullable; the export-all transaction sets only NumberOfFiles and leaves DocId
 * null.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
	public class ExportAllToDORNEFENBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public long? DocId { get; set; }
		public int? NumberOfFiles { get; set; }
	}
}
