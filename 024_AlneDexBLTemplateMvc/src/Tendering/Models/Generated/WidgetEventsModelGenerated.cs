/*
 * Holds the state of an events widget as a tree of value nodes: dossier and PPI identifiers, a
 * grid of business-event models, a buyer-side flag and a selected request identifier. The
 * constructor stores the initial action and perspective, names the node, creates and registers
 * each child, and then attaches the validator. IsDirty ORs the base flag with each child's flag.
 * Companion abstract classes provide a validator, a value-node wrapper and two collection bases
 * closed over the concrete WidgetEventsModel types.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using AlneDex.CommonBusiness.Mvc.Events.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    #region Generated Code
    [Serializable]
    public abstract class WidgetEventsModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Null until either a caller sets it or the getter substitutes Index on first read.
        /// </summary>
        private WidgetEventsInitActionEnum? _initAction;

        public WidgetEventsInitActionEnum InitAction
        {
            get 
            {
                if (!_initAction.HasValue)
                {
                    // The getter stores Index in the field, so once read, the field is no longer
                    // null, for example when the model was built with a null initAction.
                    _initAction = WidgetEventsInitActionEnum.Index;
                }
                return _initAction.Value; 
            }
            set { _initAction = value; }
        }
        private System.Nullable<WidgetEventsPerspectiveEnum> _enumCurrentPerspective = null;
        public WidgetEventsPerspectiveEnum CurrentPerspective
        {
            get
            {
                // The Default perspective is returned without being stored, so the field stays
                // null until it is set.
                if (!_enumCurrentPerspective.HasValue)
                {
                    return WidgetEventsPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set { _enumCurrentPerspective = value; }
        }
        
        private StringValueNode _dossierUniqueIdentifier;
        public virtual StringValueNode DossierUniqueIdentifier
        {
            get { return _dossierUniqueIdentifier; }
            protected set
            {
                _dossierUniqueIdentifier = value;
            }
        }
                
        private StringValueNode _pPIUniqueIdentifier;
        public virtual StringValueNode PPIUniqueIdentifier
        {
            get { return _pPIUniqueIdentifier; }
            protected set
            {
                _pPIUniqueIdentifier = value;
            }
        }
                
        /// <summary>
        /// A collection node of BusinessEventModel value nodes from the common events models; a
        /// change inside it is reported only through its own IsDirty.
        /// </summary>
        private BusinessEventModelValueNodeCollectionValueNode _eventsGrid;
        public virtual BusinessEventModelValueNodeCollectionValueNode EventsGrid
        {
            get { return _eventsGrid; }
            protected set
            {
                _eventsGrid = value;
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
                
        private StringValueNode _selectedRequestUniqueIdentifier;
        public virtual StringValueNode SelectedRequestUniqueIdentifier
        {
            get { return _selectedRequestUniqueIdentifier; }
            protected set
            {
                _selectedRequestUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// Checks the base flag, then the five node fields in order, stopping at the first dirty
        /// one; all five fields must be non-null, as the constructor leaves them, or the getter
        /// throws.
        /// </summary>
        public override Boolean IsDirty
        {
            get
            {
                return base.IsDirty ||
                       _dossierUniqueIdentifier.IsDirty ||
_pPIUniqueIdentifier.IsDirty ||
_eventsGrid.IsDirty ||
_isBuyerSide.IsDirty ||
_selectedRequestUniqueIdentifier.IsDirty;
                
            }
        }
        
/// <summary>
/// The arguments go straight into the backing fields, so nulls remain until the InitAction or
/// CurrentPerspective getters supply their defaults.
/// </summary>
public WidgetEventsModelGenerated(WidgetEventsInitActionEnum? initAction, WidgetEventsPerspectiveEnum? initPerspective)
{_initAction = initAction;_enumCurrentPerspective = initPerspective;NodeId = new NodeIdentifier {Name = "WidgetEventsModel", Owner = this};

// A node added here must also be named in IsDirty, or its changes go unreported by that override.
DossierUniqueIdentifier = new StringValueNode();
AddChildNode(DossierUniqueIdentifier);

PPIUniqueIdentifier = new StringValueNode();
AddChildNode(PPIUniqueIdentifier);

EventsGrid = new BusinessEventModelValueNodeCollectionValueNode();
AddChildNode(EventsGrid);

IsBuyerSide = new BooleanValueNode();
AddChildNode(IsBuyerSide);

SelectedRequestUniqueIdentifier = new StringValueNode();
AddChildNode(SelectedRequestUniqueIdentifier);



// Set after all children exist; WidgetEventsModelValidator is the concrete class from
// WidgetEventsModel.cs.
Validator = new WidgetEventsModelValidator();}}

    /// <summary>
    /// Validation always yields true here, and the derived WidgetEventsModelValidator adds only a
    /// constructor, so every WidgetEventsModel passes.
    /// </summary>
    [Serializable]
    public abstract class WidgetEventsModelValidatorGenerated : NodeValidator<WidgetEventsModel>
    {
        protected override Boolean OnValidate(WidgetEventsModel node)
        {
            Boolean result =  true;
            
            return result;
        }
    }
    /// <summary>
    /// The second constructor passes the wrapped model to the base; the first leaves it to the base
    /// default.
    /// </summary>
    [Serializable]
    public abstract class WidgetEventsModelValueNodeGenerated : MVCModelValueNodeBase<WidgetEventsModel>
    {
        public WidgetEventsModelValueNodeGenerated()
        {
        }
        public WidgetEventsModelValueNodeGenerated(WidgetEventsModel value) : base(value)
        {
        }  
    }
    [Serializable]
    public abstract class WidgetEventsModelCollectionGenerated : NodeBase<WidgetEventsModel>
    {
    }
    [Serializable]
    public abstract class WidgetEventsModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<WidgetEventsModelValueNode, WidgetEventsModel>
    {
    }
    #endregion
}
