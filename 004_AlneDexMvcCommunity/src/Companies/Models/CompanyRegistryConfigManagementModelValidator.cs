/*
 * Concrete validator for the management model, installed by the model's constructor; it adds no
 * members, so every model passes its base's OnValidate.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanyRegistryConfigManagementModelValidator : CompanyRegistryConfigManagementModelValidatorGenerated
    {
        public CompanyRegistryConfigManagementModelValidator()
            : base()
        {
        }
    }
}
