/*
 * Concrete, serializable collection of bulk action models that adds no members to its generated
 * base, a NodeBase over the model type.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	[Serializable()]
	public class EventSubscriptionManagementBulkActionModelCollection : AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventSubscriptionManagementBulkActionModelCollectionGenerated
	{
	}
}
