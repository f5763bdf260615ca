/*
 * Returns the matching companies as key/value pairs, with the code as the key and the name as the
 * value.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
	public class CompanySearchWithoutGuarantingBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public CustomList<KeyValuePair> Companies { get; set; }
	}
}
