/*
 * Builds the tree-model classes for an event owner: a model, a value node holding one model, a
 * collection, a value node holding a collection of those nodes, and a validator. Each derives from
 * its matching base in the Generated namespace and only declares constructors that forward to that
 * base. Key, EventSubscriptionOwnersId, dirty tracking and cloning come from
 * EventOwnerModelGenerated.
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
	public partial class EventOwnerModel
		:
			Generated.EventOwnerModelGenerated
	{

		/// <summary>
		/// The base Clone creates copies through this parameterless constructor.
		/// </summary>
		public EventOwnerModel()
			: base()
		{
		}
	}
	#endregion

	#region ValueNode

	[Serializable]
	public partial class EventOwnerModelValueNode
		:
			Generated.EventOwnerModelValueNodeGenerated
	{

		public EventOwnerModelValueNode()
			: base()
		{
		}
		/// <summary>
		/// Forwards the model to the base, so the node wraps an existing owner model.
		/// </summary>
		public EventOwnerModelValueNode(EventOwnerModel value)
			: base(value)
		{
		}
	}
	#endregion

	#region Collection

	[Serializable]
	public partial class EventOwnerModelCollection
		:
			Generated.EventOwnerModelCollectionGenerated
	{

		public EventOwnerModelCollection()
			: base()
		{
		}
	}
	#endregion

	#region ValueNodeCollectionValueNode

	[Serializable]
	public partial class EventOwnerModelValueNodeCollectionValueNode
		:
			Generated.EventOwnerModelValueNodeCollectionValueNodeGenerated
	{

		public EventOwnerModelValueNodeCollectionValueNode()
			: base()
		{
		}
	}
	#endregion

	#region Validator

	[Serializable]
	public partial class EventOwnerModelValidator
		:
			Generated.EventOwnerModelValidatorGenerated
	{

		/// <summary>
		/// Validation itself lives in OnValidate on the base validator.
		/// </summary>
		public EventOwnerModelValidator()
			: base()
		{
		}
	}
	#endregion
}
