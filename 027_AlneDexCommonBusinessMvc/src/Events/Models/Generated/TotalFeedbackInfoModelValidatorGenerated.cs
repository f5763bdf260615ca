/*
 * Validation hook for TotalFeedbackInfoModel. OnValidate looks at no field and returns true, so
 * every node passes at this level.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    [Serializable]
    public abstract class TotalFeedbackInfoModelValidatorGenerated : NodeValidator<TotalFeedbackInfoModel>
    {
        protected override bool OnValidate(TotalFeedbackInfoModel node)
        {
            bool validationSuccessful = true;
            return validationSuccessful;
        }
    }
}
