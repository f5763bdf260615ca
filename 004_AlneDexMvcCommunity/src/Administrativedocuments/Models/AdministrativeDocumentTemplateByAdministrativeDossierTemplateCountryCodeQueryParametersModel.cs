using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    /// <summary>
    /// MVC model. To customize, edit AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModel.cs.
    /// </summary>
    [Serializable]
    public class AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModel: Generated.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModelGenerated
    {
    }
}
