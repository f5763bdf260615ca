/*
 * Serializable value node that wraps one bulk action model and passes both constructor forms
 * straight to its generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	[Serializable()]
	public class EventSubscriptionManagementBulkActionModelValueNode : AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventSubscriptionManagementBulkActionModelValueNodeGenerated
	{
		/// <summary>
		/// Parameterless form, which leaves the wrapped value to the base.
		/// </summary>
		public EventSubscriptionManagementBulkActionModelValueNode() : 
				base()
		{
		}
		
		/// <summary>
		/// Wraps the given model; the value goes to the base unchecked, so null is passed on as is.
		/// </summary>
		public EventSubscriptionManagementBulkActionModelValueNode(EventSubscriptionManagementBulkActionModel value) : 
				base(value)
		{
		}
	}
}
