/*
 * Has no fields; the maps to export come from the repository.
 */
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
	public class ExportAllToDORNEFENBusinessTransactionInputGenerated
	{
	}
}
