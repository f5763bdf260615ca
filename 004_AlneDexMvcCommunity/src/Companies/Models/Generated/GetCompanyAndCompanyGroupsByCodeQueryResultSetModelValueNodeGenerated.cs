/*
 * Generated value-node base wrapping the company-and-groups result model; both constructors only
 * forward to MVCModelValueNodeBase, one without arguments and one passing a model value.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class GetCompanyAndCompanyGroupsByCodeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetCompanyAndCompanyGroupsByCodeQueryResultSetModel>
	{
		public GetCompanyAndCompanyGroupsByCodeQueryResultSetModelValueNodeGenerated() : base()
		{
		}

		public GetCompanyAndCompanyGroupsByCodeQueryResultSetModelValueNodeGenerated(GetCompanyAndCompanyGroupsByCodeQueryResultSetModel value) : base(value)
		{
		}
	}
}
