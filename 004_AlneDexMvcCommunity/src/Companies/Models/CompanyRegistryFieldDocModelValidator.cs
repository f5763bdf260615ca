/*
 * Concrete validator for the company registry field document model; its only check, a required
 * custom document name, comes from the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanyRegistryFieldDocModelValidator : AlneDex.Mvc.Community.Companies.Models.Generated.CompanyRegistryFieldDocModelValidatorGenerated
    {
    }
}
