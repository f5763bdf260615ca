/*
 * Abstract validator for ObjectContextEditModel whose OnValidate override always returns true and
 * adds no messages; the concrete subclass overrides Validate with the actual checks.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.CommonBusiness.Mvc.Common.Models.Generated
{
    [Serializable]
    public abstract class ObjectContextEditModelValidatorGenerated : NodeValidator<ObjectContextEditModel>
    {
        protected override bool OnValidate(ObjectContextEditModel node)
        {
            bool isValid = true;
            
            return isValid;
        }
    }
}
