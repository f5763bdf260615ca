/*
 * Generated value-node base wrapping the search-view result model; both constructors only forward
 * to MVCModelValueNodeBase, one without arguments and one passing a model value.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class GetCompaniesInSearchViewByCodesQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetCompaniesInSearchViewByCodesQueryResultSetModel>
	{
		public GetCompaniesInSearchViewByCodesQueryResultSetModelValueNodeGenerated() : base()
		{
		}

		public GetCompaniesInSearchViewByCodesQueryResultSetModelValueNodeGenerated(GetCompaniesInSearchViewByCodesQueryResultSetModel value) : base(value)
		{
		}
	}
}
