/*
 * Abstract generated base that types MVCModelValueNodeCollectionBase to the bulk action value node
 * and its model, adding no members.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
	[System.Serializable()]
	public abstract class EventSubscriptionManagementBulkActionModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<EventSubscriptionManagementBulkActionModelValueNode, EventSubscriptionManagementBulkActionModel>
	{
	}
}
