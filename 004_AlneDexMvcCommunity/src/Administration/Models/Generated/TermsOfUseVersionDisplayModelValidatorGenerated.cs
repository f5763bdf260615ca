/*
 * Gives the display model validator its base check: OnValidate sets the result to true and returns
 * it, so every TermsOfUseVersionDisplayModel passes at this level.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    [Serializable]
    public abstract class TermsOfUseVersionDisplayModelValidatorGenerated : NodeValidator<TermsOfUseVersionDisplayModel>
    {
        protected override bool OnValidate(TermsOfUseVersionDisplayModel node)
        {
            bool ret = true;
            return ret;
        }
    }
}
