/*
 * Concrete collection of VAT-existence query result set models, adding nothing beyond a default
 * constructor that forwards to its base.
 */
using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
	public class ValidateCompanyVATExistenceQueryResultSetModelCollection : Generated.ValidateCompanyVATExistenceQueryResultSetModelCollectionGenerated
	{
		public ValidateCompanyVATExistenceQueryResultSetModelCollection() : base()
		{
		}
	}
}
