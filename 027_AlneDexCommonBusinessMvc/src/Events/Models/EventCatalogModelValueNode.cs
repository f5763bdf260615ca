/*
 * Value node that holds a single EventCatalogModel, so a whole catalog entry can sit as one value
 * inside a tree. Both constructors pass straight through to the base.
 */
using System;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Interfaces.Models;
using Fenlalio.CommonLibrary.MvcLib.Interfaces.Models.Base;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    [System.Serializable()]
    public class EventCatalogModelValueNode : AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventCatalogModelValueNodeGenerated
    {
        public EventCatalogModelValueNode()
            : base()
        {
        }
        
        /// <summary>
        /// Passes the given model to the base to become the held value.
        /// </summary>
        public EventCatalogModelValueNode(AlneDex.CommonBusiness.Mvc.Events.Models.EventCatalogModel value)
            : base(value)
        {
        }
    }
}
