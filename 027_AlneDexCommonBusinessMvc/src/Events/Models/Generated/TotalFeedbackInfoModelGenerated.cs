/*
 * Holds one total-feedback record as a tree-model entity. It has seven value nodes: three strings,
 * a BuyerStateValueNode, a DateTimeValueNode, a 32-bit BuyerStateWeight and a 64-bit
 * BusinessEventTotalFeedbackInfoId. The constructor creates each node, registers it through
 * AddChildNode and attaches a TotalFeedbackInfoModelValidator, whose generated check returns true.
 * IsDirty is true when the base or any one of the seven nodes reports a change. Clone copies every
 * Value plus the inherited Id into a new TotalFeedbackInfoModel. With markAsNew it marks the copy
 * new and swaps in a random Id.
 */
using System;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
	[Serializable]
	public abstract partial class TotalFeedbackInfoModelGenerated : MVCEntityModelBase
	{
		#region Private Fields
		
		private StringValueNode _replyIdentifier;
		private StringValueNode _lotIdentifier;
		private StringValueNode _envelopeName;
		/// <summary>
		/// Node holding the buyer state. It is cloned by Value like the plain nodes.
		/// </summary>
		private BuyerStateValueNode _buyerState;
		private DateTimeValueNode _effectiveDate;
		/// <summary>
		/// Kept as a separate field from BuyerState, so IsDirty and Clone treat the two
		/// independently.
		/// </summary>
		private Int32ValueNode _buyerStateWeight;
		private Int64ValueNode _businessEventTotalFeedbackInfoId;
		
		#endregion //Private Fields
		#region Public Properties
		
		public virtual StringValueNode ReplyIdentifier
		{
			get { return _replyIdentifier; }
			protected set { _replyIdentifier = value; }
		}
	
		public virtual StringValueNode LotIdentifier
		{
			get { return _lotIdentifier; }
			protected set { _lotIdentifier = value; }
		}
	
		public virtual StringValueNode EnvelopeName
		{
			get { return _envelopeName; }
			protected set { _envelopeName = value; }
		}
	
		public virtual BuyerStateValueNode BuyerState
		{
			get { return _buyerState; }
			protected set { _buyerState = value; }
		}
	
		public virtual DateTimeValueNode EffectiveDate
		{
			get { return _effectiveDate; }
			protected set { _effectiveDate = value; }
		}
	
		public virtual Int32ValueNode BuyerStateWeight
		{
			get { return _buyerStateWeight; }
			protected set { _buyerStateWeight = value; }
		}
	
		public virtual Int64ValueNode BusinessEventTotalFeedbackInfoId
		{
			get { return _businessEventTotalFeedbackInfoId; }
			protected set { _businessEventTotalFeedbackInfoId = value; }
		}
		
		#endregion //Public Properties
		#region IsDirty
		
		public override bool IsDirty
		{
			get
			{
				// Short-circuits on the first dirty flag. For example, if only EnvelopeName
				// changed, the later nodes are not read. Every field must be non-null for this to
				// run.
				return base.IsDirty
					|| _replyIdentifier.IsDirty
					|| _lotIdentifier.IsDirty
					|| _envelopeName.IsDirty
					|| _buyerState.IsDirty
					|| _effectiveDate.IsDirty
					|| _buyerStateWeight.IsDirty
					|| _businessEventTotalFeedbackInfoId.IsDirty;
			}
		}
		
		#endregion //IsDirty
		#region Constructor
		
		public TotalFeedbackInfoModelGenerated()
		{
		
			// The order of AddChildNode calls sets the order in which the nodes are registered as
			// children. Each field is created before it is added.
			ReplyIdentifier = new StringValueNode();
			AddChildNode(this.ReplyIdentifier);
		
			LotIdentifier = new StringValueNode();
			AddChildNode(this.LotIdentifier);
		
			EnvelopeName = new StringValueNode();
			AddChildNode(this.EnvelopeName);
		
			BuyerState = new BuyerStateValueNode();
			AddChildNode(this.BuyerState);
		
			EffectiveDate = new DateTimeValueNode();
			AddChildNode(this.EffectiveDate);
		
			BuyerStateWeight = new Int32ValueNode();
			AddChildNode(this.BuyerStateWeight);
		
			BusinessEventTotalFeedbackInfoId = new Int64ValueNode();
			AddChildNode(this.BusinessEventTotalFeedbackInfoId);
		
		    // Set after all child nodes exist, so the validator is attached to a fully built
		    // model.
		    base.Validator = new TotalFeedbackInfoModelValidator();
		}
		
		#endregion //Constructor
		#region Clone
		
		public override object Clone()
		{
			// Equivalent to Clone(false), which keeps the source Id, so the copy still stands for
			// the same entity.
			return this.Clone(false);
		}
		
		public virtual TotalFeedbackInfoModel Clone(bool markAsNew)
		{
			// The new instance runs this constructor, so it owns fresh nodes and validator, and
			// only Values carry over.
			TotalFeedbackInfoModel clone = new TotalFeedbackInfoModel();
		
			clone.ReplyIdentifier.Value = this.ReplyIdentifier.Value;
		
			clone.LotIdentifier.Value = this.LotIdentifier.Value;
		
			clone.EnvelopeName.Value = this.EnvelopeName.Value;
		
			clone.BuyerState.Value = this.BuyerState.Value;
		
			clone.EffectiveDate.Value = this.EffectiveDate.Value;
		
			clone.BuyerStateWeight.Value = this.BuyerStateWeight.Value;
		
			// Id comes from MVCEntityModelBase, so it is copied apart from the seven fields
			// declared here.
			clone.Id.Value = this.Id.Value;
		
			clone.BusinessEventTotalFeedbackInfoId.Value = this.BusinessEventTotalFeedbackInfoId.Value;
		
			// Making a new copy calls MarkNew and then replaces the copied Id with
			// GenerateRandomId. A saved copy then does not collide with the source.
			if(markAsNew)
			{
				clone.MarkNew();
				clone.Id = MVCEntityModelBase.GenerateRandomId();
			}
			
			return clone;
		}
		
		#endregion //Clone
	}
}
