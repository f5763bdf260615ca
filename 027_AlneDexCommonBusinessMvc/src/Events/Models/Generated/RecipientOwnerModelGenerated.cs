/*
 * Holds one recipient owner as a tree-model entity with three string nodes, Code, OwnerType and
 * Description, and one 64-bit node, EventSubscriptionRecipientsId. The constructor creates each
 * node, registers it with AddChildNode and attaches a validator. IsDirty combines the base flag
 * with the flag of each node. Clone copies every Value, including the inherited Id, into a new
 * RecipientOwnerModel. When markAsNew is set, it also marks the copy new and gives it a random Id.
 */
using System;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
	[Serializable]
	public abstract partial class RecipientOwnerModelGenerated : MVCEntityModelBase
	{
		#region Private Fields
		
		private StringValueNode _code;
		private StringValueNode _ownerType;
		private StringValueNode _description;
		private Int64ValueNode _eventSubscriptionRecipientsId;
		
		#endregion //Private Fields
		#region Public Properties
		
		public virtual StringValueNode Code
		{
			get { return _code; }
			protected set { _code = value; }
		}
	
		public virtual StringValueNode OwnerType
		{
			get { return _ownerType; }
			protected set { _ownerType = value; }
		}
	
		public virtual StringValueNode Description
		{
			get { return _description; }
			protected set { _description = value; }
		}
	
		public virtual Int64ValueNode EventSubscriptionRecipientsId
		{
			get { return _eventSubscriptionRecipientsId; }
			protected set { _eventSubscriptionRecipientsId = value; }
		}
		
		#endregion //Public Properties
		#region IsDirty
		
		public override bool IsDirty
		{
			get
			{
				// Reads every field without a null check, so it depends on the constructor having
				// assigned all four.
				return base.IsDirty
					|| _code.IsDirty
					|| _ownerType.IsDirty
					|| _description.IsDirty
					|| _eventSubscriptionRecipientsId.IsDirty;
			}
		}
		
		#endregion //IsDirty
		#region Constructor
		
		public RecipientOwnerModelGenerated()
		{
		
			// Each node is both assigned and passed to AddChildNode. A new field needs both steps
			// here, plus matching lines in IsDirty and Clone.
			Code = new StringValueNode();
			AddChildNode(this.Code);
		
			OwnerType = new StringValueNode();
			AddChildNode(this.OwnerType);
		
			Description = new StringValueNode();
			AddChildNode(this.Description);
		
			EventSubscriptionRecipientsId = new Int64ValueNode();
			AddChildNode(this.EventSubscriptionRecipientsId);
		
		    // The attached RecipientOwnerModelValidator derives from the generated validator,
		    // whose OnValidate returns true.
		    base.Validator = new RecipientOwnerModelValidator();
		}
		
		#endregion //Constructor
		#region Clone
		
		public override object Clone()
		{
			// Without markAsNew the copy keeps the same Id, so it still refers to the same entity.
			return this.Clone(false);
		}
		
		public virtual RecipientOwnerModel Clone(bool markAsNew)
		{
			// Building the copy through its constructor gives it its own fresh nodes, so only the
			// Values below are shared state.
			RecipientOwnerModel clone = new RecipientOwnerModel();
		
			clone.Code.Value = this.Code.Value;
		
			clone.OwnerType.Value = this.OwnerType.Value;
		
			clone.Description.Value = this.Description.Value;
		
			clone.Id.Value = this.Id.Value;
		
			clone.EventSubscriptionRecipientsId.Value = this.EventSubscriptionRecipientsId.Value;
		
			if(markAsNew)
			{
				clone.MarkNew();
				// Runs after MarkNew and replaces the Id copied earlier with one from
				// GenerateRandomId, so a new copy never keeps the source Id.
				clone.Id = MVCEntityModelBase.GenerateRandomId();
			}
			
			return clone;
		}
		
		#endregion //Clone
	}
}
