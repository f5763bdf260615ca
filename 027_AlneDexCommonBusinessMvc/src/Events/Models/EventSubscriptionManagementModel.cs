/*
 * Concrete event subscription management types that callers instantiate: the model, its
 * single-value and collection nodes, and its validator. Each class only forwards its constructor
 * to its abstract base in the Generated namespace, which defines the child nodes, dirty tracking
 * and validation.
 */
using System;
using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;


namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	[Serializable]
	public class EventSubscriptionManagementModel : EventSubscriptionManagementModelGenerated
	{
		/// <summary>
		/// Both arguments pass through unchanged. A null for either is resolved when read by the
		/// base getters: Index for the init action and Default for the perspective.
		/// </summary>
		public EventSubscriptionManagementModel(EventSubscriptionManagementInitActionEnum? initAction, EventSubscriptionManagementPerspectiveEnum? initPerspective) 
			: base(initAction, initPerspective)
		{
		}
	}
	
	[Serializable]
	public class EventSubscriptionManagementModelValueNode : EventSubscriptionManagementModelValueNodeGenerated
	{
		public EventSubscriptionManagementModelValueNode()
			: base()
		{
		}

		public EventSubscriptionManagementModelValueNode(EventSubscriptionManagementModel value)
			: base(value)
		{
		}
	}
	
	[Serializable]
	public class EventSubscriptionManagementModelCollection : EventSubscriptionManagementModelCollectionGenerated
	{
		public EventSubscriptionManagementModelCollection()
			: base()
		{
		}
	}

	[Serializable]
	public class EventSubscriptionManagementModelValueNodeCollectionValueNode : EventSubscriptionManagementModelValueNodeCollectionValueNodeGenerated
	{
		public EventSubscriptionManagementModelValueNodeCollectionValueNode()
			: base()
		{
		}
	}

	[Serializable]
	public class EventSubscriptionManagementModelValidator : EventSubscriptionManagementModelValidatorGenerated
	{
		public EventSubscriptionManagementModelValidator()
			: base()
		{
		}
	}
}
