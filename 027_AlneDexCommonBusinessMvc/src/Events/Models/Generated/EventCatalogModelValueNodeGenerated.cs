/*
 * Abstract base for a value node that wraps one EventCatalogModel. The parameterless constructor
 * defers entirely to the base, and the other constructor hands the given model to the base as the
 * held value.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    [System.Serializable()]
    public abstract class EventCatalogModelValueNodeGenerated : MVCEntityModelValueNodeBase<AlneDex.CommonBusiness.Mvc.Events.Models.EventCatalogModel>
    {
        public EventCatalogModelValueNodeGenerated()
            : base()
        {
        }
        
        public EventCatalogModelValueNodeGenerated(AlneDex.CommonBusiness.Mvc.Events.Models.EventCatalogModel value)
            : base(value)
        {
        }
    }
}
