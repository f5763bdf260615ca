/*
 * Concrete event catalog model that adds nothing to EventCatalogModelGenerated, which supplies its
 * fields, child nodes, validator and cloning.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Interfaces.Models;
using Fenlalio.CommonLibrary.MvcLib.Interfaces.Models.Base;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    [System.Serializable()]
    public class EventCatalogModel : AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventCatalogModelGenerated
    {
        public EventCatalogModel()
            : base()
        {
        }
    }
}
