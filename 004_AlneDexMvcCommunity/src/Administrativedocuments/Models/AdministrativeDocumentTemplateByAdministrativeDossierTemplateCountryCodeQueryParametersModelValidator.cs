using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    /// <summary>
    /// Custom validator implementation.  To customize, edit AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModelValidator.cs, not this file.
    /// </summary>
    [Serializable]
    public class AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModelValidator: Generated.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModelValidatorGenerated
    {
    }
}
