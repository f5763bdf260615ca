/*
 * Models the parameters of a query by catalog name as a tree-model node with a string child and a
 * boolean child. The node reports itself as changed when it or either child is dirty. The abstract
 * generated constructor creates both children, registers them in turn and attaches the concrete
 * validator, which passes every instance. The concrete partial class in the Models namespace is
 * the type that gets built. Also declared here are a value-node wrapper whose constructors forward
 * to its base, a node collection base, and a collection type over those wrappers with no members
 * of its own.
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
	/// MVC model for GetDocumentsTypeClassByCatalogNameQueryParametersModel
	/// </summary>
	[Serializable]
	public abstract partial class GetDocumentsTypeClassByCatalogNameQueryParametersModelGenerated : MVCModelBase
	{
		/// <summary>
		/// Created and registered as a child by the constructor, so it holds a node once
		/// construction finishes.
		/// </summary>
		private StringValueNode _catalogName;
		/// <summary>
		/// Created and registered by the constructor right after CatalogName.
		/// </summary>
		private BooleanValueNode _getAuditFields;
		
		/// <summary>
		/// Gets the (value node) CatalogName
		/// </summary>
		public virtual StringValueNode CatalogName
		{
			get { return _catalogName; }
			// Protected setter: only this class and its subclasses can swap the node, and the new
			// node is not passed to AddChildNode.
			protected set { _catalogName = value; }
		}
			
		/// <summary>
		/// Gets the (value node) GetAuditFields
		/// </summary>
		public virtual BooleanValueNode GetAuditFields
		{
			get { return _getAuditFields; }
			// Stores the reference only and does not register it as a child, unlike the
			// constructor.
			protected set { _getAuditFields = value; }
		}
		
		/// <summary>
		/// Returns true if this node is dirty
		/// </summary>
		public override bool IsDirty
		{
			// Short-circuit OR over the base flag, then CatalogName, then GetAuditFields. For
			// example, a clean base with a dirty CatalogName gives true without reading
			// GetAuditFields. The trailing false never alters the result. A null child would throw
			// here.
			get {  return base.IsDirty || CatalogName.IsDirty || GetAuditFields.IsDirty || false; }
		}
	
		/// <summary>
		/// general purpose constructor
		/// </summary>  
		public GetDocumentsTypeClassByCatalogNameQueryParametersModelGenerated()
		{
			// Assigning first means the property holds the new node when AddChildNode reads it on
			// the next line.
			CatalogName = new StringValueNode();
			AddChildNode(CatalogName);
			// The same assign-then-register order, so GetAuditFields becomes the second registered
			// child.
			GetAuditFields = new BooleanValueNode();
			AddChildNode(GetAuditFields);
			
		
			// Set last, after both children exist. It points to the Models-namespace validator,
			// which inherits OnValidate unchanged from the generated class below.
			Validator = new GetDocumentsTypeClassByCatalogNameQueryParametersModelValidator();
		}
	}
}

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// Node validator for GetDocumentsTypeClassByCatalogNameQueryParametersModel
	/// </summary>
	[Serializable]
	public abstract partial class GetDocumentsTypeClassByCatalogNameQueryParametersModelValidatorGenerated : NodeValidator<GetDocumentsTypeClassByCatalogNameQueryParametersModel>
	{
		/// <summary>
		/// Validation
		/// </summary>
		/// <param name="node"></param>
		/// <returns></returns>
		protected override Boolean OnValidate(GetDocumentsTypeClassByCatalogNameQueryParametersModel node)
		{
			// val is initialised to true and nothing here changes it, so OnValidate reports every
			// node as valid, including one with an empty CatalogName.
			Boolean val = true;

			return val;
		}
	}
}

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// MVC empty value node model for GetDocumentsTypeClassByCatalogNameQueryParametersModel
	/// </summary>
	[Serializable]
	public abstract partial class GetDocumentsTypeClassByCatalogNameQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetDocumentsTypeClassByCatalogNameQueryParametersModel>
	{
						
		/// <summary>
		/// Constructor
		/// </summary>
		public GetDocumentsTypeClassByCatalogNameQueryParametersModelValueNodeGenerated()
			: base()
		{
			
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public GetDocumentsTypeClassByCatalogNameQueryParametersModelValueNodeGenerated(GetDocumentsTypeClassByCatalogNameQueryParametersModel value)
			: base(value)
		{
			
		}
	}
}
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// GetDocumentsTypeClassByCatalogNameQueryParametersModel node collection
	/// </summary>
	[Serializable]
	public abstract partial class GetDocumentsTypeClassByCatalogNameQueryParametersModelCollectionGenerated : NodeBase<GetDocumentsTypeClassByCatalogNameQueryParametersModel>
	{
		/// <summary>
		/// Constructor
		/// </summary>
		protected GetDocumentsTypeClassByCatalogNameQueryParametersModelCollectionGenerated()
		{
		}
	}
}
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// MVC empty value node collection model for GetDocumentsTypeClassByCatalogNameQueryParametersModelValueNode
	/// </summary>
	[Serializable]
	public abstract partial class GetDocumentsTypeClassByCatalogNameQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetDocumentsTypeClassByCatalogNameQueryParametersModelValueNode, GetDocumentsTypeClassByCatalogNameQueryParametersModel>
	{
	}
}
