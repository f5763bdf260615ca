/*
 * Concrete subclasses of the generated bulk-action model types, each adding nothing beyond a
 * constructor that forwards to its generated base, so state, dirty tracking and validation all
 * come from the generated classes. The model takes nullable initial action and perspective values
 * that the base stores as given and resolves only when read.
 */
namespace AlneDex.Mvc.Community.Events.Models
{
	using System;
	/// <summary>
	/// Class for models of type EventSubscriptionCommunityManagementBulkActionModel
	/// </summary>
	[Serializable]
	public class EventSubscriptionCommunityManagementBulkActionModel : AlneDex.Mvc.Community.Events.Models.Generated.EventSubscriptionCommunityManagementBulkActionModelGenerated
	{
		/// <summary>
		/// Either argument may be null; the base getters then fall back to Activate for the action
		/// and Default for the perspective instead of throwing.
		/// </summary>
		public EventSubscriptionCommunityManagementBulkActionModel(Nullable<AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementBulkActionInitActionEnum> initAction, Nullable<AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementBulkActionPerspectiveEnum> initPerspective) : base(initAction, initPerspective)
		{
		}
	}
	[Serializable]
	public class EventSubscriptionCommunityManagementBulkActionModelValueNode : AlneDex.Mvc.Community.Events.Models.Generated.EventSubscriptionCommunityManagementBulkActionModelValueNodeGenerated
	{
		public EventSubscriptionCommunityManagementBulkActionModelValueNode() : base()
		{
		}
		/// <summary>
		/// Wraps an existing model instance as a value node by handing it to the base constructor;
		/// the parameterless overload above starts with no wrapped model.
		/// </summary>
		public EventSubscriptionCommunityManagementBulkActionModelValueNode(AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementBulkActionModel value) : base(value)
		{
		}
	}
	[Serializable]
	public class EventSubscriptionCommunityManagementBulkActionModelCollection : AlneDex.Mvc.Community.Events.Models.Generated.EventSubscriptionCommunityManagementBulkActionModelCollectionGenerated
	{
		public EventSubscriptionCommunityManagementBulkActionModelCollection() : base()
		{
		}
	}
	[Serializable]
	public class EventSubscriptionCommunityManagementBulkActionModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Events.Models.Generated.EventSubscriptionCommunityManagementBulkActionModelValueNodeCollectionValueNodeGenerated
	{
		public EventSubscriptionCommunityManagementBulkActionModelValueNodeCollectionValueNode() : base()
		{
		}
	}
	/// <summary>
	/// The generated model constructor creates an instance of this validator, so this parameterless
	/// constructor must stay available.
	/// </summary>
	[Serializable]
	public class EventSubscriptionCommunityManagementBulkActionModelValidator : AlneDex.Mvc.Community.Events.Models.Generated.EventSubscriptionCommunityManagementBulkActionModelValidatorGenerated
	{
		public EventSubscriptionCommunityManagementBulkActionModelValidator() : base()
		{
		}
	}
}
