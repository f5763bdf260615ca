using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	/// <summary>
	/// Validator for the AlneDex.Mvc.Community.Companies.Models.CheckIfCompanyIsGroupedQueryResultSetModel MVC model
	/// </summary>
	[Serializable]
    public class CheckIfCompanyIsGroupedQueryResultSetModelValidator : CheckIfCompanyIsGroupedQueryResultSetModelValidatorGenerated
    {
    }
}
