/*
 * Provides the generated validation hook for the search-parameter model: OnValidate starts from
 * true and returns it without inspecting the node, so at this level every node, including null,
 * passes.
 */
using System;
using System.Web;
using System.Web.Security;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated 
{
    [Serializable]
    public abstract class SupportDataSearchQueryParametersModelValidatorGenerated : NodeValidator<SupportDataSearchQueryParametersModel>
    {
        protected override bool OnValidate(SupportDataSearchQueryParametersModel node)
        {
            bool valid = true;
           
           
           
            return valid;
        }
    }
    
}
