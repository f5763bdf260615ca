/*
 * Models the parameters of a query by unique identifier as a tree-model node with a string child
 * and a boolean child. The node counts as changed when it or either child is dirty. The abstract
 * generated class creates and registers both children in its constructor, then attaches the
 * concrete validator, which passes every instance. The concrete partial class in the Models
 * namespace is the type that gets instantiated. The file also declares a value-node wrapper with
 * forwarding constructors, a node collection base with an empty protected constructor, and an
 * empty collection type over those wrappers.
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


namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// MVC model for GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModel
	/// </summary>
	[Serializable]
	public abstract partial class GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModelGenerated : MVCModelBase
	{
		/// <summary>
		/// Filled by the constructor and registered as a child node there, so it is non-null after
		/// construction.
		/// </summary>
		private StringValueNode _uniqueIdentifier;
		/// <summary>
		/// Also filled and registered by the constructor, after the string node.
		/// </summary>
		private BooleanValueNode _getAuditFields;
		
		/// <summary>
		/// Gets the (value node) UniqueIdentifier
		/// </summary>
		public virtual StringValueNode UniqueIdentifier
		{
			get { return _uniqueIdentifier; }
			// Protected, so only this class and its subclasses can replace the node. The setter
			// does not register the new node as a child.
			protected set { _uniqueIdentifier = value; }
		}
			
		/// <summary>
		/// Gets the (value node) GetAuditFields
		/// </summary>
		public virtual BooleanValueNode GetAuditFields
		{
			get { return _getAuditFields; }
			// Like the UniqueIdentifier setter, this only stores the reference and does not call
			// AddChildNode.
			protected set { _getAuditFields = value; }
		}
		
		/// <summary>
		/// Returns true if this node is dirty
		/// </summary>
		public override bool IsDirty
		{
			// The checks run left to right and stop at the first true. For example, with the base
			// clean and UniqueIdentifier clean, only a dirty GetAuditFields makes the result true;
			// if the base is dirty, neither child is read. The final false has no effect. Both
			// children must be non-null, which the constructor ensures.
			get {  return base.IsDirty || UniqueIdentifier.IsDirty || GetAuditFields.IsDirty || false; }
		}
	
		/// <summary>
		/// general purpose constructor
		/// </summary>  
		public GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModelGenerated()
		{
			// Each node is assigned before AddChildNode reads its property, so the call never
			// receives null. UniqueIdentifier is registered before GetAuditFields.
			UniqueIdentifier = new StringValueNode();
			AddChildNode(UniqueIdentifier);
			GetAuditFields = new BooleanValueNode();
			AddChildNode(GetAuditFields);
			
		
			// Attached after both children are registered. The concrete validator adds nothing to
			// the generated OnValidate below.
			Validator = new GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModelValidator();
		}
	}
}

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// Node validator for GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModel
	/// </summary>
	[Serializable]
	public abstract partial class GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModelValidatorGenerated : NodeValidator<GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModel>
	{
		/// <summary>
		/// Validation
		/// </summary>
		/// <param name="node"></param>
		/// <returns></returns>
		protected override Boolean OnValidate(GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModel node)
		{
			// Nothing in this method changes val from true, so any node passes, whatever its
			// UniqueIdentifier and GetAuditFields hold.
			Boolean val = true;

			return val;
		}
	}
}

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// MVC empty value node model for GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModel
	/// </summary>
	[Serializable]
	public abstract partial class GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModel>
	{
						
		/// <summary>
		/// Constructor
		/// </summary>
		public GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated()
			: base()
		{
			
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated(GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModel value)
			: base(value)
		{
			
		}
	}
}
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModel node collection
	/// </summary>
	[Serializable]
	public abstract partial class GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModelCollectionGenerated : NodeBase<GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModel>
	{
		/// <summary>
		/// Constructor
		/// </summary>
		protected GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModelCollectionGenerated()
		{
		}
	}
}
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// MVC empty value node collection model for GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModelValueNode
	/// </summary>
	[Serializable]
	public abstract partial class GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModelValueNode, GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModel>
	{
	}
}
