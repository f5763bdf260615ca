/*
 * Defines the model behind the validation catalog create-or-edit page, along with its value node,
 * collection, collection value node and validator wrappers. The concrete types in the first
 * namespace only forward to abstract bases in the Generated namespace, where the behaviour sits.
 * The model constructor stores the initial action and perspective, names the node and creates
 * three child nodes: the current catalog, the revision type and the revision type list. It
 * registers each child with AddChildNode and then attaches the validator. IsDirty reports a change
 * if the base or any of those three children is dirty, and the validator's OnValidate returns
 * true.
 */
#region Using directives
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.FenlalioUtility;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Search.Models;
using Fenlalio.CommonLibrary.MvcBase.Tools;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
#endregion
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models
{
	#region Model declaration
	/// <summary>
	/// Contains the data for page /new-way-portal/BL-Template/procedure-types-validation-catalogs/validation-catalog-create-or-edit
	/// </summary>
	[Serializable]
	public class ProcedureTypeValidationCatalogEditModel : ProcedureTypeValidationCatalogEditModelGenerated
	{
        #region Custom Code
        /// <summary>
        /// Passes both nullable arguments straight to the base; null is allowed for either, and the
        /// InitAction and CurrentPerspective getters resolve it later.
        /// </summary>
        public ProcedureTypeValidationCatalogEditModel(ProcedureTypeValidationCatalogEditInitActionEnum? initAction, ProcedureTypeValidationCatalogEditPerspectiveEnum? initPerspective)
			:base(initAction, initPerspective)
        {
        }
        #endregion
	}
	#endregion
	#region Value node type declaration
	[Serializable]
	public class ProcedureTypeValidationCatalogEditModelValueNode : ProcedureTypeValidationCatalogEditModelValueNodeGenerated
	{
		#region Initialization
		/// <summary>
		/// Creates a node without a model; the other constructor wraps an existing model instance.
		/// </summary>
		public ProcedureTypeValidationCatalogEditModelValueNode()
		{
		}
		/// <summary>
		/// Hands the model to the MVCModelValueNodeBase constructor as the wrapped value.
		/// </summary>
		public ProcedureTypeValidationCatalogEditModelValueNode(ProcedureTypeValidationCatalogEditModel value) : base(value)
		{
		}
		#endregion
	}
	#endregion
	#region Collection declaration
	[Serializable]
	public class ProcedureTypeValidationCatalogEditModelCollection : ProcedureTypeValidationCatalogEditModelCollectionGenerated
	{
		#region Conversion
		
		#endregion
		#region Custom code
		#endregion
	}
	#endregion
	#region Collection value node declaration
	[Serializable]
	public class ProcedureTypeValidationCatalogEditModelValueNodeCollectionValueNode : ProcedureTypeValidationCatalogEditModelValueNodeCollectionValueNodeGenerated
	{
		#region Custom Code
		#endregion
	}	
	#endregion
	#region Validator
	[Serializable]
	public class ProcedureTypeValidationCatalogEditModelValidator: ProcedureTypeValidationCatalogEditModelValidatorGenerated
	{
	}
	#endregion
}
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated
{
	#region MODELS

	#region Model declaration
	/// <summary>
	/// Relies on MVCInstanceModelBase for NodeId, AddChildNode, Validator and the base IsDirty
	/// flag.
	/// </summary>
	[Serializable]
	public abstract class ProcedureTypeValidationCatalogEditModelGenerated : MVCInstanceModelBase
	{	
		/// <summary>
		/// Null until the constructor gets a value, the setter runs, or InitAction is first read.
		/// </summary>
		private ProcedureTypeValidationCatalogEditInitActionEnum? _initAction;
		public ProcedureTypeValidationCatalogEditInitActionEnum InitAction
		{
			get
			{
				// Lazy default: with a null initAction the first read stores Create, so later
				// reads return Create from the field until the setter changes it.
				if (!_initAction.HasValue)
				{
					_initAction = ProcedureTypeValidationCatalogEditInitActionEnum.Create;
				}
				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}

		/// <summary>
		/// Left null when no perspective is given; unlike _initAction, the getter never writes a
		/// default back into it.
		/// </summary>
		private ProcedureTypeValidationCatalogEditPerspectiveEnum? _enumCurrentPerspective = null;

		public ProcedureTypeValidationCatalogEditPerspectiveEnum CurrentPerspective
		{
			get
			{
				if (!_enumCurrentPerspective.HasValue)
				{
					// Returns Default on every read while the field is null, for example after the
					// constructor got null, without storing it.
					return ProcedureTypeValidationCatalogEditPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}		
		
		private List<string> availableScreenCodes;

		#region Nodes
		/// <summary>
		/// Each child node is assigned in the constructor together with an AddChildNode call; the
		/// protected setters do not call AddChildNode, so a node replaced through them is not
		/// registered the way the constructor registers its own.
		/// </summary>
		private ProcedureTypeValidationCatalogModelValueNode _currentCatalog;

		public virtual ProcedureTypeValidationCatalogModelValueNode CurrentCatalog
		{
			get
			{
				return _currentCatalog;
			}
			protected set
			{
				_currentCatalog = value;
			}
		}


		private StringValueNode _revisionType;

		public virtual StringValueNode RevisionType
		{
			get
			{
				return _revisionType;
			}
			protected set
			{
				_revisionType = value;
			}
		}


		private KeyValuePairModelValueNodeCollectionValueNode _revisionTypes;

		public virtual KeyValuePairModelValueNodeCollectionValueNode RevisionTypes
		{
			get
			{
				return _revisionTypes;
			}
			protected set
			{
				_revisionTypes = value;
			}
		}
		#endregion
		#region Custom initialization

		/// <summary>
		/// Create a new instance of ProcedureTypeValidationCatalogEditModel
		/// </summary>
		/// <param name="initAction">Initialization action</param>
		public ProcedureTypeValidationCatalogEditModelGenerated(ProcedureTypeValidationCatalogEditInitActionEnum? initAction, ProcedureTypeValidationCatalogEditPerspectiveEnum? initPerspective)
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			// The identifier names this node after the concrete model type and points back to this
			// instance as owner; it is set before any child is added.
			NodeIdentifier nodeId = new NodeIdentifier();
			nodeId.Name = "ProcedureTypeValidationCatalogEditModel";
			nodeId.Owner = this;
			NodeId = nodeId;
			// IsDirty reads the backing fields directly, so every child must be assigned here or
			// IsDirty throws a NullReferenceException.
			CurrentCatalog = new ProcedureTypeValidationCatalogModelValueNode();
			AddChildNode(CurrentCatalog);
			RevisionType = new StringValueNode();
			AddChildNode(RevisionType);
			RevisionTypes = new KeyValuePairModelValueNodeCollectionValueNode();
			AddChildNode(RevisionTypes);
			// The validator is the concrete derived class, which has no override, so the Generated
			// OnValidate is what runs for this model.
			Validator = new ProcedureTypeValidationCatalogEditModelValidator();

		}
		#endregion
		#region IsDirty
		public override bool IsDirty
		{
			get
			{
				// Short-circuits: base.IsDirty is checked first, then the catalog, the revision
				// type and the list; for example, a changed revision type alone makes this true
				// without reading _revisionTypes.
				return
					base.IsDirty ||
 						_currentCatalog.IsDirty ||
						_revisionType.IsDirty ||
						_revisionTypes.IsDirty;
			}
		}
		#endregion
	}	
	#endregion
		#region Value node type declaration
	[Serializable]
	public abstract class ProcedureTypeValidationCatalogEditModelValueNodeGenerated : MVCModelValueNodeBase<ProcedureTypeValidationCatalogEditModel>
	{
		#region Initialization
		/// <summary>
		/// Create a new instance of ProcedureTypeValidationCatalogEditModelValueNode
		/// </summary>
		public ProcedureTypeValidationCatalogEditModelValueNodeGenerated()
		{
		}
		/// <summary>
		/// Create a new instance of ProcedureTypeValidationCatalogEditModelValueNode pointing to an ProcedureTypeValidationCatalogEditModel
		/// </summary>
		/// <param name="value">The value to wrap into the node</param>
		public ProcedureTypeValidationCatalogEditModelValueNodeGenerated(ProcedureTypeValidationCatalogEditModel value) : base(value)
		{}
		#endregion
	}
	#endregion

	#region Collection declaration
	[Serializable]
	public abstract class ProcedureTypeValidationCatalogEditModelCollectionGenerated : NodeBase<ProcedureTypeValidationCatalogEditModel>
	{
		#region Initialization

		/// <summary>
		/// Protected, so instances come only from derived classes such as
		/// ProcedureTypeValidationCatalogEditModelCollection.
		/// </summary>
		protected ProcedureTypeValidationCatalogEditModelCollectionGenerated() { }
		#endregion
	}
	#endregion

	#region Collection value node type declaration
	[Serializable]
	public abstract class ProcedureTypeValidationCatalogEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ProcedureTypeValidationCatalogEditModelValueNode, ProcedureTypeValidationCatalogEditModel>
	{
		#region Initialization

		protected ProcedureTypeValidationCatalogEditModelValueNodeCollectionValueNodeGenerated() { }
		#endregion
	}
	#endregion

	#region Validator declaration
	[Serializable]
	public abstract class ProcedureTypeValidationCatalogEditModelValidatorGenerated: NodeValidator<ProcedureTypeValidationCatalogEditModel>
	{
		#region Custom Code

		protected override bool OnValidate(ProcedureTypeValidationCatalogEditModel node)
		{
			// Returns true for any node without reading it, and the concrete validator does not
			// override this.
			bool isValid = true;
			return isValid;
		}

		#endregion
	}
	#endregion

	#endregion
}
