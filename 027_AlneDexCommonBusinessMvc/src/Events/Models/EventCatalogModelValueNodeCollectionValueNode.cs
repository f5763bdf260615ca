/*
 * Concrete value node whose value is a collection of EventCatalogModelValueNode items, inheriting
 * everything from its base.
 */
using AlneDex.CommonBusiness.Mvc.Events.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    [System.Serializable()]
    public class EventCatalogModelValueNodeCollectionValueNode : AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventCatalogModelValueNodeCollectionValueNodeGenerated
    {
        public EventCatalogModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }
}
