/*
 * Concrete value node for the search-view result model; its two constructors pass straight through
 * to the generated base, with or without a model value.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;
namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
	public class GetCompaniesInSearchViewByCodesQueryResultSetModelValueNode : GetCompaniesInSearchViewByCodesQueryResultSetModelValueNodeGenerated
	{
		public GetCompaniesInSearchViewByCodesQueryResultSetModelValueNode() : base()
		{
		}

		public GetCompaniesInSearchViewByCodesQueryResultSetModelValueNode(GetCompaniesInSearchViewByCodesQueryResultSetModel value) : base(value)
		{
		}
	}
}
