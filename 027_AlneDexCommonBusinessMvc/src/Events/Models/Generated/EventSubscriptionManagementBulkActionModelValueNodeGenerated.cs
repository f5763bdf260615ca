/*
 * Abstract generated base for the single value node, typing MVCModelValueNodeBase to the bulk
 * action model.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
	[System.Serializable()]
	public abstract class EventSubscriptionManagementBulkActionModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<EventSubscriptionManagementBulkActionModel>
	{
	
		/// <summary>
		/// Calls the base's parameterless constructor implicitly.
		/// </summary>
		public EventSubscriptionManagementBulkActionModelValueNodeGenerated()
		{
		}
		
		/// <summary>
		/// Passes the model to the base unchanged.
		/// </summary>
		public EventSubscriptionManagementBulkActionModelValueNodeGenerated(EventSubscriptionManagementBulkActionModel value) : 
				base(value)
		{
		}
	}
}
