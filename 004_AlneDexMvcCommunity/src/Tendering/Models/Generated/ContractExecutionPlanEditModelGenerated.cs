/*
 * Generated base model for the execution plan edit screen. It holds the current plan, data sheet
 * and container ids, the selected item lines, delivery dates, a model key, a description and a
 * collection of ids to remove, each as a value node. The constructor stores the optional init
 * action and perspective, names the node, creates and registers every child node, and attaches the
 * concrete validator. IsDirty combines the base's flag with every child's flag, so any edit in any
 * field marks the model dirty.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class ContractExecutionPlanEditModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Null until a value is supplied; the first read of InitAction stores View here.
        /// </summary>
        private System.Nullable<Models.ContractExecutionPlanEditInitActionEnum> _initAction;

        public Models.ContractExecutionPlanEditInitActionEnum InitAction
        {
            // When the field is null, the default View is written back into it. For example, a
            // model built with a null initAction reads View, and the field then stays View unless
            // it is set again.
            get
            {
                if (!_initAction.HasValue)
                    _initAction = Models.ContractExecutionPlanEditInitActionEnum.View;

                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        /// <summary>
        /// Null until a value is supplied; the getter returns Default but never stores it.
        /// </summary>
        private System.Nullable<Models.ContractExecutionPlanEditPerspectiveEnum> _enumCurrentPerspective = default(System.Nullable<Models.ContractExecutionPlanEditPerspectiveEnum>);

        public Models.ContractExecutionPlanEditPerspectiveEnum CurrentPerspective
        {
            // A null field yields Default on every read, so a perspective never set explicitly
            // continues to read as Default.
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                    return Models.ContractExecutionPlanEditPerspectiveEnum.Default;

                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// Value nodes are assigned once in the constructor and added as children there. Replacing
        /// one through a protected setter does not register the new node with the tree.
        /// </summary>
        private Models.ContractExecutionPlanModelValueNode _currentPlan;
        public virtual Models.ContractExecutionPlanModelValueNode CurrentPlan 
        {
	        get 
	        { 
		        return _currentPlan;
	        }
            protected set
            {
                _currentPlan = value;
            }
        }
        
        private Int64ValueNode _dataSheetId;
        public virtual Int64ValueNode DataSheetId 
        {
	        get 
	        { 
		        return _dataSheetId;
	        }
            protected set
            {
                _dataSheetId = value;
            }
        }
        
        private StringValueNode _dataSheetIdentifier;
        public virtual StringValueNode DataSheetIdentifier 
        {
	        get 
	        { 
		        return _dataSheetIdentifier;
	        }
            protected set
            {
                _dataSheetIdentifier = value;
            }
        }
        
        private Int64ValueNode _dataContainerId;
        public virtual Int64ValueNode DataContainerId 
        {
	        get 
	        { 
		        return _dataContainerId;
	        }
            protected set
            {
                _dataContainerId = value;
            }
        }
        
        /// <summary>
        /// Collection node of item-line query result rows, created empty in the constructor.
        /// </summary>
        private Models.GetItemLinesByContractDetailIdQueryResultSetModelValueNodeCollectionValueNode _selectedBusinessItemLines;
        public virtual Models.GetItemLinesByContractDetailIdQueryResultSetModelValueNodeCollectionValueNode SelectedBusinessItemLines 
        {
	        get 
	        { 
		        return _selectedBusinessItemLines;
	        }
            protected set
            {
                _selectedBusinessItemLines = value;
            }
        }
        
        private DateTimeValueNode _expectedDeliveryDate;
        public virtual DateTimeValueNode ExpectedDeliveryDate 
        {
	        get 
	        { 
		        return _expectedDeliveryDate;
	        }
            protected set
            {
                _expectedDeliveryDate = value;
            }
        }
        
        private DateTimeValueNode _realDeliveryDate;
        public virtual DateTimeValueNode RealDeliveryDate 
        {
	        get 
	        { 
		        return _realDeliveryDate;
	        }
            protected set
            {
                _realDeliveryDate = value;
            }
        }
        
        private StringValueNode _contractModelKey;
        public virtual StringValueNode ContractModelKey 
        {
	        get 
	        { 
		        return _contractModelKey;
	        }
            protected set
            {
                _contractModelKey = value;
            }
        }
        
        /// <summary>
        /// Collection node of long ids, created empty in the constructor and included in the
        /// IsDirty check.
        /// </summary>
        private Int64ValueNodeCollection _removeIds;
        public virtual Int64ValueNodeCollection RemoveIds 
        {
	        get 
	        { 
		        return _removeIds;
	        }
            protected set
            {
                _removeIds = value;
            }
        }
        
        private StringValueNode _description;
        public virtual StringValueNode Description 
        {
	        get 
	        { 
		        return _description;
	        }
            protected set
            {
                _description = value;
            }
        }
        
        /// <summary>
        /// Stops at the first dirty node. Every field is dereferenced, so each one must be
        /// non-null; the constructor sets them all, but a protected setter could null one and make
        /// this throw.
        /// </summary>
        public override bool IsDirty 
        {
	        get 
	        { 
		        return 
                    base.IsDirty ||
                    _currentPlan.IsDirty ||
                    _dataSheetId.IsDirty ||
                    _dataSheetIdentifier.IsDirty ||
                    _dataContainerId.IsDirty ||
                    _selectedBusinessItemLines.IsDirty ||
                    _expectedDeliveryDate.IsDirty ||
                    _realDeliveryDate.IsDirty ||
                    _contractModelKey.IsDirty ||
                    _removeIds.IsDirty ||
                    _description.IsDirty;
	        }
        }
        
        /// <summary>
        /// Creates each field node, then adds it as a child right away, so the child order follows
        /// the order of the statements below.
        /// </summary>
        public ContractExecutionPlanEditModelGenerated(System.Nullable<AlneDex.Mvc.Community.Tendering.Models.ContractExecutionPlanEditInitActionEnum> initAction, System.Nullable<AlneDex.Mvc.Community.Tendering.Models.ContractExecutionPlanEditPerspectiveEnum> initPerspective)
        {
            // Either argument may be null; the getters resolve null to View and Default.
            this._initAction = initAction;
                        this._enumCurrentPerspective = initPerspective;
            // Names this node in the tree and sets this instance as its owner before any child
            // node is added.
            this.NodeId = new NodeIdentifier() { Name = "ContractExecutionPlanEditModel", Owner = this };
            CurrentPlan = new ContractExecutionPlanModelValueNode();
            this.AddChildNode(CurrentPlan);
            DataSheetId = new Int64ValueNode();
            this.AddChildNode(DataSheetId);
            DataSheetIdentifier = new StringValueNode();
            this.AddChildNode(DataSheetIdentifier);
            DataContainerId = new Int64ValueNode();
            this.AddChildNode(DataContainerId);
            // This starts as an empty collection node, and any item lines are added later.
            SelectedBusinessItemLines = new GetItemLinesByContractDetailIdQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(SelectedBusinessItemLines);
            ExpectedDeliveryDate = new DateTimeValueNode();
            this.AddChildNode(ExpectedDeliveryDate);
            RealDeliveryDate = new DateTimeValueNode();
            this.AddChildNode(RealDeliveryDate);
            ContractModelKey = new StringValueNode();
            this.AddChildNode(ContractModelKey);
            RemoveIds = new Int64ValueNodeCollection();
            this.AddChildNode(RemoveIds);
            Description = new StringValueNode();
            this.AddChildNode(Description);
            
            // Attaches the concrete validator type for this model.
            this.Validator = new ContractExecutionPlanEditModelValidator();
        }
    }
}
