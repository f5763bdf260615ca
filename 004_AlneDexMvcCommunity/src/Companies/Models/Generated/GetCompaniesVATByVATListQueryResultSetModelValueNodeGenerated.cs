/*
 * Generated value-node base for the VAT-list result model; its parameterless and model-taking
 * constructors only forward to MVCModelValueNodeBase and add nothing else.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class GetCompaniesVATByVATListQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetCompaniesVATByVATListQueryResultSetModel>
	{
		public GetCompaniesVATByVATListQueryResultSetModelValueNodeGenerated() : base()
		{
		}

		public GetCompaniesVATByVATListQueryResultSetModelValueNodeGenerated(GetCompaniesVATByVATListQueryResultSetModel value) : base(value)
		{
		}
	}
}
