/*
 * Holds the name and index range that are passed to the company search.
 */
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
	public class CompanySearchWithoutGuarantingBusinessTransactionInputGenerated
	{
		public string CompanyName { get; set; }
		public int StartIdx { get; set; }
		public int EndIdx { get; set; }
	}
}
