/*
 * Concrete serializable VAT-list result model; it adds nothing and inherits the generated VAT
 * node.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
	public class GetCompaniesVATByVATListQueryResultSetModel : GetCompaniesVATByVATListQueryResultSetModelGenerated
	{
	}
}
