using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Validator class for GetCompaniesNotRegisteredQueryResultSetModel.
    /// </summary>
	[Serializable]
	public class GetCompaniesNotRegisteredQueryResultSetModelValidator : GetCompaniesNotRegisteredQueryResultSetModelValidatorGenerated
	{
	}
}
