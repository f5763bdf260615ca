/*
 * Search parameters model for dossier templates that adds nothing, so its value nodes, dirty
 * tracking and validator wiring all come from the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    [System.Serializable]
    public class AdministrativeDossierTemplateSearchQueryQueryParametersModel : AlneDex.Mvc.Community.Administrativedocuments.Models.Generated.AdministrativeDossierTemplateSearchQueryQueryParametersModelGenerated
    {
    }
}
