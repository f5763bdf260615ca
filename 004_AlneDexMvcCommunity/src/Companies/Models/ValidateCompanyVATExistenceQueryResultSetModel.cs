/*
 * Concrete VAT-existence query result set model that only forwards its constructor to the
 * generated base.
 */
using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
	public class ValidateCompanyVATExistenceQueryResultSetModel : Generated.ValidateCompanyVATExistenceQueryResultSetModelGenerated
	{
		public ValidateCompanyVATExistenceQueryResultSetModel() : base()
		{
		}
	}
}
