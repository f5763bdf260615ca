using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Validation;

namespace AlneDex.Mvc.Community.Companies.Models
{
	/// <summary>
    /// Validator for CompanyRegistryConfigModel that serves as the entry point for validation.
    /// </summary>
    [Serializable]
    public class CompanyRegistryConfigModelValidator : Generated.CompanyRegistryConfigModelValidatorGenerated
    {
    }

}
