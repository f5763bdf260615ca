/*
 * Concrete value node for the VAT-list result model; both constructors pass straight through to
 * the generated base, with or without a model.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;
namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
	public class GetCompaniesVATByVATListQueryResultSetModelValueNode : GetCompaniesVATByVATListQueryResultSetModelValueNodeGenerated
	{
		public GetCompaniesVATByVATListQueryResultSetModelValueNode() : base()
		{
		}

		public GetCompaniesVATByVATListQueryResultSetModelValueNode(GetCompaniesVATByVATListQueryResultSetModel value) : base(value)
		{
		}
	}
}
