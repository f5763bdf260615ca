/*
 * Validation hook for the amendment-request view model. OnValidate returns true without inspecting
 * the node, so every node passes at this level.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.Enums;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract partial class RequestAmendmentViewModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<RequestAmendmentViewModel>
    {
        protected override bool OnValidate(RequestAmendmentViewModel node)
        {
            bool retVal = true;
            return retVal;
        }
    }
}
