/*
 * Defines the credits transaction rule entity as a tree of value nodes on top of
 * MVCEntityModelBase. The nodes hold a credit pack type, a credit amount, a transaction type, a
 * no-charge flag, a state and an event id. The constructor creates and adds each child and then
 * installs the validator, and IsDirty ORs the base flag with every child's flag. Clone copies each
 * node's Value plus Id into a fresh derived instance, and it can mark the copy new with a
 * generated Id. The validator base reports a required error for each of four fields that has no
 * value.
 */
using System;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Common.BusinessObjectsBase;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCPages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ControlElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ControlElements.Extension;
using Fenlalio.CommonLibrary.MvcLib.CollectionActions;

using AlneDex.Mvc.Community.Credits.Models;

namespace AlneDex.Mvc.Community.Credits.Models.Generated
{
	#region Generated class CreditsTransactionsRuleModelGenerated
	/// <summary>
	/// Abstract, so the concrete type is CreditsTransactionsRuleModel, which Clone instantiates
	/// directly.
	/// </summary>
	[global::System.Serializable]
	public abstract class CreditsTransactionsRuleModelGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
	{
		// ==========================================================
		private CreditPackTypeValueNode _creditType = default(CreditPackTypeValueNode);
		/// <summary>
		/// Each backing field is null until the constructor fills it. IsDirty and Clone both
		/// dereference these nodes, so they must stay non-null.
		/// </summary>
		public virtual CreditPackTypeValueNode CreditType
		{
			get
			{
				return _creditType;
			}
			protected set
			{
				_creditType = value;
			}
		}

		private Int32ValueNode _credits = default(Int32ValueNode);
		public virtual Int32ValueNode Credits
		{
			get
			{
				return _credits;
			}
			protected set
			{
				_credits = value;
			}
		}

		private CreditsTransactionsRuleTransactionTypeValueNode _transactionType = default(CreditsTransactionsRuleTransactionTypeValueNode);
		public virtual CreditsTransactionsRuleTransactionTypeValueNode TransactionType
		{
			get
			{
				return _transactionType;
			}
			protected set
			{
				_transactionType = value;
			}
		}

		private BooleanValueNode _noCharge = default(BooleanValueNode);
		/// <summary>
		/// NoCharge and State are carried and cloned but are not among the fields the validator
		/// requires.
		/// </summary>
		public virtual BooleanValueNode NoCharge
		{
			get
			{
				return _noCharge;
			}
			protected set
			{
				_noCharge = value;
			}
		}

		private BaseStateValueNode _state = default(BaseStateValueNode);
		public virtual BaseStateValueNode State
		{
			get
			{
				return _state;
			}
			protected set
			{
				_state = value;
			}
		}

		private Int64ValueNode _eventId = default(Int64ValueNode);
		public virtual Int64ValueNode EventId
		{
			get
			{
				return _eventId;
			}
			protected set
			{
				_eventId = value;
			}
		}

		// ==========================================================

		public override bool IsDirty
		{
			get
			{
				// Stops at the first true flag and reads the fields rather than the virtual
				// properties. Example: if only NoCharge changed, base, CreditType, Credits and
				// TransactionType are read as false, NoCharge returns true, and State and EventId
				// are not read.
				return base.IsDirty 
					|| _creditType.IsDirty 
					|| _credits.IsDirty 
					|| _transactionType.IsDirty 
					|| _noCharge.IsDirty 
					|| _state.IsDirty 
					|| _eventId.IsDirty;
			}
		}

		// ==========================================================
		public CreditsTransactionsRuleModelGenerated() : base()
		{
			// Children are created and added in declaration order, and the validator is set only
			// after all six exist.
			CreditType = new CreditPackTypeValueNode();
			this.AddChildNode(CreditType);
			Credits = new Int32ValueNode();
			this.AddChildNode(Credits);
			TransactionType = new CreditsTransactionsRuleTransactionTypeValueNode();
			this.AddChildNode(TransactionType);
			NoCharge = new BooleanValueNode();
			this.AddChildNode(NoCharge);
			State = new BaseStateValueNode();
			this.AddChildNode(State);
			EventId = new Int64ValueNode();
			this.AddChildNode(EventId);

			this.Validator = new CreditsTransactionsRuleModelValidator();
		}
		
		public override object Clone()
		{
		    // The object-returning overload delegates with markAsNew false, so the copy keeps the
		    // source's Id value.
		    return Clone(false);
		}

