using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Validator class for GetCompaniesInSearchViewByCodesQueryResultSetModel.
    /// </summary>
	[Serializable]
	public class GetCompaniesInSearchViewByCodesQueryResultSetModelValidator : GetCompaniesInSearchViewByCodesQueryResultSetModelValidatorGenerated
	{
	}
}
