/*
 * Abstract generated base for the model collection: a serializable NodeBase typed to the bulk
 * action model, with no members of its own.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
	[System.Serializable()]
	public abstract class EventSubscriptionManagementBulkActionModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EventSubscriptionManagementBulkActionModel>
	{
	}
}
