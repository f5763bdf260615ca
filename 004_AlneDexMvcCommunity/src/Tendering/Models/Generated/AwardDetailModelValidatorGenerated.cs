/*
 * Validation hook for the award detail model. OnValidate performs no checks and always returns
 * true, so every node passes this validator.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class AwardDetailModelValidatorGenerated : NodeValidator<AwardDetailModel>
    {
        protected override bool OnValidate(AwardDetailModel node)
        {
            bool returnFlag = true;

            return returnFlag;
        }
    }
}
