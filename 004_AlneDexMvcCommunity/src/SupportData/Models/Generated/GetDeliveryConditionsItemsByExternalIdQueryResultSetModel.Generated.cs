/*
 * Models a query result set as a tree-model node with one string child, reports it as changed when
 * the node or that child is dirty, and attaches a validator that passes every instance. The
 * abstract generated class creates and registers the child in its constructor. The concrete
 * partial class in the Models namespace is the type that gets instantiated, and the validator and
 * wrapper types are typed against it. The file also declares a value-node wrapper whose two
 * constructors only forward to the base, a node collection base with an empty protected
 * constructor, and a collection type over those wrappers with no members of its own.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Util.General;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Common;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Serializers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Serializers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validators;
using Fenlalio.ReferenceData.Utils.General.Models;

//General 
using AlneDex.Mvc.Community.SupportData.Models;


namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// MVC model for GetDeliveryConditionsItemsByExternalIdQueryResultSetModel
	/// </summary>
	[Serializable]
	public abstract partial class GetDeliveryConditionsItemsByExternalIdQueryResultSetModelGenerated : MVCModelBase
	{
		/// <summary>
		/// Backing field for UniqueIdentifier. The constructor fills it, so it is non-null after
		/// construction unless a subclass later assigns null through the protected setter.
		/// </summary>
		private StringValueNode _uniqueIdentifier;
		
		/// <summary>
		/// Gets the (value node) UniqueIdentifier
		/// </summary>
		public virtual StringValueNode UniqueIdentifier
		{
			get { return _uniqueIdentifier; }
			// The setter only replaces the stored reference and does not call AddChildNode, so a
			// node assigned here is not registered the way the constructor's node is.
			protected set { _uniqueIdentifier = value; }
		}
		
		/// <summary>
		/// Returns true if this node is dirty
		/// </summary>
		public override bool IsDirty
		{
			// The OR short-circuits: the base flag is checked first, and UniqueIdentifier is read
			// only when the base is clean. The trailing false never changes the result. A null
			// UniqueIdentifier would throw a NullReferenceException here.
			get {  return base.IsDirty || UniqueIdentifier.IsDirty || false; }
		}
	
		/// <summary>
		/// general purpose constructor
		/// </summary>  
		public GetDeliveryConditionsItemsByExternalIdQueryResultSetModelGenerated()
		{
			// The child must be assigned before AddChildNode reads the property on the next line,
			// or null would be passed instead.
			UniqueIdentifier = new StringValueNode();
			AddChildNode(UniqueIdentifier);
			
		
			// Assigns the concrete validator from the Models namespace. That class adds nothing,
			// so its OnValidate is the generated one further down.
			Validator = new GetDeliveryConditionsItemsByExternalIdQueryResultSetModelValidator();
		}
	}
}

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// Node validator for GetDeliveryConditionsItemsByExternalIdQueryResultSetModel
	/// </summary>
	[Serializable]
	public abstract partial class GetDeliveryConditionsItemsByExternalIdQueryResultSetModelValidatorGenerated : NodeValidator<GetDeliveryConditionsItemsByExternalIdQueryResultSetModel>
	{
		/// <summary>
		/// Validation
		/// </summary>
		/// <param name="node"></param>
		/// <returns></returns>
		protected override Boolean OnValidate(GetDeliveryConditionsItemsByExternalIdQueryResultSetModel node)
		{
			// val starts as true and no check in this method changes it. The result is therefore
			// true for any node, including one whose UniqueIdentifier is empty.
			Boolean val = true;

			return val;
		}
	}
}

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// MVC empty value node model for GetDeliveryConditionsItemsByExternalIdQueryResultSetModel
	/// </summary>
	[Serializable]
	public abstract partial class GetDeliveryConditionsItemsByExternalIdQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetDeliveryConditionsItemsByExternalIdQueryResultSetModel>
	{
						
		/// <summary>
		/// Constructor
		/// </summary>
		public GetDeliveryConditionsItemsByExternalIdQueryResultSetModelValueNodeGenerated()
			: base()
		{
			
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public GetDeliveryConditionsItemsByExternalIdQueryResultSetModelValueNodeGenerated(GetDeliveryConditionsItemsByExternalIdQueryResultSetModel value)
			: base(value)
		{
			
		}
	}
}
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// GetDeliveryConditionsItemsByExternalIdQueryResultSetModel node collection
	/// </summary>
	[Serializable]
	public abstract partial class GetDeliveryConditionsItemsByExternalIdQueryResultSetModelCollectionGenerated : NodeBase<GetDeliveryConditionsItemsByExternalIdQueryResultSetModel>
	{
		/// <summary>
		/// Constructor
		/// </summary>
		protected GetDeliveryConditionsItemsByExternalIdQueryResultSetModelCollectionGenerated()
		{
		}
	}
}
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// MVC empty value node collection model for GetDeliveryConditionsItemsByExternalIdQueryResultSetModelValueNode
	/// </summary>
	[Serializable]
	public abstract partial class GetDeliveryConditionsItemsByExternalIdQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetDeliveryConditionsItemsByExternalIdQueryResultSetModelValueNode, GetDeliveryConditionsItemsByExternalIdQueryResultSetModel>
	{
	}
}
