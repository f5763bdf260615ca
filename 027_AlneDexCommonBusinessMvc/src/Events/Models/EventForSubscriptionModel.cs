/*
 * Builds the tree-model classes for an event offered for subscription: a model, a value node
 * holding one model, a collection, a value node holding a collection of those nodes, and a
 * validator. Each one derives from its base in the Generated namespace and declares only
 * constructors that forward to that base. The model's fields, IsDirty, Clone and validation
 * therefore all come from EventForSubscriptionModelGenerated and its siblings.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Pagination;
using Fenlalio.CommonLibrary.Common.Search;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models.Pagination;
using System;
using AlneDex.CommonBusiness.Services.Contracts.Events;

namespace AlneDex.CommonBusiness.Mvc.Events.Models {
	#region Model

	[Serializable]
	public partial class EventForSubscriptionModel
		:
			Generated.EventForSubscriptionModelGenerated
	{

		/// <summary>
		/// Clone in the base builds new instances through this constructor.
		/// </summary>
		public EventForSubscriptionModel()
			: base()
		{
		}
	}
	#endregion

	#region ValueNode

	[Serializable]
	public partial class EventForSubscriptionModelValueNode
		:
			Generated.EventForSubscriptionModelValueNodeGenerated
	{

		public EventForSubscriptionModelValueNode()
			: base()
		{
		}
		/// <summary>
		/// Forwards the model to the base constructor, so the node wraps an existing model instead
		/// of starting empty.
		/// </summary>
		public EventForSubscriptionModelValueNode(EventForSubscriptionModel value)
			: base(value)
		{
		}
	}
	#endregion

	#region Collection

	[Serializable]
	public partial class EventForSubscriptionModelCollection
		:
			Generated.EventForSubscriptionModelCollectionGenerated
	{

		public EventForSubscriptionModelCollection()
			: base()
		{
		}
	}
	#endregion

	#region ValueNodeCollectionValueNode

	[Serializable]
	public partial class EventForSubscriptionModelValueNodeCollectionValueNode
		:
			Generated.EventForSubscriptionModelValueNodeCollectionValueNodeGenerated
	{

		public EventForSubscriptionModelValueNodeCollectionValueNode()
			: base()
		{
		}
	}
	#endregion

	#region Validator

	[Serializable]
	public partial class EventForSubscriptionModelValidator
		:
			Generated.EventForSubscriptionModelValidatorGenerated
	{

		/// <summary>
		/// OnValidate is defined in the base validator; this constructor adds nothing.
		/// </summary>
		public EventForSubscriptionModelValidator()
			: base()
		{
		}
	}
	#endregion
}
