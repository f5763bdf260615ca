/*
 * Abstract validator for the scope-of-influence list query parameters model. OnValidate does not
 * look at the node and returns true, so every instance validates unless a subclass overrides the
 * method.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Platform;
using AlneDex.Mvc.Community.SupportData.Models;
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class GetActiveScopeOfInfluenceListQueryParametersModelValidatorGenerated : NodeValidator<GetActiveScopeOfInfluenceListQueryParametersModel>
    {
        protected override bool OnValidate(GetActiveScopeOfInfluenceListQueryParametersModel node)
        {
            bool isValid = true;
            return isValid;
        }
    }
}
