/*
 * Concrete, serializable bulk action model for event subscription management; it adds nothing of
 * its own and takes all of its state, child nodes and defaults from the generated base class.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    [Serializable()]
    public class EventSubscriptionManagementBulkActionModel : AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventSubscriptionManagementBulkActionModelGenerated
    {
        /// <summary>
        /// Either argument may be null; the base then reports Activate and Default in their place.
        /// </summary>
        public EventSubscriptionManagementBulkActionModel(EventSubscriptionManagementBulkActionInitActionEnum? initAction, EventSubscriptionManagementBulkActionPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }
    }
}
