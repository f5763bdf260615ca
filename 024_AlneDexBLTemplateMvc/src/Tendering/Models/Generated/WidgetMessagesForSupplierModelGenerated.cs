#pragma warning disable 0108
using System;
using System.Web;
using System.Linq;
using System.Linq.Expressions;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Xsl;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Messages;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated {
    #region WidgetMessagesForSupplierModelGenerated
	/// <summary>
	/// Defines the GT Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase Model for action Init
	/// for which, the information will be generated; 
	/// </summary>
	[Serializable]
	public abstract class WidgetMessagesForSupplierModelGenerated : MVCInstanceModelBase {
	
		/// <summary>
		/// Null means no init action was given; the getter below turns that into Index on first
		/// read.
		/// </summary>
		private System.Nullable<WidgetMessagesForSupplierInitActionEnum> _initAction = default(System.Nullable<WidgetMessagesForSupplierInitActionEnum>);

		/// <summary>
		/// Reading writes the default back: a model built with a null init action reports Index,
		/// and from then on _initAction itself holds Index.
		/// </summary>
		public WidgetMessagesForSupplierInitActionEnum InitAction {
			get {
				if (!_initAction.HasValue) {
					_initAction = WidgetMessagesForSupplierInitActionEnum.Index;
				}
				return _initAction.Value;
			}
			// Setting replaces any value, including one fixed by an earlier read.
			set {
				_initAction = value;
			}
		}
		/// <summary>
		/// Defines the GT model views enumeration. 
		/// Can be a default one, or a custom one. 
		/// <br/> Based on the choice, different views can be rendered from the controller. 
		/// </summary>

		private System.Nullable<WidgetMessagesForSupplierPerspectiveEnum> _enumCurrentPerspective = default(System.Nullable<WidgetMessagesForSupplierPerspectiveEnum>);
		
		/// <summary>
		/// Unlike InitAction, this getter does not store its fallback: with a null perspective
		/// every read returns Default and the field stays null until the setter runs.
		/// </summary>
		public WidgetMessagesForSupplierPerspectiveEnum CurrentPerspective {
			get {
				if(!_enumCurrentPerspective.HasValue) {
					return WidgetMessagesForSupplierPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set {
				_enumCurrentPerspective = value;
			}
		}

		
		/// <summary>
		/// Defines PPIUniqueIdentifier 
		/// </summary>
		private StringValueNode _pPIUniqueIdentifier;
		/// <summary>
		/// As with every child property here, the getter is virtual and the setter protected, so
		/// only this class and subclasses can swap the node, and a subclass override of the getter
		/// is what IsDirty reads.
		/// </summary>
		public virtual StringValueNode PPIUniqueIdentifier {
			get {
				return _pPIUniqueIdentifier;
			}
			protected set { 
				_pPIUniqueIdentifier = value;
			}
		}


        
		/// <summary>
		/// Defines DossierUniqueIdentifier 
		/// </summary>
		private StringValueNode _dossierUniqueIdentifier;
		public virtual StringValueNode DossierUniqueIdentifier {
			get {
				return _dossierUniqueIdentifier;
			}
			protected set { 
				_dossierUniqueIdentifier = value;
			}
		}


        
		/// <summary>
		/// Defines CurrentDossier 
		/// </summary>
		private global::AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierModelValueNode _currentDossier;
		public virtual global::AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierModelValueNode CurrentDossier {
			get {
				return _currentDossier;
			}
			protected set { 
				_currentDossier = value;
			}
		}


        
		/// <summary>
		/// Defines ContractNoticeUniqueIdentifier 
		/// </summary>
		private StringValueNode _contractNoticeUniqueIdentifier;
		public virtual StringValueNode ContractNoticeUniqueIdentifier {
			get {
				return _contractNoticeUniqueIdentifier;
			}
			protected set { 
				_contractNoticeUniqueIdentifier = value;
			}
		}


        
		/// <summary>
		/// Defines CurrentContractNotice 
		/// </summary>
		private global::AlneDex.Mvc.Marketplace.References.Models.ContractNoticeRefModelValueNode _currentContractNotice;
		public virtual global::AlneDex.Mvc.Marketplace.References.Models.ContractNoticeRefModelValueNode CurrentContractNotice {
			get {
				return _currentContractNotice;
			}
			protected set { 
				_currentContractNotice = value;
			}
		}


        
		/// <summary>
		/// Defines OpportunityDossierMsgBoxId 
		/// </summary>
		private Int64ValueNode _opportunityDossierMsgBoxId;
		/// <summary>
		/// The only Int64ValueNode child of this model.
		/// </summary>
		public virtual Int64ValueNode OpportunityDossierMsgBoxId {
			get {
				return _opportunityDossierMsgBoxId;
			}
			protected set { 
				_opportunityDossierMsgBoxId = value;
			}
		}


        
		/// <summary>
		/// Defines GeneralMessages 
		/// </summary>
		private global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNodeCollectionValueNode _generalMessages;
		/// <summary>
		/// A collection value node of message query result rows; its dirty state joins the model's
		/// through IsDirty.
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNodeCollectionValueNode GeneralMessages {
			get {
				return _generalMessages;
			}
			protected set { 
				_generalMessages = value;
			}
		}


        
		/// <summary>
		/// Defines IsCreateAvailable 
		/// </summary>
		private BooleanValueNode _isCreateAvailable;
		public virtual BooleanValueNode IsCreateAvailable {
			get {
				return _isCreateAvailable;
			}
			protected set { 
				_isCreateAvailable = value;
			}
		}

		/// <summary>
		/// If true, the model has dirty child nodes, or it was modified data; 
		/// </summary>
		public override bool IsDirty { 
			// The model counts as changed when the base reports it or any one of the eight
			// children does, and the || chain stops at the first dirty one. Every child must be
			// non-null, which the constructor ensures; a child set to null through a protected
			// setter would make this getter throw NullReferenceException.
			get { 
				return base.IsDirty 
				 || PPIUniqueIdentifier.IsDirty
				 || DossierUniqueIdentifier.IsDirty
				 || CurrentDossier.IsDirty
				 || ContractNoticeUniqueIdentifier.IsDirty
				 || CurrentContractNotice.IsDirty
				 || OpportunityDossierMsgBoxId.IsDirty
				 || GeneralMessages.IsDirty
				 || IsCreateAvailable.IsDirty
				 ;
			} 
		}
        
        
        
		/// <summary>
		/// Constructor for the GT Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase Model class; 
		/// </summary>
		public WidgetMessagesForSupplierModelGenerated(
			System.Nullable<WidgetMessagesForSupplierInitActionEnum> initAction, System.Nullable<WidgetMessagesForSupplierPerspectiveEnum> initPerspective){

			// Both arguments are stored as given, so a null stays null and the getters' defaults
			// apply later.
			this._initAction = initAction;
						_enumCurrentPerspective = initPerspective;
			

            // The node identity is set before any child is registered, naming this node
            // WidgetMessagesForSupplierModel with this instance as owner.
            this.NodeId = new NodeIdentifier {
				Name = "WidgetMessagesForSupplierModel",
				Owner = this
			};
        
            // Each child is created and passed to AddChildNode in declaration order. The
            // assignments go through the virtual property setters, so a subclass override of a
            // setter runs before the subclass constructor body has run.
            PPIUniqueIdentifier = new StringValueNode();
			this.AddChildNode(PPIUniqueIdentifier); 
			DossierUniqueIdentifier = new StringValueNode();
			this.AddChildNode(DossierUniqueIdentifier); 
			CurrentDossier = new global::AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierModelValueNode();
			this.AddChildNode(CurrentDossier); 
			ContractNoticeUniqueIdentifier = new StringValueNode();
			this.AddChildNode(ContractNoticeUniqueIdentifier); 
			CurrentContractNotice = new global::AlneDex.Mvc.Marketplace.References.Models.ContractNoticeRefModelValueNode();
			this.AddChildNode(CurrentContractNotice); 
			OpportunityDossierMsgBoxId = new Int64ValueNode();
			this.AddChildNode(OpportunityDossierMsgBoxId); 
			GeneralMessages = new global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(GeneralMessages); 
			IsCreateAvailable = new BooleanValueNode();
			this.AddChildNode(IsCreateAvailable); 

            // The validator is the concrete WidgetMessagesForSupplierModelValidator, whose
            // OnValidate is inherited from the class below.
            base.Validator = new AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetMessagesForSupplierModelValidator();
		}
	}

	/// <summary>
	/// Defines the GT Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator for the widgetMessagesForSupplier Model; 
	/// <br/> Does not have access to child nodes; 
	/// </summary>
	[Serializable]
	public abstract class WidgetMessagesForSupplierModelValidatorGenerated : NodeValidator<WidgetMessagesForSupplierModel> {
		/// <summary>
		/// Accepts every node: isValid starts true and nothing changes it, so any checks have to
		/// come from an override in a subclass.
		/// </summary>
		protected override bool OnValidate(WidgetMessagesForSupplierModel node) {
			bool isValid = true;
			return isValid;
		}
		
	}
	
	/// <summary>
	/// GT MVCModelValueNodeBase&lt; Model &gt; class reference for the WidgetMessagesForSupplier model; 
	/// </summary>
	[Serializable]
	public abstract class WidgetMessagesForSupplierModelValueNodeGenerated : MVCModelValueNodeBase<WidgetMessagesForSupplierModel> {
		/// <summary>
		/// The parameterless constructor leaves the wrapped model to the base class; the second
		/// hands an existing model to the base.
		/// </summary>
		public WidgetMessagesForSupplierModelValueNodeGenerated() {}
		public WidgetMessagesForSupplierModelValueNodeGenerated(WidgetMessagesForSupplierModel value)
			: base(value){}
	}
	
	/// <summary>
	/// Defines the GT NodeBase&lt; Model &gt; class for the WidgetMessagesForSupplierModelCollection Model; 
	/// </summary>
	[Serializable]
	public abstract class WidgetMessagesForSupplierModelCollectionGenerated : NodeBase<WidgetMessagesForSupplierModel> {
	}
	
	/// <summary>
	/// GT MVCModelValueNodeCollectionBase&lt; ValueNode , Model &gt; class for the WidgetMessagesForSupplierModel
	/// ValueNode collection; 
	/// </summary>
	[Serializable]
	public abstract class WidgetMessagesForSupplierModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<WidgetMessagesForSupplierModelValueNode, WidgetMessagesForSupplierModel> {
	}
	#endregion WidgetMessagesForSupplierModelGenerated

}
