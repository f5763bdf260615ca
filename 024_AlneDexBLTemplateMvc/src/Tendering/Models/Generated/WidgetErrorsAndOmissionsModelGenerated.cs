/*
 * Holds the state of an errors-and-omissions widget as a tree of value nodes: dossier and request
 * identifiers, supplier and buyer identifiers, time zone, a buyer-side flag, a message collection,
 * an availability flag, a due date and a message-box id. The constructor records the initial
 * action and perspective, names the node, creates and registers each child node, and then attaches
 * the validator. IsDirty combines the base flag with every child's flag. The companion abstract
 * classes supply a validator, a value-node wrapper and two collection bases, all closed over the
 * concrete WidgetErrorsAndOmissionsModel types.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;

    

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    #region Generated Code
    /// <summary>
    /// Abstract, so it can only be instantiated through a subclass such as
    /// WidgetErrorsAndOmissionsModel, which passes both constructor arguments straight through.
    /// </summary>
    [Serializable]
    public abstract class WidgetErrorsAndOmissionsModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Null means no action has been chosen yet; the InitAction getter replaces null with its
        /// default on first read.
        /// </summary>
        private WidgetErrorsAndOmissionsInitActionEnum? _initAction;

        public WidgetErrorsAndOmissionsInitActionEnum InitAction
        {
            get 
            {
                // The default is written back into the field, so after one read the field holds
                // SupplierView; for example, with initAction null, the first read stores
                // SupplierView and later reads return that stored value.
                if (!_initAction.HasValue)
                {
                    _initAction = WidgetErrorsAndOmissionsInitActionEnum.SupplierView;
                }
                return _initAction.Value; 
            }
            set { _initAction = value; }
        }
        private System.Nullable<WidgetErrorsAndOmissionsPerspectiveEnum> _enumCurrentPerspective = null;
        public WidgetErrorsAndOmissionsPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Unlike InitAction, the default is only returned and never stored, so the field
                // stays null until something assigns a perspective.
                if (!_enumCurrentPerspective.HasValue)
                {
                    return WidgetErrorsAndOmissionsPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set { _enumCurrentPerspective = value; }
        }
        
        /// <summary>
        /// Each node field is assigned once by the constructor and exposed through a virtual
        /// property with a protected setter, so code outside the class hierarchy can read the node
        /// but not replace it.
        /// </summary>
        private StringValueNode _dossierUniqueIdentifier;
        public virtual StringValueNode DossierUniqueIdentifier
        {
            get { return _dossierUniqueIdentifier; }
            protected set
            {
                _dossierUniqueIdentifier = value;
            }
        }
                
        private StringValueNode _dossierName;
        public virtual StringValueNode DossierName
        {
            get { return _dossierName; }
            protected set
            {
                _dossierName = value;
            }
        }
                
        private StringValueNode _requestUniqueIdentifier;
        public virtual StringValueNode RequestUniqueIdentifier
        {
            get { return _requestUniqueIdentifier; }
            protected set
            {
                _requestUniqueIdentifier = value;
            }
        }
                
        private StringValueNode _requestReference;
        public virtual StringValueNode RequestReference
        {
            get { return _requestReference; }
            protected set
            {
                _requestReference = value;
            }
        }
                
        private StringValueNode _supplierPPIUniqueIdentifier;
        public virtual StringValueNode SupplierPPIUniqueIdentifier
        {
            get { return _supplierPPIUniqueIdentifier; }
            protected set
            {
                _supplierPPIUniqueIdentifier = value;
            }
        }
                
        private StringValueNode _buyerPPIUniqueIdentifier;
        public virtual StringValueNode BuyerPPIUniqueIdentifier
        {
            get { return _buyerPPIUniqueIdentifier; }
            protected set
            {
                _buyerPPIUniqueIdentifier = value;
            }
        }
                
        private StringValueNode _timeZoneCode;
        public virtual StringValueNode TimeZoneCode
        {
            get { return _timeZoneCode; }
            protected set
            {
                _timeZoneCode = value;
            }
        }
                
        private BooleanValueNode _isBuyerSide;
        public virtual BooleanValueNode IsBuyerSide
        {
            get { return _isBuyerSide; }
            protected set
            {
                _isBuyerSide = value;
            }
        }
                
        /// <summary>
        /// A collection node whose element type comes from the common library's message models; it
        /// takes part in IsDirty like the scalar nodes.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode _errorsAndOmissions;
        public virtual Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode ErrorsAndOmissions
        {
            get { return _errorsAndOmissions; }
            protected set
            {
                _errorsAndOmissions = value;
            }
        }
                
        private BooleanValueNode _isCreateErrorsAndOmissionsAvailable;
        public virtual BooleanValueNode IsCreateErrorsAndOmissionsAvailable
        {
            get { return _isCreateErrorsAndOmissionsAvailable; }
            protected set
            {
                _isCreateErrorsAndOmissionsAvailable = value;
            }
        }
                
        private DateTimeValueNode _errorsAndOmissionsDueDate;
        public virtual DateTimeValueNode ErrorsAndOmissionsDueDate
        {
            get { return _errorsAndOmissionsDueDate; }
            protected set
            {
                _errorsAndOmissionsDueDate = value;
            }
        }
                
        private Int64ValueNode _errorsAndOmissionsMsgBoxId;
        public virtual Int64ValueNode ErrorsAndOmissionsMsgBoxId
        {
            get { return _errorsAndOmissionsMsgBoxId; }
            protected set
            {
                _errorsAndOmissionsMsgBoxId = value;
            }
        }
        
        /// <summary>
        /// True when the base or any of the twelve node fields reports dirty; the || chain stops at
        /// the first true, so if only TimeZoneCode changed, the checks after _timeZoneCode are
        /// never evaluated. Every field must be non-null, as the constructor leaves them, or this
        /// getter throws NullReferenceException.
        /// </summary>
        public override Boolean IsDirty
        {
            get
            {
                return base.IsDirty ||
                       _dossierUniqueIdentifier.IsDirty ||
_dossierName.IsDirty ||
_requestUniqueIdentifier.IsDirty ||
_requestReference.IsDirty ||
_supplierPPIUniqueIdentifier.IsDirty ||
_buyerPPIUniqueIdentifier.IsDirty ||
_timeZoneCode.IsDirty ||
_isBuyerSide.IsDirty ||
_errorsAndOmissions.IsDirty ||
_isCreateErrorsAndOmissionsAvailable.IsDirty ||
_errorsAndOmissionsDueDate.IsDirty ||
_errorsAndOmissionsMsgBoxId.IsDirty;
                
            }
        }
        
/// <summary>
/// Both arguments go directly into the backing fields, bypassing the getters, so a null argument
/// stays null until the first read of InitAction or CurrentPerspective.
/// </summary>
public WidgetErrorsAndOmissionsModelGenerated(WidgetErrorsAndOmissionsInitActionEnum? initAction, WidgetErrorsAndOmissionsPerspectiveEnum? initPerspective)
{_initAction = initAction;_enumCurrentPerspective = initPerspective;NodeId = new NodeIdentifier {Name = "WidgetErrorsAndOmissionsModel", Owner = this};

// Each node is created, stored through its property and registered with AddChildNode; a new node
// needs all three steps plus its own entry in IsDirty, or this override never reports its changes.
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

ErrorsAndOmissions = new Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode();
AddChildNode(ErrorsAndOmissions);

IsCreateErrorsAndOmissionsAvailable = new BooleanValueNode();
AddChildNode(IsCreateErrorsAndOmissionsAvailable);

ErrorsAndOmissionsDueDate = new DateTimeValueNode();
AddChildNode(ErrorsAndOmissionsDueDate);

ErrorsAndOmissionsMsgBoxId = new Int64ValueNode();
AddChildNode(ErrorsAndOmissionsMsgBoxId);



// Assigned after every child node exists; the concrete validator class comes from
// WidgetErrorsAndOmissionsModel.cs.
Validator = new WidgetErrorsAndOmissionsModelValidator();}}

    /// <summary>
    /// OnValidate starts from true and applies no checks, so every model passes. The derived
    /// WidgetErrorsAndOmissionsModelValidator declares only a constructor, so it also accepts every
    /// model.
    /// </summary>
    [Serializable]
    public abstract class WidgetErrorsAndOmissionsModelValidatorGenerated : NodeValidator<WidgetErrorsAndOmissionsModel>
    {
        protected override Boolean OnValidate(WidgetErrorsAndOmissionsModel node)
        {
            Boolean result =  true;
            
            return result;
        }
    }
    /// <summary>
    /// The parameterless constructor leaves the wrapped model to the base class default, while the
    /// other constructor hands the given model to the base.
    /// </summary>
    [Serializable]
    public abstract class WidgetErrorsAndOmissionsModelValueNodeGenerated : MVCModelValueNodeBase<WidgetErrorsAndOmissionsModel>
    {
        public WidgetErrorsAndOmissionsModelValueNodeGenerated()
        {
        }
        public WidgetErrorsAndOmissionsModelValueNodeGenerated(WidgetErrorsAndOmissionsModel value) : base(value)
        {
        }  
    }
    /// <summary>
    /// This class and the collection-of-wrappers base below add no members; their generic arguments
    /// bind them to the concrete model and value-node classes.
    /// </summary>
    [Serializable]
    public abstract class WidgetErrorsAndOmissionsModelCollectionGenerated : NodeBase<WidgetErrorsAndOmissionsModel>
    {
    }
    [Serializable]
    public abstract class WidgetErrorsAndOmissionsModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<WidgetErrorsAndOmissionsModelValueNode, WidgetErrorsAndOmissionsModel>
    {
    }
    #endregion
}
