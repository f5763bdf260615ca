/*
 * Defines the generated validator for the query-parameters model; its validation hook accepts
 * every model, because no field rules are checked.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Enumerations;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    [Serializable]
    public abstract class AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModelValidatorGenerated : NodeValidator<AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModel>
    {
        /// <summary>
        /// OnValidate
        /// </summary>
        /// <param name="node"></param>
        override protected bool OnValidate(AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModel node)
        {
            // Nothing here reads node, so OnValidate returns true for any argument, null included.
            bool result = true;

            return result;
        }
    }
}
