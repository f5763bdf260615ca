/*
 * Holds the state of the clarifications widget as a tree node. The constructor names the node and
 * creates thirteen child value nodes: dossier and request identifiers and names, supplier and
 * buyer identifiers, a time zone code, boolean flags, a message box id, a message collection and a
 * due date. It attaches each child with AddChildNode, then installs
 * WidgetClarificationsModelValidator. The init action and the perspective are kept outside the
 * tree as nullable enums and resolved to defaults when read. IsDirty combines the base flag with
 * the dirty flag of each of the thirteen children, so an edit to any one child marks the whole
 * model as changed.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    using System;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using System.Runtime.CompilerServices;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.ReferenceData.Mvc.Models;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Mvc.Marketplace.References.Models;

    /// <summary>
    /// WidgetClarificationsModelGenerated
    /// </summary>
    [Serializable()]
    public abstract class WidgetClarificationsModelGenerated : MVCInstanceModelBase
    {
        // Private variables
        #region Init Variables
        private WidgetClarificationsInitActionEnum? _initAction = null; // Init action for this widget
        #endregion // End Init Variables

        /// <summary>
        /// Null means no perspective was chosen. CurrentPerspective then reports Default without
        /// writing it back, so this field stays null until the setter assigns it.
        /// </summary>
        private WidgetClarificationsPerspectiveEnum? _enumCurrentPerspective = null;

        /// <summary>
        /// Reading fills in a missing init action for good: the getter stores SupplierView in the
        /// field. A model built with initAction null reports SupplierView on that read and on every
        /// later read, until the setter replaces it.
        /// </summary>
        public WidgetClarificationsInitActionEnum InitAction
        {
            get
            {
				if (_initAction == null)
				{
					_initAction = WidgetClarificationsInitActionEnum.SupplierView;
				}
                // The branch above has just filled the field if it was null, so .Value always has
                // a value to return.
                return _initAction.Value;
            }
            // The setter takes a non-nullable value, so once set the field can no longer return to
            // null through this property.
            set
            {
                _initAction = value;
            }
        }

        /// <summary>
        /// Unlike InitAction, this default is computed on each read and never stored. With the
        /// field null, every get returns Default and the field remains null.
        /// </summary>
        public WidgetClarificationsPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (_enumCurrentPerspective == null)
                {
                    return WidgetClarificationsPerspectiveEnum.Default;
                }
                else
                {
                    return _enumCurrentPerspective.Value;
                }
            }
            // After this assignment the field is non-null, so the getter stops falling back to
            // Default.
            set
            {
                _enumCurrentPerspective = value;
            }
        }
        
        /// <summary>
        /// DossierUniqueIdentifier node content
        /// </summary>
        private StringValueNode _dossierUniqueIdentifier;

        /// <summary>
        /// DossierUniqueIdentifier property
        /// </summary>
        public virtual StringValueNode DossierUniqueIdentifier
        {
            // Returns the child node itself, not a copy of its value. Outside code reads and edits
            // the value through the node, while only this class and its subclasses can swap the
            // node through the protected setter.
            get
            {
                return _dossierUniqueIdentifier;
            }
            protected set
            {
                _dossierUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// DossierName node content
        /// </summary>
        private StringValueNode _dossierName;

        /// <summary>
        /// DossierName property
        /// </summary>
        public virtual StringValueNode DossierName
        {
            get
            {
                return _dossierName;
            }
            protected set
            {
                _dossierName = value;
            }
        }
        
        /// <summary>
        /// RequestUniqueIdentifier node content
        /// </summary>
        private StringValueNode _requestUniqueIdentifier;

        /// <summary>
        /// RequestUniqueIdentifier property
        /// </summary>
        public virtual StringValueNode RequestUniqueIdentifier
        {
            get
            {
                return _requestUniqueIdentifier;
            }
            protected set
            {
                _requestUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// RequestReference node content
        /// </summary>
        private StringValueNode _requestReference;

        /// <summary>
        /// RequestReference property
        /// </summary>
        public virtual StringValueNode RequestReference
        {
            get
            {
                return _requestReference;
            }
            protected set
            {
                _requestReference = value;
            }
        }
        
        /// <summary>
        /// SupplierPPIUniqueIdentifier node content
        /// </summary>
        private StringValueNode _supplierPPIUniqueIdentifier;

        /// <summary>
        /// SupplierPPIUniqueIdentifier property
        /// </summary>
        public virtual StringValueNode SupplierPPIUniqueIdentifier
        {
            get
            {
                return _supplierPPIUniqueIdentifier;
            }
            protected set
            {
                _supplierPPIUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// BuyerPPIUniqueIdentifier node content
        /// </summary>
        private StringValueNode _buyerPPIUniqueIdentifier;

        /// <summary>
        /// BuyerPPIUniqueIdentifier property
        /// </summary>
        public virtual StringValueNode BuyerPPIUniqueIdentifier
        {
            get
            {
                return _buyerPPIUniqueIdentifier;
            }
            protected set
            {
                _buyerPPIUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// TimeZoneCode node content
        /// </summary>
        private StringValueNode _timeZoneCode;

        /// <summary>
        /// TimeZoneCode property
        /// </summary>
        public virtual StringValueNode TimeZoneCode
        {
            get
            {
                return _timeZoneCode;
            }
            protected set
            {
                _timeZoneCode = value;
            }
        }
        
        /// <summary>
        /// IsBuyerSide node content
        /// </summary>
        private BooleanValueNode _isBuyerSide;

        /// <summary>
        /// IsBuyerSide property
        /// </summary>
        public virtual BooleanValueNode IsBuyerSide
        {
            // Like the other children, this node is created and attached in the constructor, so it
            // is non-null on a freshly built model.
            get
            {
                return _isBuyerSide;
            }
            protected set
            {
                _isBuyerSide = value;
            }
        }
        
        /// <summary>
        /// IsCreateClarificationAvailable node content
        /// </summary>
        private BooleanValueNode _isCreateClarificationAvailable;

        /// <summary>
        /// IsCreateClarificationAvailable property
        /// </summary>
        public virtual BooleanValueNode IsCreateClarificationAvailable
        {
            // IsCreateClarificationAvailable and CanCreateMessage are separate boolean nodes. This
            // class never derives one from the other, so each must be set on its own.
            get
            {
                return _isCreateClarificationAvailable;
            }
            protected set
            {
                _isCreateClarificationAvailable = value;
            }
        }
        
        /// <summary>
        /// ClarificationsMsgBoxId node content
        /// </summary>
        private Int64ValueNode _clarificationsMsgBoxId;

        /// <summary>
        /// ClarificationsMsgBoxId property
        /// </summary>
        public virtual Int64ValueNode ClarificationsMsgBoxId
        {
            // A 64-bit integer node kept apart from the Clarifications collection; this class does
            // not use it to fill that collection.
            get
            {
                return _clarificationsMsgBoxId;
            }
            protected set
            {
                _clarificationsMsgBoxId = value;
            }
        }

        /// <summary>
        /// Clarifications node content
        /// </summary>
        private GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode _clarifications;

        /// <summary>
        /// Clarifications property
        /// </summary>
        public virtual GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode Clarifications
        {
            // This is a collection node of message query result rows rather than a scalar value.
            // The IsDirty override reads its dirty flag through its own type instead of through
            // NodeBase<INode>.
            get
            {
                return _clarifications;
            }
            protected set
            {
                _clarifications = value;
            }
        }
        
        /// <summary>
        /// ClarificationsDueDate node content
        /// </summary>
        private DateTimeValueNode _clarificationsDueDate;

        /// <summary>
        /// ClarificationsDueDate property
        /// </summary>
        public virtual DateTimeValueNode ClarificationsDueDate
        {
            // Holds a DateTimeValueNode. TimeZoneCode is a separate string node, and nothing in
            // this class converts between the two.
            get
            {
                return _clarificationsDueDate;
            }
            protected set
            {
                _clarificationsDueDate = value;
            }
        }
        
        /// <summary>
        /// CanCreateMessage node content
        /// </summary>
        private BooleanValueNode _canCreateMessage;

        /// <summary>
        /// CanCreateMessage property
        /// </summary>
        public virtual BooleanValueNode CanCreateMessage
        {
            get
            {
                return _canCreateMessage;
            }
            protected set
            {
                _canCreateMessage = value;
            }
        }

        /// <summary>
        /// IsDirty property
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Evaluates left to right and stops at the first true flag: base.IsDirty first,
                // then the children in declaration order. For example, if only TimeZoneCode was
                // edited, the base and the first six children report false, the seventh reports
                // true, and the remaining six are never read. Every field is read directly, so
                // this relies on the constructor having assigned each child.
                return 
                    (base.IsDirty ||                        
                          ((NodeBase<INode>)_dossierUniqueIdentifier).IsDirty|| 
                          ((NodeBase<INode>)_dossierName).IsDirty|| 
                          ((NodeBase<INode>)_requestUniqueIdentifier).IsDirty|| 
                          ((NodeBase<INode>)_requestReference).IsDirty|| 
                          ((NodeBase<INode>)_supplierPPIUniqueIdentifier).IsDirty|| 
                          ((NodeBase<INode>)_buyerPPIUniqueIdentifier).IsDirty|| 
                          ((NodeBase<INode>)_timeZoneCode).IsDirty|| 
                          ((NodeBase<INode>)_isBuyerSide).IsDirty|| 
                          ((NodeBase<INode>)_isCreateClarificationAvailable).IsDirty|| 
                          ((NodeBase<INode>)_clarificationsMsgBoxId).IsDirty|| 
                          ((GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode)_clarifications).IsDirty|| 
                          ((NodeBase<INode>)_clarificationsDueDate).IsDirty|| 
                          ((NodeBase<INode>)_canCreateMessage).IsDirty            
                    );
            }
        }

        /// <summary>
        /// Stores both init arguments exactly as passed, nulls included. Defaults are applied later
        /// by the property getters, not here.
        /// </summary>
        public WidgetClarificationsModelGenerated(WidgetClarificationsInitActionEnum? initAction, WidgetClarificationsPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;

            _enumCurrentPerspective = initPerspective;

            // Builds this model's node identity, named after the model and owned by this instance,
            // and assigns it before any child is attached.
            NodeIdentifier nodeId0 = new NodeIdentifier();
            nodeId0.Name = "WidgetClarificationsModel";
            nodeId0.Owner = this;
            NodeId = nodeId0;
            
			// Each child is first stored through its property and then read back for AddChildNode.
			// The node attached to the tree is therefore the same object that IsDirty inspects.
			DossierUniqueIdentifier = new StringValueNode();
			AddChildNode(DossierUniqueIdentifier);

            
			DossierName = new StringValueNode();
			AddChildNode(DossierName);

            
			RequestUniqueIdentifier = new StringValueNode();
			AddChildNode(RequestUniqueIdentifier);

            
			RequestReference = new StringValueNode();
			AddChildNode(RequestReference);

            
			SupplierPPIUniqueIdentifier = new StringValueNode();
			AddChildNode(SupplierPPIUniqueIdentifier);

            
			BuyerPPIUniqueIdentifier = new StringValueNode();
			AddChildNode(BuyerPPIUniqueIdentifier);

            
			TimeZoneCode = new StringValueNode();
			AddChildNode(TimeZoneCode);

            
			IsBuyerSide = new BooleanValueNode();
			AddChildNode(IsBuyerSide);

            
			IsCreateClarificationAvailable = new BooleanValueNode();
			AddChildNode(IsCreateClarificationAvailable);

            
			ClarificationsMsgBoxId = new Int64ValueNode();
			AddChildNode(ClarificationsMsgBoxId);
			// The message collection is attached the same way as the scalar nodes, so it becomes a
			// child of this model alongside them.
			Clarifications = new GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode();
			AddChildNode(Clarifications);

            
			ClarificationsDueDate = new DateTimeValueNode();
			AddChildNode(ClarificationsDueDate);

            
			CanCreateMessage = new BooleanValueNode();
			AddChildNode(CanCreateMessage);

			// Installed last, after every child exists. The WidgetClarificationsModelValidator
			// shown adds nothing to its generated base, whose OnValidate returns true.
			this.Validator = new AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetClarificationsModelValidator();
        }
    }
}
