/*
 * Base validator for EventCatalogParameterModel; OnValidate sets isValid to true and returns it
 * without checks, so every parameter model passes validation.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Interfaces.Models;
using Fenlalio.CommonLibrary.MvcLib.Interfaces.Models.Base;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    [System.Serializable()]
    public abstract class EventCatalogParameterModelValidatorGenerated : NodeValidator<EventCatalogParameterModel>
    {
        protected override bool OnValidate(EventCatalogParameterModel node)
        {
            bool isValid = true;
                        
            return isValid;
        }
    }
}
