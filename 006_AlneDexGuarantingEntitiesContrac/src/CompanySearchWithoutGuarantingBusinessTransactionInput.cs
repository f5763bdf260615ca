/*
 * Input for the company search transaction. It adds nothing to its generated base, so the name and
 * index range it carries all come from that base class.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Security;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Commands;
using Fenlalio.CommonLibrary.Templating;
using MSCollections = System.Collections;
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
	public class CompanySearchWithoutGuarantingBusinessTransactionInput : CompanySearchWithoutGuarantingBusinessTransactionInputGenerated
	{
	}
}
