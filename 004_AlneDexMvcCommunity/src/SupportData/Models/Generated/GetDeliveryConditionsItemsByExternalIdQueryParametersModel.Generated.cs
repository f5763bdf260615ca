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
	/// MVC model for GetDeliveryConditionsItemsByExternalIdQueryParametersModel
	/// </summary>
	[Serializable]
	public abstract partial class GetDeliveryConditionsItemsByExternalIdQueryParametersModelGenerated : MVCModelBase
	{
		/// <summary>
		/// Holds the node for the whole lifetime of the model; the constructor creates it, and only
		/// derived classes can replace it through the protected setter.
		/// </summary>
		private StringValueNode _uniqueIdentifier;
		
		/// <summary>
		/// Gets the (value node) UniqueIdentifier
		/// </summary>
		public virtual StringValueNode UniqueIdentifier
		{
			get { return _uniqueIdentifier; }
			protected set { _uniqueIdentifier = value; }
		}
		
		/// <summary>
		/// Returns true if this node is dirty
		/// </summary>
		public override bool IsDirty
		{
			// The model counts as dirty if its own state changed or the identifier node did. A
			// node added here but left out of this expression would have unsaved edits that go
			// unreported. The trailing false only closes the chain and changes no result.
			get {  return base.IsDirty || UniqueIdentifier.IsDirty || false; }
		}
	
		/// <summary>
		/// general purpose constructor
		/// </summary>  
		public GetDeliveryConditionsItemsByExternalIdQueryParametersModelGenerated()
		{
			// The node must exist before IsDirty is read, because that getter dereferences it with
			// no null check.
			UniqueIdentifier = new StringValueNode();
			// Registering the node as a child attaches it to this model's tree, so tree-wide
			// operations from the base class reach it as well as this class's own IsDirty.
			AddChildNode(UniqueIdentifier);
			
		
			// The validator is set last, after every child node is built and registered.
			Validator = new GetDeliveryConditionsItemsByExternalIdQueryParametersModelValidator();
		}
	}
}

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// Node validator for GetDeliveryConditionsItemsByExternalIdQueryParametersModel
	/// </summary>
	[Serializable]
	public abstract partial class GetDeliveryConditionsItemsByExternalIdQueryParametersModelValidatorGenerated : NodeValidator<GetDeliveryConditionsItemsByExternalIdQueryParametersModel>
	{
		/// <summary>
		/// Validation
		/// </summary>
		/// <param name="node"></param>
		/// <returns></returns>
		protected override Boolean OnValidate(GetDeliveryConditionsItemsByExternalIdQueryParametersModel node)
		{
			// Every model passes validation here, including one with an empty or null identifier.
			// Checks on the field must be added in the non-generated partial class.
			Boolean val = true;

			return val;
		}
	}
}

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// MVC empty value node model for GetDeliveryConditionsItemsByExternalIdQueryParametersModel
	/// </summary>
	[Serializable]
	public abstract partial class GetDeliveryConditionsItemsByExternalIdQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetDeliveryConditionsItemsByExternalIdQueryParametersModel>
	{
						
		/// <summary>
		/// Constructor
		/// </summary>
		public GetDeliveryConditionsItemsByExternalIdQueryParametersModelValueNodeGenerated()
			: base()
		{
			
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public GetDeliveryConditionsItemsByExternalIdQueryParametersModelValueNodeGenerated(GetDeliveryConditionsItemsByExternalIdQueryParametersModel value)
			: base(value)
		{
			
		}
	}
}
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// GetDeliveryConditionsItemsByExternalIdQueryParametersModel node collection
	/// </summary>
	[Serializable]
	public abstract partial class GetDeliveryConditionsItemsByExternalIdQueryParametersModelCollectionGenerated : NodeBase<GetDeliveryConditionsItemsByExternalIdQueryParametersModel>
	{
		/// <summary>
		/// Constructor
		/// </summary>
		protected GetDeliveryConditionsItemsByExternalIdQueryParametersModelCollectionGenerated()
		{
		}
	}
}
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// MVC empty value node collection model for GetDeliveryConditionsItemsByExternalIdQueryParametersModelValueNode
	/// </summary>
	[Serializable]
	public abstract partial class GetDeliveryConditionsItemsByExternalIdQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetDeliveryConditionsItemsByExternalIdQueryParametersModelValueNode, GetDeliveryConditionsItemsByExternalIdQueryParametersModel>
	{
	}
}
