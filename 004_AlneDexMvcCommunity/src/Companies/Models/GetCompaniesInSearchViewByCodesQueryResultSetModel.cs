/*
 * Concrete serializable search-view result model; it adds nothing and inherits the generated nodes
 * and validator.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
	public class GetCompaniesInSearchViewByCodesQueryResultSetModel : GetCompaniesInSearchViewByCodesQueryResultSetModelGenerated
	{
	}
}
