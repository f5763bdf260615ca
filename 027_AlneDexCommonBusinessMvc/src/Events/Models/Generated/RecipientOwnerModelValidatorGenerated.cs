/*
 * Validation hook for RecipientOwnerModel. OnValidate ignores the node's fields and returns true,
 * so every node passes at this level.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    [Serializable]
    public abstract class RecipientOwnerModelValidatorGenerated : NodeValidator<RecipientOwnerModel>
    {
        protected override bool OnValidate(RecipientOwnerModel node)
        {
            bool validationSuccessful = true;
            return validationSuccessful;
        }
    }
}
