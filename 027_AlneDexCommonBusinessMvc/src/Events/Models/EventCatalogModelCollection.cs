/*
 * Concrete collection of event catalog models, inheriting a NodeBase whose children are
 * EventCatalogModel instances and declaring no members of its own.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Interfaces.Models;
using Fenlalio.CommonLibrary.MvcLib.Interfaces.Models.Base;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    [System.Serializable()]
    public class EventCatalogModelCollection : AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventCatalogModelCollectionGenerated
    {
        public EventCatalogModelCollection()
            : base()
        {
        }
    }
}
