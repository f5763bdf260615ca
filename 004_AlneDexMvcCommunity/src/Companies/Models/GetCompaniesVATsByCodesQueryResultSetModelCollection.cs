/*
 * Concrete serializable type over the generated VATs-by-codes base, with no members of its own.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
	public class GetCompaniesVATsByCodesQueryResultSetModelCollection : GetCompaniesVATsByCodesQueryResultSetModelCollectionGenerated
	{
	}
}
