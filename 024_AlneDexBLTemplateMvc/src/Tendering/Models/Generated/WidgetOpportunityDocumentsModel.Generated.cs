/*
 * Builds a tree-model node for an opportunity-documents widget. The constructor records the
 * requested init action and perspective, names the node and creates twelve child value nodes:
 * plain strings, two booleans, a contract-notice reference and a document result collection. It
 * registers each child, then attaches a validator. IsDirty reports a change when the base node or
 * any non-null child is dirty. All the logic lives in the generated abstract classes; the concrete
 * classes in the second namespace only forward constructors, and the generic type arguments tie
 * the model, its value-node wrapper, its collections and its validator together.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	#region Using Directives
		using System;
	#endregion

	#region AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetOpportunityDocumentsModelGenerated
	/// <summary>
	/// Abstract base that carries all of the model's state and behavior; it is instantiated only
	/// through a subclass such as WidgetOpportunityDocumentsModel, which adds nothing but a
	/// forwarding constructor.
	/// </summary>
	[Serializable]
	public abstract class WidgetOpportunityDocumentsModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
	{
		#region Fields
		/// <summary>
		/// Stays null until the constructor receives a value or InitAction is first read; the
		/// getter replaces null with Index.
		/// </summary>
		private WidgetOpportunityDocumentsInitActionEnum? _initAction;
		/// <summary>
		/// Each node field below is assigned once in the constructor and exposed through a virtual
		/// property with a protected setter, so outside code can change the value inside a node but
		/// cannot swap the node itself.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _dossierUniqueIdentifier;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _contractNoticeUniqueIdentifier;
		private AlneDex.Mvc.Marketplace.References.Models.ContractNoticeRefModelValueNode _currentContractNotice;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _processCodeBuyer;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _processCodeSupplier;
		/// <summary>
		/// This is the only collection-valued child; IsDirty relies on the collection's own IsDirty
		/// to notice changes inside it.
		/// </summary>
		private AlneDex.Mvc.Marketplace.Tendering.Models.DocumentGroupDetailSearch4WidgetQueryResultSetModelValueNodeCollectionValueNode _opportunityDocuments;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _customOwnerCodes;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _customOwnerTypes;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _signatureType;
		/// <summary>
		/// The two boolean children, like the string children, start as freshly constructed nodes
		/// and take nothing from the constructor arguments.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _noAccessToCN;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _checkTimestampBalance;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _market;
		#endregion // Fields

		#region Constructors
		#region WidgetOpportunityDocumentsModelGenerated()
		/// <summary>
		/// Both arguments may be null: a null initAction becomes Index on the first read of
		/// InitAction, and a null initPerspective makes CurrentPerspective report Default. The
		/// steps run in a fixed order: the nullable state, then the node identity, then each child
		/// is created and immediately registered, and last the Validator, so every child already
		/// exists when the validator is attached.
		/// </summary>
		public WidgetOpportunityDocumentsModelGenerated(WidgetOpportunityDocumentsInitActionEnum? initAction, WidgetOpportunityDocumentsPerspectiveEnum? initPerspective)
		{
			this._initAction = initAction;
			// This runs after the field initializer of _enumCurrentPerspective, so the constructor
			// argument, not the initializer's null, is the value that remains.
			this._enumCurrentPerspective = initPerspective;
			// The identifier carries the model's node name and points back to this instance
			// through Owner before it is assigned to NodeId.
			Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier();
			nodeId.Name = "WidgetOpportunityDocumentsModel";
			nodeId.Owner = this;
			
			this.NodeId = nodeId;
			
			// Each child is stored through the protected setter and then passed to AddChildNode;
			// the setter only keeps the reference, so a subclass that later replaces a child must
			// register the new node itself.
			this.DossierUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.DossierUniqueIdentifier);
			this.ContractNoticeUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.ContractNoticeUniqueIdentifier);
			this.CurrentContractNotice = new AlneDex.Mvc.Marketplace.References.Models.ContractNoticeRefModelValueNode();
			this.AddChildNode(this.CurrentContractNotice);
			this.ProcessCodeBuyer = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.ProcessCodeBuyer);
			this.ProcessCodeSupplier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.ProcessCodeSupplier);
			this.OpportunityDocuments = new AlneDex.Mvc.Marketplace.Tendering.Models.DocumentGroupDetailSearch4WidgetQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(this.OpportunityDocuments);
			this.CustomOwnerCodes = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.CustomOwnerCodes);
			this.CustomOwnerTypes = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.CustomOwnerTypes);
			this.SignatureType = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.SignatureType);
			this.NoAccessToCN = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.NoAccessToCN);
			this.CheckTimestampBalance = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.CheckTimestampBalance);
			this.Market = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.Market);
			// A new validator instance is created for every model rather than shared between
			// models.
			this.Validator = new WidgetOpportunityDocumentsModelValidator();
		}
		#endregion
		#endregion

		#region Properties
		#region Instance Properties (Data)
		#region Protected Properties
		#region InitAction
		public WidgetOpportunityDocumentsInitActionEnum InitAction
		{
			get
			{
				// Lazy default: when no init action was supplied, the getter writes Index into the
				// field, so after the first read the field is no longer null. Example: with
				// initAction null, the first read stores and returns Index, and a later set
				// overwrites it.
				if (!_initAction.HasValue) _initAction = WidgetOpportunityDocumentsInitActionEnum.Index;
				return _initAction.Value;
			}
			set
			{
				// The setter takes a non-nullable value, so once assigned, the field cannot return
				// to null through this property.
				_initAction = value;
			}
		}
		#endregion // InitAction
		#region CurrentPerspective
		public WidgetOpportunityDocumentsPerspectiveEnum CurrentPerspective
		{
			get
			{
				// Unlike InitAction, the Default fallback is returned without being stored, so the
				// field stays null until a perspective is set.
				if (!_enumCurrentPerspective.HasValue)
					return WidgetOpportunityDocumentsPerspectiveEnum.Default;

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
		/// Returns the node created in the constructor; it is null only if a subclass assigned null
		/// through the protected setter.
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
		#region ContractNoticeUniqueIdentifier
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ContractNoticeUniqueIdentifier
		{
			get
			{
				return this._contractNoticeUniqueIdentifier;
			}
			protected set
			{
				this._contractNoticeUniqueIdentifier = value;
			}
		}
		#endregion // ContractNoticeUniqueIdentifier
		#region CurrentContractNotice
		public virtual AlneDex.Mvc.Marketplace.References.Models.ContractNoticeRefModelValueNode CurrentContractNotice
		{
			get
			{
				return this._currentContractNotice;
			}
			protected set
			{
				this._currentContractNotice = value;
			}
		}
		#endregion // CurrentContractNotice
		#region ProcessCodeBuyer
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcessCodeBuyer
		{
			get
			{
				return this._processCodeBuyer;
			}
			protected set
			{
				this._processCodeBuyer = value;
			}
		}
		#endregion // ProcessCodeBuyer
		#region ProcessCodeSupplier
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcessCodeSupplier
		{
			get
			{
				return this._processCodeSupplier;
			}
			protected set
			{
				this._processCodeSupplier = value;
			}
		}
		#endregion // ProcessCodeSupplier
		#region OpportunityDocuments
		public virtual AlneDex.Mvc.Marketplace.Tendering.Models.DocumentGroupDetailSearch4WidgetQueryResultSetModelValueNodeCollectionValueNode OpportunityDocuments
		{
			get
			{
				return this._opportunityDocuments;
			}
			protected set
			{
				this._opportunityDocuments = value;
			}
		}
		#endregion // OpportunityDocuments
		#region CustomOwnerCodes
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CustomOwnerCodes
		{
			get
			{
				return this._customOwnerCodes;
			}
			protected set
			{
				this._customOwnerCodes = value;
			}
		}
		#endregion // CustomOwnerCodes
		#region CustomOwnerTypes
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CustomOwnerTypes
		{
			get
			{
				return this._customOwnerTypes;
			}
			protected set
			{
				this._customOwnerTypes = value;
			}
		}
		#endregion // CustomOwnerTypes
		#region SignatureType
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SignatureType
		{
			get
			{
				return this._signatureType;
			}
			protected set
			{
				this._signatureType = value;
			}
		}
		#endregion // SignatureType
		#region NoAccessToCN
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode NoAccessToCN
		{
			get
			{
				return this._noAccessToCN;
			}
			protected set
			{
				this._noAccessToCN = value;
			}
		}
		#endregion // NoAccessToCN
		#region CheckTimestampBalance
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CheckTimestampBalance
		{
			get
			{
				return this._checkTimestampBalance;
			}
			protected set
			{
				this._checkTimestampBalance = value;
			}
		}
		#endregion // CheckTimestampBalance
		#region Market
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Market
		{
			get
			{
				return this._market;
			}
			protected set
			{
				this._market = value;
			}
		}
		#endregion // Market
		#endregion // public Properties
		#endregion // #endregion Instance Properties (Data)
		#region Static Properties
		#region Private Properties
		#region _enumCurrentPerspective
		/// <summary>
		/// An instance field, one per model, initialized to null and then overwritten in the
		/// constructor body with initPerspective.
		/// </summary>
		private WidgetOpportunityDocumentsPerspectiveEnum? _enumCurrentPerspective = default(WidgetOpportunityDocumentsPerspectiveEnum?);
		#endregion // _enumCurrentPerspective
		#endregion // Private Properties
		#endregion // Static Properties
		#region Overriden Hidden Properties
		#region IsDirty
		/// <summary>
		/// Combines the base node's flag with each child's flag using short-circuit OR, so
		/// evaluation stops at the first dirty node, and a null child counts as clean instead of
		/// throwing. Example: if only Market has changed, base.IsDirty and the eleven earlier
		/// children yield false, Market yields true and the result is true; if nothing has changed,
		/// the closing false is the result. InitAction and CurrentPerspective are not checked here.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return
					base.IsDirty ||
					((object.ReferenceEquals(this.DossierUniqueIdentifier, null))?false:this.DossierUniqueIdentifier.IsDirty) ||
					((object.ReferenceEquals(this.ContractNoticeUniqueIdentifier, null))?false:this.ContractNoticeUniqueIdentifier.IsDirty) ||
					((object.ReferenceEquals(this.CurrentContractNotice, null))?false:this.CurrentContractNotice.IsDirty) ||
					((object.ReferenceEquals(this.ProcessCodeBuyer, null))?false:this.ProcessCodeBuyer.IsDirty) ||
					((object.ReferenceEquals(this.ProcessCodeSupplier, null))?false:this.ProcessCodeSupplier.IsDirty) ||
					((object.ReferenceEquals(this.OpportunityDocuments, null))?false:this.OpportunityDocuments.IsDirty) ||
					((object.ReferenceEquals(this.CustomOwnerCodes, null))?false:this.CustomOwnerCodes.IsDirty) ||
					((object.ReferenceEquals(this.CustomOwnerTypes, null))?false:this.CustomOwnerTypes.IsDirty) ||
					((object.ReferenceEquals(this.SignatureType, null))?false:this.SignatureType.IsDirty) ||
					((object.ReferenceEquals(this.NoAccessToCN, null))?false:this.NoAccessToCN.IsDirty) ||
					((object.ReferenceEquals(this.CheckTimestampBalance, null))?false:this.CheckTimestampBalance.IsDirty) ||
					((object.ReferenceEquals(this.Market, null))?false:this.Market.IsDirty) ||
					false;
			}
		}
		#endregion // IsDirty
		#endregion // Overriden Hidden Properties
		#endregion
	}
		#endregion // AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetOpportunityDocumentsModelGenerated

	#region AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetOpportunityDocumentsModelValidatorGenerated
	/// <summary>
	/// Validator bound to WidgetOpportunityDocumentsModel through the generic NodeValidator base;
	/// the model's constructor attaches an instance of its concrete subclass.
	/// </summary>
	[Serializable]
	public abstract class WidgetOpportunityDocumentsModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<WidgetOpportunityDocumentsModel>
	{
		#region Public Methods
		#region OnValidate()
		/// <summary>
		/// Returns true for every node without reading any child, so this override adds no failing
		/// condition of its own.
		/// </summary>
		protected override bool OnValidate(WidgetOpportunityDocumentsModel node)
		{
			bool isValid = true;
			return isValid;
		}
		#endregion // OnValidate()
		#endregion // Public Methods
	}
		#endregion // AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetOpportunityDocumentsModelValidatorGenerated

	#region AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetOpportunityDocumentsModelValueNodeGenerated
	/// <summary>
	/// Wraps a WidgetOpportunityDocumentsModel as a value node so it can be held as a child or as a
	/// collection element; both constructors only forward to the base.
	/// </summary>
	[Serializable]
	public abstract class WidgetOpportunityDocumentsModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<WidgetOpportunityDocumentsModel>
	{
		#region Constructors
		#region WidgetOpportunityDocumentsModelValueNodeGenerated()
		///<summary>Plain contructor ValueNode should be created with it...</summary>
		public WidgetOpportunityDocumentsModelValueNodeGenerated()
			: base()
		{
		}
		#endregion
		#region WidgetOpportunityDocumentsModelValueNodeGenerated(value)
		///<summary>Initializes the ValueNode with a given current value</summary>
		public WidgetOpportunityDocumentsModelValueNodeGenerated(WidgetOpportunityDocumentsModel value)
			: base(value)
		{
		}
		#endregion
		#endregion
	}
		#endregion // AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetOpportunityDocumentsModelValueNodeGenerated

	#region AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetOpportunityDocumentsModelCollectionGenerated
	/// <summary>
	/// Typed node collection of models; the constructor is protected, so instances come from a
	/// subclass such as WidgetOpportunityDocumentsModelCollection, whose constructor is public.
	/// </summary>
	[Serializable]
	public abstract class WidgetOpportunityDocumentsModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<WidgetOpportunityDocumentsModel>
	{
		#region Constructors
		#region WidgetOpportunityDocumentsModelCollectionGenerated()
		protected WidgetOpportunityDocumentsModelCollectionGenerated()
			: base()
		{
		}
		#endregion
		#endregion
	}
		#endregion // AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetOpportunityDocumentsModelCollectionGenerated

	#region AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetOpportunityDocumentsModelValueNodeCollectionValueNodeGenerated
	/// <summary>
	/// The type arguments pair the value-node wrapper with the model it wraps; the protected
	/// constructor again leaves creation to the concrete subclass.
	/// </summary>
	[Serializable]
	public abstract class WidgetOpportunityDocumentsModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<WidgetOpportunityDocumentsModelValueNode, WidgetOpportunityDocumentsModel>
	{
		#region Constructors
		#region WidgetOpportunityDocumentsModelValueNodeCollectionValueNodeGenerated()
		protected WidgetOpportunityDocumentsModelValueNodeCollectionValueNodeGenerated()
			: base()
		{
		}
		#endregion
		#endregion
	}
		#endregion // AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetOpportunityDocumentsModelValueNodeCollectionValueNodeGenerated
}

#region AdditionalCode
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	#region Using Directives
		using System;
	#endregion

	#region AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetOpportunityDocumentsModel
	/// <summary>
	/// Concrete model used as the generic argument throughout this file; it passes both constructor
	/// arguments on unchanged, so all initialization happens in the generated base.
	/// </summary>
	[Serializable]
	public class WidgetOpportunityDocumentsModel : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetOpportunityDocumentsModelGenerated
	{
		#region Constructors
		#region WidgetOpportunityDocumentsModel()
		public WidgetOpportunityDocumentsModel(WidgetOpportunityDocumentsInitActionEnum? initAction, WidgetOpportunityDocumentsPerspectiveEnum? initPerspective)
			: base(initAction, initPerspective)
		{
		}
		#endregion
		#endregion
	}
	#endregion // AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetOpportunityDocumentsModel

	#region AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetOpportunityDocumentsModelValueNode
	/// <summary>
	/// Concrete value node that adds no behavior and only forwards its two constructors.
	/// </summary>
	[Serializable]
	public class WidgetOpportunityDocumentsModelValueNode : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetOpportunityDocumentsModelValueNodeGenerated
	{
		#region Constructors
		#region WidgetOpportunityDocumentsModelValueNode()
		///<summary>Plain constructor ValueNode should be created with it...</summary>
		public WidgetOpportunityDocumentsModelValueNode()
			: base()
		{
		}
		#endregion
		#region WidgetOpportunityDocumentsModelValueNode(value)
		///<summary>Initializes the ValueNode with a given current value</summary>
		public WidgetOpportunityDocumentsModelValueNode(WidgetOpportunityDocumentsModel value)
			: base(value)
		{
		}
		#endregion
		#endregion
	}
	#endregion // AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetOpportunityDocumentsModelValueNode

	#region AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetOpportunityDocumentsModelCollection
	/// <summary>
	/// Publicly constructible counterpart of the abstract collection base; it adds no members.
	/// </summary>
	[Serializable]
	public class WidgetOpportunityDocumentsModelCollection : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetOpportunityDocumentsModelCollectionGenerated
	{
		#region Constructors
		#region WidgetOpportunityDocumentsModelCollection()
		public WidgetOpportunityDocumentsModelCollection()
			: base()
		{
		}
		#endregion
		#endregion
	}
	#endregion // AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetOpportunityDocumentsModelCollection

	#region AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetOpportunityDocumentsModelValueNodeCollectionValueNode
	[Serializable]
	public class WidgetOpportunityDocumentsModelValueNodeCollectionValueNode : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetOpportunityDocumentsModelValueNodeCollectionValueNodeGenerated
	{
		#region Constructors
		#region WidgetOpportunityDocumentsModelValueNodeCollectionValueNode()
		///<summary>Bindings can create an empty value node onle, so this constructor is only available!</summary>
		public WidgetOpportunityDocumentsModelValueNodeCollectionValueNode()
			: base()
		{
		}
		#endregion
		#endregion
	}
	#endregion // AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetOpportunityDocumentsModelValueNodeCollectionValueNode

	#region AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetOpportunityDocumentsModelValidator
	/// <summary>
	/// Concrete validator created by the model's constructor; its empty constructor implicitly
	/// calls the base's parameterless one, and validation comes from the inherited OnValidate.
	/// </summary>
	[Serializable]
	public class WidgetOpportunityDocumentsModelValidator : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetOpportunityDocumentsModelValidatorGenerated
	{
		#region Constructors
		#region WidgetOpportunityDocumentsModelValidator()
		public WidgetOpportunityDocumentsModelValidator()
		{
		}
		#endregion
		#endregion
	}
	#endregion // AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetOpportunityDocumentsModelValidator
}
#endregion // AdditionalCode
