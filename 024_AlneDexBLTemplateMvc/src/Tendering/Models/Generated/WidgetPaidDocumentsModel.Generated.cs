/*
 * Builds a tree-model node for a paid-documents widget. The constructor stores the requested init
 * action and perspective, names the node and creates six child value nodes: three string
 * identifiers, a dossier reference, a message query result collection and an Int64 node. It
 * registers each child, then attaches a validator. IsDirty reports a change when the base node or
 * any non-null child is dirty. The concrete classes in the second namespace only forward
 * constructors to these generated bases.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	#region Using Directives
		using System;
	#endregion

	#region AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetPaidDocumentsModelGenerated
	/// <summary>
	/// Abstract base with all of the model's state; WidgetPaidDocumentsModel only forwards its
	/// constructor here.
	/// </summary>
	[Serializable]
	public abstract class WidgetPaidDocumentsModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
	{
		#region Fields
		/// <summary>
		/// Null until the constructor supplies a value or InitAction is first read, at which point
		/// the getter stores Index.
		/// </summary>
		private WidgetPaidDocumentsInitActionEnum? _initAction;
		/// <summary>
		/// Each node field below is assigned once in the constructor and reachable through a
		/// virtual property with a protected setter, so only subclasses can replace a node.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _dossierUniqueIdentifier;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _requestUniqueIdentifier;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _pPIUniqueIdentifier;
		private AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierModelValueNode _currentDossier;
		/// <summary>
		/// A collection of message query results, dirty-checked through the collection's own
		/// IsDirty.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNodeCollectionValueNode _paidDocuments;
		/// <summary>
		/// Numeric child; like the others, it starts as a freshly constructed node and takes no
		/// value from the constructor arguments.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _paidDocumentsMsgBoxId;
		#endregion // Fields

		#region Constructors
		#region WidgetPaidDocumentsModelGenerated()
		/// <summary>
		/// A null initAction means InitAction reads as Index, and a null initPerspective means
		/// CurrentPerspective reads as Default. The node identity is set first, then each child is
		/// created and registered in turn, and the Validator is attached last, once all six
		/// children exist.
		/// </summary>
		public WidgetPaidDocumentsModelGenerated(WidgetPaidDocumentsInitActionEnum? initAction, WidgetPaidDocumentsPerspectiveEnum? initPerspective)
		{
			this._initAction = initAction;
			// Runs after the field initializer of _enumCurrentPerspective, so the argument
			// replaces the initializer's null.
			this._enumCurrentPerspective = initPerspective;
			// The identifier carries the model's node name and points back to this instance
			// through Owner.
			Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier();
			nodeId.Name = "WidgetPaidDocumentsModel";
			nodeId.Owner = this;
			
			this.NodeId = nodeId;
			
			// The protected setter only stores the reference, and AddChildNode is what registers
			// the child, so a subclass replacing a node later must call AddChildNode for the new
			// one.
			this.DossierUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.DossierUniqueIdentifier);
			this.RequestUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.RequestUniqueIdentifier);
			this.PPIUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.PPIUniqueIdentifier);
			this.CurrentDossier = new AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierModelValueNode();
			this.AddChildNode(this.CurrentDossier);
			this.PaidDocuments = new Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(this.PaidDocuments);
			this.PaidDocumentsMsgBoxId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(this.PaidDocumentsMsgBoxId);
			// Each model receives its own validator instance.
			this.Validator = new WidgetPaidDocumentsModelValidator();
		}
		#endregion
		#endregion

		#region Properties
		#region Instance Properties (Data)
		#region Protected Properties
		#region InitAction
		public WidgetPaidDocumentsInitActionEnum InitAction
		{
			get
			{
				// When unset, Index is written into the field, so every later read returns the
				// stored value; for example, after a null initAction the first read stores Index.
				if (!_initAction.HasValue) _initAction = WidgetPaidDocumentsInitActionEnum.Index;
				return _initAction.Value;
			}
			set
			{
				// Non-nullable input, so this property can never put the field back to null.
				_initAction = value;
			}
		}
		#endregion // InitAction
		#region CurrentPerspective
		public WidgetPaidDocumentsPerspectiveEnum CurrentPerspective
		{
			get
			{
				// The Default fallback is returned but not stored, leaving the field null until a
				// perspective is set.
				if (!_enumCurrentPerspective.HasValue)
					return WidgetPaidDocumentsPerspectiveEnum.Default;

				return _enumCurrentPerspective.Value;
			}
			set
			{
				this._enumCurrentPerspective = value;
			}
		}
		#endregion // CurrentPerspective
		#endregion // Protected Properties
		#region Public Properties
		#region DossierUniqueIdentifier
		/// <summary>
		/// Returns the constructor's node; it is null only if a subclass assigned null through the
		/// protected setter.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DossierUniqueIdentifier
		{
			get
			{
				return this._dossierUniqueIdentifier;
			}
			protected set
			{
				this._dossierUniqueIdentifier = value;
			}
		}
		#endregion // DossierUniqueIdentifier
		#region RequestUniqueIdentifier
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode RequestUniqueIdentifier
		{
			get
			{
				return this._requestUniqueIdentifier;
			}
			protected set
			{
				this._requestUniqueIdentifier = value;
			}
		}
		#endregion // RequestUniqueIdentifier
		#region PPIUniqueIdentifier
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PPIUniqueIdentifier
		{
			get
			{
				return this._pPIUniqueIdentifier;
			}
			protected set
			{
				this._pPIUniqueIdentifier = value;
			}
		}
		#endregion // PPIUniqueIdentifier
		#region CurrentDossier
		public virtual AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierModelValueNode CurrentDossier
		{
			get
			{
				return this._currentDossier;
			}
			protected set
			{
				this._currentDossier = value;
			}
		}
		#endregion // CurrentDossier
		#region PaidDocuments
		public virtual Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNodeCollectionValueNode PaidDocuments
		{
			get
			{
				return this._paidDocuments;
			}
			protected set
			{
				this._paidDocuments = value;
			}
		}
		#endregion // PaidDocuments
		#region PaidDocumentsMsgBoxId
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode PaidDocumentsMsgBoxId
		{
			get
			{
				return this._paidDocumentsMsgBoxId;
			}
			protected set
			{
				this._paidDocumentsMsgBoxId = value;
			}
		}
		#endregion // PaidDocumentsMsgBoxId
		#endregion // public Properties
		#endregion // #endregion Instance Properties (Data)
		#region Static Properties
		#region Private Properties
		#region _enumCurrentPerspective
		/// <summary>
		/// Instance field set to null by its initializer and then to initPerspective by the
		/// constructor.
		/// </summary>
		private WidgetPaidDocumentsPerspectiveEnum? _enumCurrentPerspective = default(WidgetPaidDocumentsPerspectiveEnum?);
		#endregion // _enumCurrentPerspective
		#endregion // Private Properties
		#endregion // Static Properties
		#region Overriden Hidden Properties
		#region IsDirty
		/// <summary>
		/// Short-circuit OR over base.IsDirty and each child's flag, with a null child counted as
		/// clean. Example: if only PaidDocumentsMsgBoxId has changed, the base and the five earlier
		/// children yield false, the last child yields true and so does the property. InitAction
		/// and CurrentPerspective are not part of this check.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return
					base.IsDirty ||
					((object.ReferenceEquals(this.DossierUniqueIdentifier, null))?false:this.DossierUniqueIdentifier.IsDirty) ||
					((object.ReferenceEquals(this.RequestUniqueIdentifier, null))?false:this.RequestUniqueIdentifier.IsDirty) ||
					((object.ReferenceEquals(this.PPIUniqueIdentifier, null))?false:this.PPIUniqueIdentifier.IsDirty) ||
					((object.ReferenceEquals(this.CurrentDossier, null))?false:this.CurrentDossier.IsDirty) ||
					((object.ReferenceEquals(this.PaidDocuments, null))?false:this.PaidDocuments.IsDirty) ||
					((object.ReferenceEquals(this.PaidDocumentsMsgBoxId, null))?false:this.PaidDocumentsMsgBoxId.IsDirty) ||
					false;
			}
		}
		#endregion // IsDirty
		#endregion // Overriden Hidden Properties
		#endregion
	}
		#endregion // AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetPaidDocumentsModelGenerated

	#region AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetPaidDocumentsModelValidatorGenerated
	/// <summary>
	/// Validator bound to WidgetPaidDocumentsModel through the generic NodeValidator base.
	/// </summary>
	[Serializable]
	public abstract class WidgetPaidDocumentsModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<WidgetPaidDocumentsModel>
	{
		#region Public Methods
		#region OnValidate()
		/// <summary>
		/// Accepts every node without inspecting any child, so this override contributes no failing
		/// condition.
		/// </summary>
		protected override bool OnValidate(WidgetPaidDocumentsModel node)
		{
			bool isValid = true;
			return isValid;
		}
		#endregion // OnValidate()
		#endregion // Public Methods
	}
		#endregion // AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetPaidDocumentsModelValidatorGenerated

	#region AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetPaidDocumentsModelValueNodeGenerated
	/// <summary>
	/// Wraps a WidgetPaidDocumentsModel as a value node; both constructors forward to the base.
	/// </summary>
	[Serializable]
	public abstract class WidgetPaidDocumentsModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<WidgetPaidDocumentsModel>
	{
		#region Constructors
		#region WidgetPaidDocumentsModelValueNodeGenerated()
		///<summary>Plain contructor ValueNode should be created with it...</summary>
		public WidgetPaidDocumentsModelValueNodeGenerated()
			: base()
		{
		}
		#endregion
		#region WidgetPaidDocumentsModelValueNodeGenerated(value)
		///<summary>Initializes the ValueNode with a given current value</summary>
		public WidgetPaidDocumentsModelValueNodeGenerated(WidgetPaidDocumentsModel value)
			: base(value)
		{
		}
		#endregion
		#endregion
	}
		#endregion // AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetPaidDocumentsModelValueNodeGenerated

	#region AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetPaidDocumentsModelCollectionGenerated
	/// <summary>
	/// Protected constructor, so only a subclass such as WidgetPaidDocumentsModelCollection can be
	/// instantiated.
	/// </summary>
	[Serializable]
	public abstract class WidgetPaidDocumentsModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<WidgetPaidDocumentsModel>
	{
		#region Constructors
		#region WidgetPaidDocumentsModelCollectionGenerated()
		protected WidgetPaidDocumentsModelCollectionGenerated()
			: base()
		{
		}
		#endregion
		#endregion
	}
		#endregion // AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetPaidDocumentsModelCollectionGenerated

	#region AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetPaidDocumentsModelValueNodeCollectionValueNodeGenerated
	/// <summary>
	/// Pairs the value-node wrapper with its model through the type arguments; creation is again
	/// left to the concrete subclass.
	/// </summary>
	[Serializable]
	public abstract class WidgetPaidDocumentsModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<WidgetPaidDocumentsModelValueNode, WidgetPaidDocumentsModel>
	{
		#region Constructors
		#region WidgetPaidDocumentsModelValueNodeCollectionValueNodeGenerated()
		protected WidgetPaidDocumentsModelValueNodeCollectionValueNodeGenerated()
			: base()
		{
		}
		#endregion
		#endregion
	}
		#endregion // AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetPaidDocumentsModelValueNodeCollectionValueNodeGenerated
}

#region AdditionalCode
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	#region Using Directives
		using System;
	#endregion

	#region AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetPaidDocumentsModel
	/// <summary>
	/// Concrete model that forwards both arguments unchanged to the generated base.
	/// </summary>
	[Serializable]
	public class WidgetPaidDocumentsModel : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetPaidDocumentsModelGenerated
	{
		#region Constructors
		#region WidgetPaidDocumentsModel()
		public WidgetPaidDocumentsModel(WidgetPaidDocumentsInitActionEnum? initAction, WidgetPaidDocumentsPerspectiveEnum? initPerspective)
			: base(initAction, initPerspective)
		{
		}
		#endregion
		#endregion
	}
	#endregion // AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetPaidDocumentsModel

	#region AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetPaidDocumentsModelValueNode
	[Serializable]
	public class WidgetPaidDocumentsModelValueNode : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetPaidDocumentsModelValueNodeGenerated
	{
		#region Constructors
		#region WidgetPaidDocumentsModelValueNode()
		///<summary>Plain constructor ValueNode should be created with it...</summary>
		public WidgetPaidDocumentsModelValueNode()
			: base()
		{
		}
		#endregion
		#region WidgetPaidDocumentsModelValueNode(value)
		///<summary>Initializes the ValueNode with a given current value</summary>
		public WidgetPaidDocumentsModelValueNode(WidgetPaidDocumentsModel value)
			: base(value)
		{
		}
		#endregion
		#endregion
	}
	#endregion // AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetPaidDocumentsModelValueNode

	#region AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetPaidDocumentsModelCollection
	[Serializable]
	public class WidgetPaidDocumentsModelCollection : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetPaidDocumentsModelCollectionGenerated
	{
		#region Constructors
		#region WidgetPaidDocumentsModelCollection()
		public WidgetPaidDocumentsModelCollection()
			: base()
		{
		}
		#endregion
		#endregion
	}
	#endregion // AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetPaidDocumentsModelCollection

	#region AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetPaidDocumentsModelValueNodeCollectionValueNode
	[Serializable]
	public class WidgetPaidDocumentsModelValueNodeCollectionValueNode : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetPaidDocumentsModelValueNodeCollectionValueNodeGenerated
	{
		#region Constructors
		#region WidgetPaidDocumentsModelValueNodeCollectionValueNode()
		///<summary>Bindings can create an empty value node onle, so this constructor is only available!</summary>
		public WidgetPaidDocumentsModelValueNodeCollectionValueNode()
			: base()
		{
		}
		#endregion
		#endregion
	}
	#endregion // AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetPaidDocumentsModelValueNodeCollectionValueNode

	#region AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetPaidDocumentsModelValidator
	/// <summary>
	/// Concrete validator created by the model's constructor; it relies entirely on the inherited
	/// OnValidate.
	/// </summary>
	[Serializable]
	public class WidgetPaidDocumentsModelValidator : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetPaidDocumentsModelValidatorGenerated
	{
		#region Constructors
		#region WidgetPaidDocumentsModelValidator()
		public WidgetPaidDocumentsModelValidator()
		{
		}
		#endregion
		#endregion
	}
	#endregion // AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetPaidDocumentsModelValidator
}
#endregion // AdditionalCode
