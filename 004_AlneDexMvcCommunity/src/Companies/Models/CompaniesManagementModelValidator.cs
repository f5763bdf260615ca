using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	/// <summary>
	/// Validator for the Fenlalio.Services.CommonModule.Managers.Company.Models.CompaniesManagementModel MVC model
	/// </summary>
	[Serializable]
    public class CompaniesManagementModelValidator : CompaniesManagementModelValidatorGenerated
    {
    }
}
