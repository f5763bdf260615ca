/*
 * Defines the editable tree model for a group share record with its validator, single-value
 * wrapper and collection types. The constructor builds one child node per field, passes each to
 * AddChildNode and installs a GroupShareModelValidator, and IsDirty polls those nodes. Only the
 * approval history does more: its setter listens to add and remove events so each entry's
 * GroupShareApprovalInfoHistoryId follows membership. Clone copies every field, cloning history
 * entries one by one, and can make the copy a new record with a fresh Id.
 */
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using System.Web;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{ 
    [System.SerializableAttribute()]
    public abstract class GroupShareModelGenerated : MVCEntityModelBase
    {
        #region Properties
		private Int64ValueNode _companyGroupId;       
        public virtual Int64ValueNode CompanyGroupId
        {
            get { return _companyGroupId; }
			protected set 
			{ 
				_companyGroupId = value;
			}
        }
        
		private BooleanValueNode _isLeader;       
        public virtual BooleanValueNode IsLeader
        {
            get { return _isLeader; }
			protected set 
			{ 
				_isLeader = value;
			}
        }
        
		private DecimalValueNode _groupQuota;       
        public virtual DecimalValueNode GroupQuota
        {
            get { return _groupQuota; }
			protected set 
			{ 
				_groupQuota = value;
			}
        }
        
		private GroupShareApprovalStatesValueNode _approvalState;       
        public virtual GroupShareApprovalStatesValueNode ApprovalState
        {
            get { return _approvalState; }
			protected set 
			{ 
				_approvalState = value;
			}
        }
        
		/// <summary>
		/// The setter moves the add and remove handlers from the old collection to the new one, so
		/// only the collection now held updates its entries. A value equal to the current one under
		/// != changes nothing, so handlers are not attached twice.
		/// </summary>
		private CompanyGroupMemberApprovalInfoModelValueNodeCollectionValueNode _approvalInfoHistory;       
        public virtual CompanyGroupMemberApprovalInfoModelValueNodeCollectionValueNode ApprovalInfoHistory
        {
            get { return _approvalInfoHistory; }
			protected set 
			{ 
				if (_approvalInfoHistory != value)
                {
                    if (_approvalInfoHistory != null)
                    {
                        _approvalInfoHistory.AddedValueItem -= ApprovalInfoHistoryOnAddedValueItem;
                        _approvalInfoHistory.RemovedValueItem -= ApprovalInfoHistoryOnRemovedValueItem;
                    }
                    
					_approvalInfoHistory = value;
                    
                    if (_approvalInfoHistory != null)
                    {
                        _approvalInfoHistory.AddedValueItem += ApprovalInfoHistoryOnAddedValueItem;
                        _approvalInfoHistory.RemovedValueItem += ApprovalInfoHistoryOnRemovedValueItem;
                    }
                }
			}
        }
                    
        /// <summary>
        /// An entry taken out of the history gets its GroupShareApprovalInfoHistoryId set to null.
        /// </summary>
        private void ApprovalInfoHistoryOnRemovedValueItem(CompanyGroupMemberApprovalInfoModelValueNode childNode)
        {
            childNode.Value.GroupShareApprovalInfoHistoryId.Value = default(Int64?);
        }

        /// <summary>
        /// Id.Value is read at the moment of the add: with Id 42 the entry gets 42, and a later
        /// change to this Id does not reach entries already added.
        /// </summary>
        private void ApprovalInfoHistoryOnAddedValueItem(CompanyGroupMemberApprovalInfoModelValueNode childNode)
        {
            childNode.Value.GroupShareApprovalInfoHistoryId.Value = this.Id.Value;
        }
        
		private Int64ValueNode _companyGroupCompaniesId;       
        public virtual Int64ValueNode CompanyGroupCompaniesId
        {
            get { return _companyGroupCompaniesId; }
			protected set 
			{ 
				_companyGroupCompaniesId = value;
			}
        }
        #endregion
        #region Dirty state
		/// <summary>
		/// Dirty when the base or any of the six child nodes is dirty. The || chain stops at the
		/// first true, and each field is dereferenced, so all six must hold a node when this is
		/// read.
		/// </summary>
		public override bool IsDirty 
		{ 
			get 
			{
	            return base.IsDirty
	            || _companyGroupId.IsDirty 
	
	            || _isLeader.IsDirty 
	
	            || _groupQuota.IsDirty 
	
	            || _approvalState.IsDirty 
	
	            || _approvalInfoHistory.IsDirty 
	
	            || _companyGroupCompaniesId.IsDirty 
				;
			}
		}
        #endregion
        #region Validation
        #endregion

        #region Constructors
		public GroupShareModelGenerated()
            : base()
        {
            _companyGroupId = new Int64ValueNode();
            AddChildNode(_companyGroupId);
            _isLeader = new BooleanValueNode();
            AddChildNode(_isLeader);
            _groupQuota = new DecimalValueNode();
            AddChildNode(_groupQuota);
            _approvalState = new GroupShareApprovalStatesValueNode();
            AddChildNode(_approvalState);
            // Set through the property, not the field, so the setter attaches the event handlers.
            ApprovalInfoHistory = new CompanyGroupMemberApprovalInfoModelValueNodeCollectionValueNode();
            AddChildNode(_approvalInfoHistory);
            _companyGroupCompaniesId = new Int64ValueNode();
            AddChildNode(_companyGroupCompaniesId);
		
            // Installed after all children exist; the validator accepts every node.
            Validator = new GroupShareModelValidator();
        }
        #endregion
        #region Cloning
        public override object Clone()
        {
            return Clone(false);
        }

        public virtual GroupShareModel Clone(bool markAsNew)
        {
            var retval = new GroupShareModel();
			
			retval.CompanyGroupId.Value = this.CompanyGroupId.Value;
			
			retval.IsLeader.Value = this.IsLeader.Value;
			
			retval.GroupQuota.Value = this.GroupQuota.Value;
			
			retval.ApprovalState.Value = this.ApprovalState.Value;
			// Entries are copied only when the history has a value with at least one child;
			// otherwise the copy keeps the history its own constructor made. Each entry is cloned
			// with the same markAsNew flag and wrapped in a new value node inside a new NodeBase.
			if(this.ApprovalInfoHistory.HasValue && this.ApprovalInfoHistory.Value.ChildNodesCount > 0)
            {
                retval.ApprovalInfoHistory.Value = new NodeBase<CompanyGroupMemberApprovalInfoModelValueNode>();
                
                foreach (var item in this.ApprovalInfoHistory.Value)
                {
                    retval.ApprovalInfoHistory.Value.AddChildNode(new CompanyGroupMemberApprovalInfoModelValueNode(item.Value.Clone(markAsNew)));
                }
            }
			
			retval.Id.Value = this.Id.Value;
			
			retval.CompanyGroupCompaniesId.Value = this.CompanyGroupCompaniesId.Value;
			
            
            // With markAsNew, MarkNew runs and the Id copied above is replaced by
            // GenerateRandomId. Otherwise, as in the untyped Clone, the copy keeps the source's
            // Id.
            if (markAsNew)
            {
                retval.MarkNew();
                retval.Id = GenerateRandomId();
            }
            
            return retval;
        }
        #endregion
    }
    
    [System.SerializableAttribute()]
    public abstract class GroupShareModelValidatorGenerated : NodeValidator<GroupShareModel>
    {
        #region Validation methods
        /// <summary>
        /// retVal is never changed, so every node passes.
        /// </summary>
        protected override bool OnValidate(GroupShareModel node)
        {
            bool retVal = true;
            
            
            return retVal;
        }
        #endregion
    }
    #region Value node

    /// <summary>
    /// Holds one GroupShareModel; the constructors only forward to the base.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class GroupShareModelValueNodeGenerated : MVCEntityModelValueNodeBase<GroupShareModel>
    {
        #region Constructors
		public GroupShareModelValueNodeGenerated()
        {
        }

		public GroupShareModelValueNodeGenerated(GroupShareModel value) 
            : base(value)
        {
        }
        #endregion
    }
    #endregion        
    #region Collection class
    
    /// <summary>
    /// This collection and the value-node collection below declare no members and take all
    /// behaviour from their generic bases.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class GroupShareModelCollectionGenerated : NodeBase<GroupShareModel>
    {
    }
    #endregion
    
    #region Value node collection value node
    
    [System.SerializableAttribute()]
    public abstract class GroupShareModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<GroupShareModelValueNode, GroupShareModel>
    {
    }
    #endregion           
}
