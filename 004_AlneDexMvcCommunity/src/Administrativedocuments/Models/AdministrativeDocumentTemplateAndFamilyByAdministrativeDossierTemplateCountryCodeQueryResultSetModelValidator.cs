using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    /// <summary>
    /// Custom validator implementation.  To customize, edit AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValidator.cs, not this file.
    /// </summary>
    [Serializable]
    public class AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValidator: Generated.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValidatorGenerated
    {
    }
}
