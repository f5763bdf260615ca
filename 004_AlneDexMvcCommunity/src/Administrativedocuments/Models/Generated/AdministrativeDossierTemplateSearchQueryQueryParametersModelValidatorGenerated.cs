/*
 * Abstract generated validator for the search parameters model. Its OnValidate checks no node and
 * returns true, so it requires none of the search filters.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    [System.Serializable]
    public abstract class AdministrativeDossierTemplateSearchQueryQueryParametersModelValidatorGenerated : NodeValidator<AdministrativeDossierTemplateSearchQueryQueryParametersModel>
    {
        protected override bool OnValidate(AdministrativeDossierTemplateSearchQueryQueryParametersModel node)
        {
            bool result = true;
    

            return result;
        }
    }
}
