/*
 * Concrete serializable type over the generated search-view base, with no members of its own.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
	public class GetCompaniesInSearchViewByCodesQueryResultSetModelCollection : GetCompaniesInSearchViewByCodesQueryResultSetModelCollectionGenerated
	{
	}
}
