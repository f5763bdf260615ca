using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Validator class for GetCompaniesVATsByCodesQueryResultSetModel.
    /// </summary>
	[Serializable]
	public class GetCompaniesVATsByCodesQueryResultSetModelValidator : GetCompaniesVATsByCodesQueryResultSetModelValidatorGenerated
	{
	}
}
