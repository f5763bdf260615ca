/*
 * Abstract validator for the payment-modes query parameters model. OnValidate ignores the node and
 * returns true, so every instance passes unless a subclass overrides the method.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Platform;
using AlneDex.Mvc.Community.SupportData.Models;
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class GetActivePaymentModesQueryParametersModelValidatorGenerated : NodeValidator<GetActivePaymentModesQueryParametersModel>
    {
        protected override bool OnValidate(GetActivePaymentModesQueryParametersModel node)
        {
            bool isValid = true;
            return isValid;
        }
    }
}
