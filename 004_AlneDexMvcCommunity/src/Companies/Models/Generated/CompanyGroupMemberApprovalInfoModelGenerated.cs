/*
 * Holds an approval-info record as child value nodes: the decision with its date, user and
 * justification, the target field with its old and new values, and a history id. The constructor
 * creates each node, registers it with AddChildNode and then attaches the validator. IsDirty
 * reports a change when the entity itself or any of those nodes is dirty. Clone copies each node's
 * value, plus Id, into a new concrete model and can mark the copy as new under a random Id.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;



using AlneDex.Services.Community.Contracts.Companies;
namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class CompanyGroupMemberApprovalInfoModelGenerated : MVCEntityModelBase
	{
	
		#region Declaration of private fields for child nodes
		private GroupShareApprovalStatesValueNode _decision;
		
		private DateTimeValueNode _decisionDate;
		
		private StringValueNode _decisionUser;
		
		private StringValueNode _justification;
		
		private CompanyGroupDetailFieldTypeValueNode _targetFieldName;
		
		private StringValueNode _oldValue;
		
		private StringValueNode _newValue;
		
		private Int64ValueNode _groupShareApprovalInfoHistoryId;
		#endregion
	
		#region Declaration of public child nodes marked with [Column] and [PrimaryKey] and [ForeignKey]
	
		/// <summary>
		/// Setters are protected, so outside code edits a field through the node's Value; replacing
		/// a node here would not repeat the constructor's AddChildNode call.
		/// </summary>
		public virtual GroupShareApprovalStatesValueNode Decision {
			get {
				return _decision;
			}
		
			protected set {
				_decision = value;
			}
		}
	
		public virtual DateTimeValueNode DecisionDate {
			get {
				return _decisionDate;
			}
		
			protected set {
				_decisionDate = value;
			}
		}
	
		public virtual StringValueNode DecisionUser {
			get {
				return _decisionUser;
			}
		
			protected set {
				_decisionUser = value;
			}
		}
	
		public virtual StringValueNode Justification {
			get {
				return _justification;
			}
		
			protected set {
				_justification = value;
			}
		}
	
		public virtual CompanyGroupDetailFieldTypeValueNode TargetFieldName {
			get {
				return _targetFieldName;
			}
		
			protected set {
				_targetFieldName = value;
			}
		}
	
		public virtual StringValueNode OldValue {
			get {
				return _oldValue;
			}
		
			protected set {
				_oldValue = value;
			}
		}
	
		public virtual StringValueNode NewValue {
			get {
				return _newValue;
			}
		
			protected set {
				_newValue = value;
			}
		}
	
		public virtual Int64ValueNode GroupShareApprovalInfoHistoryId {
			get {
				return _groupShareApprovalInfoHistoryId;
			}
		
			protected set {
				_groupShareApprovalInfoHistoryId = value;
			}
		}
		#endregion
		
		#region Dirty flag functions
		
		/// <summary>
		/// The chain stops at the first dirty node; a field node added later must also join this
		/// chain, or its edits never make the model dirty.
		/// </summary>
		public override bool IsDirty { 
			get { 
				return
				
				 	base.IsDirty
				||	Decision.IsDirty
				||	DecisionDate.IsDirty
				||	DecisionUser.IsDirty
				||	Justification.IsDirty
				||	TargetFieldName.IsDirty
				||	OldValue.IsDirty
				||	NewValue.IsDirty
				||	GroupShareApprovalInfoHistoryId.IsDirty
				;
			} 
		}
		
		#endregion
		
		/// <summary>
		/// Every node exists before the validator is set, so IsDirty and Clone can read the
		/// properties without null checks.
		/// </summary>
		public CompanyGroupMemberApprovalInfoModelGenerated()
		{
			Decision = new GroupShareApprovalStatesValueNode();
			AddChildNode(Decision);
			DecisionDate = new DateTimeValueNode();
			AddChildNode(DecisionDate);
			DecisionUser = new StringValueNode();
			AddChildNode(DecisionUser);
			Justification = new StringValueNode();
			AddChildNode(Justification);
			TargetFieldName = new CompanyGroupDetailFieldTypeValueNode();
			AddChildNode(TargetFieldName);
			OldValue = new StringValueNode();
			AddChildNode(OldValue);
			NewValue = new StringValueNode();
			AddChildNode(NewValue);
			GroupShareApprovalInfoHistoryId = new Int64ValueNode();
			AddChildNode(GroupShareApprovalInfoHistoryId);
			
			Validator = new CompanyGroupMemberApprovalInfoModelValidator();
		}
		
		public override object Clone()
		{
			// Passes false, so the copy keeps this model's Id.
			return Clone(false);
		}
		
		/// Creates a deep copy of current node
		public virtual CompanyGroupMemberApprovalInfoModel Clone(bool markAsNew)
		{
			// The concrete model's constructor has already built and registered every child node,
			// so only values need copying.
			var clone = new CompanyGroupMemberApprovalInfoModel();
		
			clone.Decision.Value = Decision.Value;
			clone.DecisionDate.Value = DecisionDate.Value;
			clone.DecisionUser.Value = DecisionUser.Value;
			clone.Justification.Value = Justification.Value;
			clone.TargetFieldName.Value = TargetFieldName.Value;
			clone.OldValue.Value = OldValue.Value;
			clone.NewValue.Value = NewValue.Value;
			clone.Id.Value = this.Id.Value;
			clone.GroupShareApprovalInfoHistoryId.Value = GroupShareApprovalInfoHistoryId.Value;
		
			// With markAsNew the copy is marked new and gets a random Id, making it a separate
			// entity; without it the copy shares this model's Id.
			if (markAsNew)
			{
				clone.MarkNew();
				clone.Id = GenerateRandomId();
			}
			
			return clone;
		}
    }
}
