/*
 * Abstract base for the event catalog parameter collection: a NodeBase whose children are
 * EventCatalogParameterModel instances, declaring no members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Interfaces.Models;
using Fenlalio.CommonLibrary.MvcLib.Interfaces.Models.Base;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    [System.Serializable()]
    public abstract class EventCatalogParameterModelCollectionGenerated : NodeBase<AlneDex.CommonBusiness.Mvc.Events.Models.EventCatalogParameterModel>
    {
    }
}