		public virtual CreditsTransactionsRuleModel Clone(bool markAsNew)
		{
			// The instance comes from the parameterless constructor, so it starts with its own
			// child nodes, and only their Value properties are overwritten below.
			CreditsTransactionsRuleModel instance = new CreditsTransactionsRuleModel();
			// Only Value is copied for each node. These lines transfer no other state of the
			// source nodes, such as dirty flags.
			instance.CreditType.Value = CreditType.Value;
			instance.Credits.Value = Credits.Value;
			instance.TransactionType.Value = TransactionType.Value;
			instance.NoCharge.Value = NoCharge.Value;
			instance.State.Value = State.Value;
			instance.EventId.Value = EventId.Value;
			// When markAsNew is false, the copy carries the same Id value as the source.
			instance.Id.Value = Id.Value;

			// With markAsNew true, the Id just copied is discarded: MarkNew is called and the Id
			// is replaced by GenerateRandomId.
			if (markAsNew)
			{
				instance.MarkNew();
				// Assigns the Id property as a whole rather than Id.Value as the copy above does.
				instance.Id = MVCEntityModelBase.GenerateRandomId();
			}

			return instance;
		}
	} // class CreditsTransactionsRuleModelGenerated
	#endregion Generated class CreditsTransactionsRuleModelGenerated
	// ==========================================================

	// ==========================================================
	#region Generated class CreditsTransactionsRuleModelValidatorGenerated
	[global::System.Serializable]
	public abstract class CreditsTransactionsRuleModelValidatorGenerated : NodeValidator<CreditsTransactionsRuleModel>
	{
		/// <summary>
		/// Each check runs only when the validation context selects both the node and its named
		/// rule, and it fails only when the node has no value. The checks do not stop early, so one
		/// call can add up to four messages. Example: with EventId and Credits empty and every rule
		/// selected, two RequiredError messages are added and false is returned.
		/// </summary>
		protected override bool OnValidate(CreditsTransactionsRuleModel node)
		{
			bool result = true;
			// The checks run in order EventId, CreditType, Credits, TransactionType. Each rule
			// name is a fixed string that the context must select.
			if (NodeValidationContext.ShouldValidateNode(node.EventId) && NodeValidationContext.ShouldValidateNodeRule(node.EventId, "requiredEventId") && !node.EventId.HasValue)
			{
				result = false;
				ValidationHelper.AddValidationErrorMessage(node.EventId, ValidationMessagesTypeEnum.RequiredError, "Fix this node.EventId");
			}
			if (NodeValidationContext.ShouldValidateNode(node.CreditType) && NodeValidationContext.ShouldValidateNodeRule(node.CreditType, "requiredCreditType") && !node.CreditType.HasValue)
			{
				result = false;
				ValidationHelper.AddValidationErrorMessage(node.CreditType, ValidationMessagesTypeEnum.RequiredError, "Fix this node.CreditType");
			}
			if (NodeValidationContext.ShouldValidateNode(node.Credits) && NodeValidationContext.ShouldValidateNodeRule(node.Credits, "requiredCredits") && !node.Credits.HasValue)
			{
				result = false;
				ValidationHelper.AddValidationErrorMessage(node.Credits, ValidationMessagesTypeEnum.RequiredError, "Fix this node.Credits");
			}
			if (NodeValidationContext.ShouldValidateNode(node.TransactionType) && NodeValidationContext.ShouldValidateNodeRule(node.TransactionType, "requiredTransactionType") && !node.TransactionType.HasValue)
			{
				result = false;
				ValidationHelper.AddValidationErrorMessage(node.TransactionType, ValidationMessagesTypeEnum.RequiredError, "Fix this node.TransactionType");
			}
			return result;
		}
	} //class CreditsTransactionsRuleModelValidatorGenerated
		#endregion Generated class CreditsTransactionsRuleModelValidatorGenerated
	// ==========================================================

	// ==========================================================
	#region Generated class CreditsTransactionsRuleModelValueNodeGenerated
	[global::System.Serializable]
	public abstract class CreditsTransactionsRuleModelValueNodeGenerated : MVCEntityModelValueNodeBase<CreditsTransactionsRuleModel>
	{
		/// <summary>
		/// Binds the rule model into MVCEntityModelValueNodeBase. Both constructors pass straight
		/// through to the base.
		/// </summary>
		public CreditsTransactionsRuleModelValueNodeGenerated() : base() { }
		public CreditsTransactionsRuleModelValueNodeGenerated(CreditsTransactionsRuleModel value) : base(value) {}
	} // class CreditsTransactionsRuleModelValueNodeGenerated
	#endregion Generated class CreditsTransactionsRuleModelValueNodeGenerated
	// ==========================================================

	// ==========================================================
		#region Generated class CreditsTransactionsRuleModelCollectionGenerated
	[global::System.Serializable]
	public abstract class CreditsTransactionsRuleModelCollectionGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CreditsTransactionsRuleModel>
	{
	} // class CreditsTransactionsRuleModelCollectionGenerated
		#endregion Generated class CreditsTransactionsRuleModelCollectionGenerated
	// ==========================================================

	// ==========================================================
	#region Generated class CreditsTransactionsRuleModelValueNodeCollectionValueNodeGenerated
	[global::System.Serializable]
	public abstract class CreditsTransactionsRuleModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CreditsTransactionsRuleModelValueNode, CreditsTransactionsRuleModel>
	{
	} // class CreditsTransactionsRuleModelValueNodeCollectionValueNodeGenerated
	#endregion Generated class CreditsTransactionsRuleModelValueNodeCollectionValueNodeGenerated
	// ==========================================================
} // namespace AlneDex.Mvc.Community.Credits.Models.Generated
