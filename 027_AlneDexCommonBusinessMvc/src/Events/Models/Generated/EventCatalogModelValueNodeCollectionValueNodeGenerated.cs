/*
 * Abstract base for a value node holding a collection of EventCatalogModelValueNode items, each
 * wrapping one EventCatalogModel, with nothing added to its base.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    [System.Serializable()]
    public abstract class EventCatalogModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<AlneDex.CommonBusiness.Mvc.Events.Models.EventCatalogModelValueNode, AlneDex.CommonBusiness.Mvc.Events.Models.EventCatalogModel>
    {
    }
}
