/*
 * Represents one execution-plan row as nine child value nodes: an Int64 plan id, a string
 * identifier, two DateTime delivery dates, two decimal quantities, a PlanStateValueNode and two
 * decimal percentages. The constructor creates and registers them in that order and then sets the
 * row's validator. The properties expose the nodes with subclass-only setters, and IsDirty reports
 * a change if the base or any node is dirty.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[Serializable]
	public abstract class GetContractExecutionPlansByContractDetailIdQueryResultSetModelGenerated : MVCModelBase
	{
		#region fields
		/// <summary>
		/// All nine fields are set once in the constructor and read directly by IsDirty, so none
		/// may be null afterwards.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _planId;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _planUniqueIdentifier;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _expectedDeliveryDate;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _realDeliveryDate;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode _quantityToReceive;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode _receivedQuanity;
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.PlanStateValueNode _planState;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode _expectedPercentageOfExecution;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode _realPercentageOfExecution;
		#endregion fields
		public GetContractExecutionPlansByContractDetailIdQueryResultSetModelGenerated() : base()
		{
			// Each node is assigned through its property and then read back through the virtual
			// getter for AddChildNode, so an override of a getter would change what is registered;
			// the concrete row class overrides none.
			PlanId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(PlanId);
			PlanUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(PlanUniqueIdentifier);
			ExpectedDeliveryDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
			this.AddChildNode(ExpectedDeliveryDate);
			RealDeliveryDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
			this.AddChildNode(RealDeliveryDate);
			QuantityToReceive = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode();
			this.AddChildNode(QuantityToReceive);
			ReceivedQuanity = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode();
			this.AddChildNode(ReceivedQuanity);
			PlanState = new Fenlalio.CommonLibrary.MvcBase.Common.Models.PlanStateValueNode();
			this.AddChildNode(PlanState);
			ExpectedPercentageOfExecution = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode();
			this.AddChildNode(ExpectedPercentageOfExecution);
			RealPercentageOfExecution = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode();
			this.AddChildNode(RealPercentageOfExecution);
			// Set after all nine nodes are registered; the concrete validator inherits an
			// OnValidate that returns true without checking any of them.
			Validator = new AlneDex.Mvc.Community.Tendering.Models.GetContractExecutionPlansByContractDetailIdQueryResultSetModelValidator();
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode PlanId
		{
			get
			{
				return _planId;
			}
			// Only assigns the field; a node put here later is not registered as a child by this
			// code.
			protected set
			{
				_planId = value;
			}
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PlanUniqueIdentifier
		{
			get
			{
				return _planUniqueIdentifier;
			}
			protected set
			{
				_planUniqueIdentifier = value;
			}
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode ExpectedDeliveryDate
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
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode RealDeliveryDate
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
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode QuantityToReceive
		{
			get
			{
				return _quantityToReceive;
			}
			protected set
			{
				_quantityToReceive = value;
			}
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode ReceivedQuanity
		{
			get
			{
				return _receivedQuanity;
			}
			protected set
			{
				_receivedQuanity = value;
			}
		}
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.PlanStateValueNode PlanState
		{
			get
			{
				return _planState;
			}
			protected set
			{
				_planState = value;
			}
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode ExpectedPercentageOfExecution
		{
			get
			{
				return _expectedPercentageOfExecution;
			}
			protected set
			{
				_expectedPercentageOfExecution = value;
			}
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode RealPercentageOfExecution
		{
			get
			{
				return _realPercentageOfExecution;
			}
			protected set
			{
				_realPercentageOfExecution = value;
			}
		}
		/// <summary>
		/// Overrides the base flag so that a change held only in a child node still marks the row
		/// dirty.
		/// </summary>
		public override Boolean IsDirty
		{
			get
			{
				// || evaluates left to right and stops at the first true. If only RealDeliveryDate
				// changed, base, _planId, _planUniqueIdentifier and _expectedDeliveryDate are read
				// as clean, _realDeliveryDate yields true, and the remaining five nodes are not
				// read.
				return (base.IsDirty || _planId.IsDirty || _planUniqueIdentifier.IsDirty || _expectedDeliveryDate.IsDirty || _realDeliveryDate.IsDirty || _quantityToReceive.IsDirty || _receivedQuanity.IsDirty || _planState.IsDirty || _expectedPercentageOfExecution.IsDirty || _realPercentageOfExecution.IsDirty);
			}
		}
	}
}
