/*
 * Generated value-node base for the VATs-by-codes result model; its parameterless and model-taking
 * constructors only forward to MVCModelValueNodeBase and add nothing else.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class GetCompaniesVATsByCodesQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetCompaniesVATsByCodesQueryResultSetModel>
	{
		public GetCompaniesVATsByCodesQueryResultSetModelValueNodeGenerated() : base()
		{
		}

		public GetCompaniesVATsByCodesQueryResultSetModelValueNodeGenerated(GetCompaniesVATsByCodesQueryResultSetModel value) : base(value)
		{
		}
	}
}
