/*
 * Generated validator whose OnValidate returns true without inspecting the model, so every
 * PublicOperationsRidesManagementModel passes; the concrete
 * PublicOperationsRidesManagementModelValidator adds nothing.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
    public abstract class PublicOperationsRidesManagementModelValidatorGenerated : NodeValidator<PublicOperationsRidesManagementModel>
    {
        protected override bool OnValidate(PublicOperationsRidesManagementModel node)
        {
            bool returnValue = true;
            return returnValue;
        }
    }
}
