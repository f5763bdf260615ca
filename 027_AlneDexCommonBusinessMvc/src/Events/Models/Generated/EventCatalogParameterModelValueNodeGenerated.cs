/*
 * Abstract base for a value node wrapping one EventCatalogParameterModel, the item type of a
 * catalog's ExposedParameters collection. The second constructor hands the given model to the base
 * as its held value.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    [System.Serializable()]
    public abstract class EventCatalogParameterModelValueNodeGenerated : MVCEntityModelValueNodeBase<AlneDex.CommonBusiness.Mvc.Events.Models.EventCatalogParameterModel>
    {
        public EventCatalogParameterModelValueNodeGenerated()
            : base()
        {
        }
        
        public EventCatalogParameterModelValueNodeGenerated(AlneDex.CommonBusiness.Mvc.Events.Models.EventCatalogParameterModel value)
            : base(value)
        {
        }
    }
}
