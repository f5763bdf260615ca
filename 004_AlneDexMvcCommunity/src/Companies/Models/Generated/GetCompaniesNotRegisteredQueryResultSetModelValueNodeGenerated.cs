/*
 * Generated value-node base for the not-registered result model; its parameterless and
 * model-taking constructors only forward to MVCModelValueNodeBase and add nothing else.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class GetCompaniesNotRegisteredQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetCompaniesNotRegisteredQueryResultSetModel>
	{
		public GetCompaniesNotRegisteredQueryResultSetModelValueNodeGenerated() : base()
		{
		}

		public GetCompaniesNotRegisteredQueryResultSetModelValueNodeGenerated(GetCompaniesNotRegisteredQueryResultSetModel value) : base(value)
		{
		}
	}
}
