#pragma warning disable 0108
using System;
using System.Web;
using System.Collections.Generic;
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
    #region WidgetMessagesForBuyerModelGenerated
	/// <summary>
	/// Defines the GT Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase Model for action Init
	/// for which, the information will be generated; 
	/// </summary>
	[Serializable]
	public abstract class WidgetMessagesForBuyerModelGenerated : MVCInstanceModelBase {
	
		/// <summary>
		/// Null means no init action was supplied; the InitAction getter then falls back to Index.
		/// </summary>
		private System.Nullable<WidgetMessagesForBuyerInitActionEnum> _initAction = default(System.Nullable<WidgetMessagesForBuyerInitActionEnum>);

		/// <summary>
		/// Reading this property stores Index into the backing field when it is empty, so after the
		/// first read the fallback is kept, not recomputed.
		/// </summary>
		public WidgetMessagesForBuyerInitActionEnum InitAction {
			get {
				if (!_initAction.HasValue) {
					_initAction = WidgetMessagesForBuyerInitActionEnum.Index;
				}
				return _initAction.Value;
			}
			set {
				_initAction = value;
			}
		}
		/// <summary>
		/// Defines the GT model views enumeration. 
		/// Can be a default one, or a custom one. 
		/// <br/> Based on the choice, different views can be rendered from the controller. 
		/// </summary>

		private System.Nullable<WidgetMessagesForBuyerPerspectiveEnum> _enumCurrentPerspective = default(System.Nullable<WidgetMessagesForBuyerPerspectiveEnum>);
		
		/// <summary>
		/// Unlike InitAction, the Default fallback is returned but never stored, so the backing
		/// field stays null until a value is assigned.
		/// </summary>
		public WidgetMessagesForBuyerPerspectiveEnum CurrentPerspective {
			get {
				if(!_enumCurrentPerspective.HasValue) {
					return WidgetMessagesForBuyerPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set {
				_enumCurrentPerspective = value;
			}
		}

		/// <summary>
		/// Defines the Collection of available screen Codes. 
		/// </summary>
		private List<String> availableScreenCodes;

		
		/// <summary>
		/// Defines CurrentDossier 
		/// </summary>
		private global::AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModelValueNode _currentDossier;
		/// <summary>
		/// Created and registered as a child node in the constructor; the setter is protected so a
		/// subclass that swaps it must also keep the child node list consistent.
		/// </summary>
		public virtual global::AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModelValueNode CurrentDossier {
			get {
				return _currentDossier;
			}
			protected set { 
				_currentDossier = value;
			}
		}


        
		/// <summary>
		/// Defines RequestUniqueIdentifier - Unique identifier for the given request; 
		/// </summary>
		private StringValueNode _requestUniqueIdentifier;
		/// <summary>
		/// Holds the identifier of the request this widget was built for; it is always a non-null
		/// node after construction.
		/// </summary>
		public virtual StringValueNode RequestUniqueIdentifier {
			get {
				return _requestUniqueIdentifier;
			}
			protected set { 
				_requestUniqueIdentifier = value;
			}
		}


        
		/// <summary>
		/// Defines CanCreateMessage 
		/// </summary>
		private BooleanValueNode _canCreateMessage;
		/// <summary>
		/// Flag node consulted when deciding whether the buyer may create a message; it starts as a
		/// fresh, unset node.
		/// </summary>
		public virtual BooleanValueNode CanCreateMessage {
			get {
				return _canCreateMessage;
			}
			protected set { 
				_canCreateMessage = value;
			}
		}


        
		/// <summary>
		/// Defines GeneralMessages 
		/// </summary>
		private global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode _generalMessages;
		/// <summary>
		/// GeneralMessages, GeneralMessagesToPrint and GeneralMessagesToDisplay are three separate
		/// collection nodes of the same type; filling one never fills the others.
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode GeneralMessages {
			get {
				return _generalMessages;
			}
			protected set { 
				_generalMessages = value;
			}
		}


        
		/// <summary>
		/// Defines GeneralMessagesToPrint 
		/// </summary>
		private global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode _generalMessagesToPrint;
		public virtual global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode GeneralMessagesToPrint {
			get {
				return _generalMessagesToPrint;
			}
			protected set { 
				_generalMessagesToPrint = value;
			}
		}


        
		/// <summary>
		/// Defines GeneralMessagesToDisplay 
		/// </summary>
		private global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode _generalMessagesToDisplay;
		public virtual global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode GeneralMessagesToDisplay {
			get {
				return _generalMessagesToDisplay;
			}
			protected set { 
				_generalMessagesToDisplay = value;
			}
		}


        
		/// <summary>
		/// Defines SendMessageRecipientsGroupPublic 
		/// </summary>
		private BooleanValueNode _sendMessageRecipientsGroupPublic;
		/// <summary>
		/// Flag node for sending to the public recipients group; created empty like the other value
		/// nodes.
		/// </summary>
		public virtual BooleanValueNode SendMessageRecipientsGroupPublic {
			get {
				return _sendMessageRecipientsGroupPublic;
			}
			protected set { 
				_sendMessageRecipientsGroupPublic = value;
			}
		}

		/// <summary>
		/// If true, the model has dirty child nodes, or it was modified data; 
		/// </summary>
		public override bool IsDirty { 
			// Every child property is dereferenced here, so replacing any of them with null
			// through a protected setter makes this getter throw. A new child must be added both
			// here and in the constructor.
			get { 
				return base.IsDirty 
				 || CurrentDossier.IsDirty
				 || RequestUniqueIdentifier.IsDirty
				 || CanCreateMessage.IsDirty
				 || GeneralMessages.IsDirty
				 || GeneralMessagesToPrint.IsDirty
				 || GeneralMessagesToDisplay.IsDirty
				 || SendMessageRecipientsGroupPublic.IsDirty
				 ;
			} 
		}
        
        
        
		/// <summary>
		/// Constructor for the GT Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase Model class; 
		/// </summary>
		public WidgetMessagesForBuyerModelGenerated(
			System.Nullable<WidgetMessagesForBuyerInitActionEnum> initAction, System.Nullable<WidgetMessagesForBuyerPerspectiveEnum> initPerspective){

			// A null initAction is kept as null, so InitAction later resolves it to Index on first
			// read.
			this._initAction = initAction;
						_enumCurrentPerspective = initPerspective;
			

            // The node name is fixed and the owner is this model instance, identifying the model
            // within the tree.
            this.NodeId = new NodeIdentifier {
				Name = "WidgetMessagesForBuyerModel",
				Owner = this
			};
        
            // Each child is created before it is registered with AddChildNode, and all of them
            // exist before Validator is set, so IsDirty can be read safely once the constructor
            // returns.
            CurrentDossier = new global::AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModelValueNode();
			this.AddChildNode(CurrentDossier); 
			RequestUniqueIdentifier = new StringValueNode();
			this.AddChildNode(RequestUniqueIdentifier); 
			CanCreateMessage = new BooleanValueNode();
			this.AddChildNode(CanCreateMessage); 
			GeneralMessages = new global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(GeneralMessages); 
			GeneralMessagesToPrint = new global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(GeneralMessagesToPrint); 
			GeneralMessagesToDisplay = new global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(GeneralMessagesToDisplay); 
			SendMessageRecipientsGroupPublic = new BooleanValueNode();
			this.AddChildNode(SendMessageRecipientsGroupPublic); 

            // Attaches the concrete validator; with the generated OnValidate it accepts every
            // model.
            base.Validator = new AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetMessagesForBuyerModelValidator();
		}
	}

	/// <summary>
	/// Defines the GT Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator for the widgetMessagesForBuyer Model; 
	/// <br/> Does not have access to child nodes; 
	/// </summary>
	[Serializable]
	public abstract class WidgetMessagesForBuyerModelValidatorGenerated : NodeValidator<WidgetMessagesForBuyerModel> {
		/// <summary>
		/// Always returns true, so validation never rejects this model; a derived validator must
		/// override this method to add rules.
		/// </summary>
		protected override bool OnValidate(WidgetMessagesForBuyerModel node) {
			bool isValid = true;
			return isValid;
		}
		
	}
	
	/// <summary>
	/// GT MVCModelValueNodeBase&lt; Model &gt; class reference for the WidgetMessagesForBuyer model; 
	/// </summary>
	[Serializable]
	public abstract class WidgetMessagesForBuyerModelValueNodeGenerated : MVCModelValueNodeBase<WidgetMessagesForBuyerModel> {
		/// <summary>
		/// Parameterless constructor kept alongside the value constructor so the node can be
		/// created empty and filled later.
		/// </summary>
		public WidgetMessagesForBuyerModelValueNodeGenerated() {}
		public WidgetMessagesForBuyerModelValueNodeGenerated(WidgetMessagesForBuyerModel value)
			: base(value){}
	}
	
	/// <summary>
	/// Defines the GT NodeBase&lt; Model &gt; class for the WidgetMessagesForBuyerModelCollection Model; 
	/// </summary>
	[Serializable]
	public abstract class WidgetMessagesForBuyerModelCollectionGenerated : NodeBase<WidgetMessagesForBuyerModel> {
	}
	
	/// <summary>
	/// GT MVCModelValueNodeCollectionBase&lt; ValueNode , Model &gt; class for the WidgetMessagesForBuyerModel
	/// ValueNode collection; 
	/// </summary>
	[Serializable]
	public abstract class WidgetMessagesForBuyerModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<WidgetMessagesForBuyerModelValueNode, WidgetMessagesForBuyerModel> {
	}
	#endregion WidgetMessagesForBuyerModelGenerated

}
