/*
 * Concrete, serializable collection of bulk action model value nodes; it adds no members, so all
 * of its collection behaviour comes from the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	[Serializable()]
	public class EventSubscriptionManagementBulkActionModelValueNodeCollectionValueNode : AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventSubscriptionManagementBulkActionModelValueNodeCollectionValueNodeGenerated
	{
		
	}
}
