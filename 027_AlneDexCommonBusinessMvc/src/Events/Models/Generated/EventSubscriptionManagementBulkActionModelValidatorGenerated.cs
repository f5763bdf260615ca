/*
 * Generated validator base whose OnValidate accepts every node.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
	[System.Serializable()]
	public abstract class EventSubscriptionManagementBulkActionModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<EventSubscriptionManagementBulkActionModel>
	{
	
        /// <summary>
        /// valid starts true and no check changes it, so the result is true for any node, including
        /// null.
        /// </summary>
        protected override bool OnValidate(EventSubscriptionManagementBulkActionModel node)
        {
			bool valid = true;
            return valid;
		}
	}
}
