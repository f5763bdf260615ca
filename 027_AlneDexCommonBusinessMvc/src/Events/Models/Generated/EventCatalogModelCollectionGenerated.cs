/*
 * Abstract base for the event catalog model collection: a NodeBase whose child nodes are
 * EventCatalogModel instances, with no members of its own.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Interfaces.Models;
using Fenlalio.CommonLibrary.MvcLib.Interfaces.Models.Base;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    [System.Serializable()]
    public abstract class EventCatalogModelCollectionGenerated : NodeBase<AlneDex.CommonBusiness.Mvc.Events.Models.EventCatalogModel>
    {
    }
}
