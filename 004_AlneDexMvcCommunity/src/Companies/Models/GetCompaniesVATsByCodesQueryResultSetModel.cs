/*
 * Concrete serializable VATs-by-codes result model; it adds nothing and inherits the generated Id,
 * Code and VAT nodes.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
	public class GetCompaniesVATsByCodesQueryResultSetModel : GetCompaniesVATsByCodesQueryResultSetModelGenerated
	{
	}
}
