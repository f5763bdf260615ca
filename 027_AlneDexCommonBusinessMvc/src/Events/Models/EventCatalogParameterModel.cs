/*
 * Wraps an event-catalog parameter model in a set of tree-model classes: the model itself, a value
 * node that holds one model, a collection, a value node that holds a collection of those value
 * nodes, and a validator. Each class derives from its matching base in the Generated namespace and
 * declares constructors that forward straight to that base. Fields, dirty tracking and validation
 * therefore all come from the bases.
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
	public partial class EventCatalogParameterModel
		:
			Generated.EventCatalogParameterModelGenerated
	{

		/// <summary>
		/// Adds nothing beyond the base constructor, which lets the model be created empty.
		/// </summary>
		public EventCatalogParameterModel()
			: base()
		{
		}
	}
	#endregion

	#region ValueNode

	[Serializable]
	public partial class EventCatalogParameterModelValueNode
		:
			Generated.EventCatalogParameterModelValueNodeGenerated
	{

		/// <summary>
		/// Starts the node without a model; the base decides its initial state.
		/// </summary>
		public EventCatalogParameterModelValueNode()
			: base()
		{
		}
		/// <summary>
		/// Passes the given model to the base constructor, so the node starts out holding that
		/// model instead of empty.
		/// </summary>
		public EventCatalogParameterModelValueNode(EventCatalogParameterModel value)
			: base(value)
		{
		}
	}
	#endregion

	#region Collection

	[Serializable]
	public partial class EventCatalogParameterModelCollection
		:
			Generated.EventCatalogParameterModelCollectionGenerated
	{

		public EventCatalogParameterModelCollection()
			: base()
		{
		}
	}
	#endregion

	#region ValueNodeCollectionValueNode

	[Serializable]
	public partial class EventCatalogParameterModelValueNodeCollectionValueNode
		:
			Generated.EventCatalogParameterModelValueNodeCollectionValueNodeGenerated
	{

		public EventCatalogParameterModelValueNodeCollectionValueNode()
			: base()
		{
		}
	}
	#endregion

	#region Validator

	[Serializable]
	public partial class EventCatalogParameterModelValidator
		:
			Generated.EventCatalogParameterModelValidatorGenerated
	{

		/// <summary>
		/// Any validation rules live in the base validator, since this constructor only forwards to
		/// it.
		/// </summary>
		public EventCatalogParameterModelValidator()
			: base()
		{
		}
	}
	#endregion
}
