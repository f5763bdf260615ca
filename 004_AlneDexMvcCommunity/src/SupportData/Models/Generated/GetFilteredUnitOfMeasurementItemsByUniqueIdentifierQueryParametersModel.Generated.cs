/*
 * Models the parameters of a filtered query by unique identifier as a tree-model node with three
 * children: a string node, a collection of string nodes and a boolean node. The node counts as
 * changed when it or any of the three children is dirty. The abstract generated constructor
 * creates the children, registers them in that order and attaches the concrete validator, which
 * passes every instance. The concrete partial class in the Models namespace is the type that gets
 * instantiated. The file also declares a value-node wrapper with forwarding constructors, a node
 * collection base with an empty protected constructor, and an empty collection type over those
 * wrappers.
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
	/// MVC model for GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel
	/// </summary>
	[Serializable]
	public abstract partial class GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelGenerated : MVCModelBase
	{
		/// <summary>
		/// First child created and registered by the constructor, so it is non-null after
		/// construction.
		/// </summary>
		private StringValueNode _uniqueIdentifier;
		/// <summary>
		/// A collection of string value nodes rather than a single value. It is created empty by
		/// the constructor and registered as the second child.
		/// </summary>
		private StringValueNodeCollection _unitsList;
		/// <summary>
		/// Third and last child registered by the constructor.
		/// </summary>
		private BooleanValueNode _getAuditFields;
		
		/// <summary>
		/// Gets the (value node) UniqueIdentifier
		/// </summary>
		public virtual StringValueNode UniqueIdentifier
		{
			get { return _uniqueIdentifier; }
			// Only this class and subclasses can replace the node, and the setter does not call
			// AddChildNode for the replacement.
			protected set { _uniqueIdentifier = value; }
		}
			
		/// <summary>
		/// Gets the (value node collection) UnitsList
		/// </summary>
		public virtual StringValueNodeCollection UnitsList
		{
			get { return _unitsList; }
			// Replaces the whole collection reference without registering it as a child. Changing
			// items inside the existing collection goes through the collection object itself.
			protected set { _unitsList = value; }
		}
			
		/// <summary>
		/// Gets the (value node) GetAuditFields
		/// </summary>
		public virtual BooleanValueNode GetAuditFields
		{
			get { return _getAuditFields; }
			// Stores the new node only. Child registration happens solely in the constructor.
			protected set { _getAuditFields = value; }
		}
		
		/// <summary>
		/// Returns true if this node is dirty
		/// </summary>
		public override bool IsDirty
		{
			// Evaluated left to right, stopping at the first true. For example, with the base
			// clean, UniqueIdentifier clean and UnitsList dirty, the result is true and
			// GetAuditFields is not read; with everything clean, all four checks run and the
			// result is false. The final false never changes the outcome. All three children must
			// be non-null.
			get {  return base.IsDirty || UniqueIdentifier.IsDirty || UnitsList.IsDirty || GetAuditFields.IsDirty || false; }
		}
	
		/// <summary>
		/// general purpose constructor
		/// </summary>  
		public GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelGenerated()
		{
			// Each child is assigned before AddChildNode reads its property, so the call never
			// receives null.
			UniqueIdentifier = new StringValueNode();
			AddChildNode(UniqueIdentifier);
			// Starts as a new, empty collection, so UnitsList is usable and non-null straight
			// after construction.
			UnitsList = new StringValueNodeCollection();
			AddChildNode(UnitsList);
			GetAuditFields = new BooleanValueNode();
			AddChildNode(GetAuditFields);
			
		
			// Attached after all three children are registered. The Models-namespace validator
			// inherits the generated OnValidate below without changes.
			Validator = new GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValidator();
		}
	}
}

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// Node validator for GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel
	/// </summary>
	[Serializable]
	public abstract partial class GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValidatorGenerated : NodeValidator<GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel>
	{
		/// <summary>
		/// Validation
		/// </summary>
		/// <param name="node"></param>
		/// <returns></returns>
		protected override Boolean OnValidate(GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel node)
		{
			// val starts as true and no step changes it, so the method returns true for any node,
			// even one with an empty UnitsList or UniqueIdentifier.
			Boolean val = true;

			return val;
		}
	}
}

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// MVC empty value node model for GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel
	/// </summary>
	[Serializable]
	public abstract partial class GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel>
	{
						
		/// <summary>
		/// Constructor
		/// </summary>
		public GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated()
			: base()
		{
			
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated(GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel value)
			: base(value)
		{
			
		}
	}
}
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel node collection
	/// </summary>
	[Serializable]
	public abstract partial class GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelCollectionGenerated : NodeBase<GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel>
	{
		/// <summary>
		/// Constructor
		/// </summary>
		protected GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelCollectionGenerated()
		{
		}
	}
}
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// MVC empty value node collection model for GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNode
	/// </summary>
	[Serializable]
	public abstract partial class GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNode, GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel>
	{
	}
}
