/*
 * Base validator for EventCatalogModel; OnValidate sets isValid to true and returns it without any
 * checks, so every catalog model passes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Interfaces.Models;
using Fenlalio.CommonLibrary.MvcLib.Interfaces.Models.Base;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    [System.Serializable()]
    public abstract class EventCatalogModelValidatorGenerated : NodeValidator<EventCatalogModel>
    {
        protected override bool OnValidate(EventCatalogModel node)
        {
            bool isValid = true;
                        
            return isValid;
        }
    }
}
