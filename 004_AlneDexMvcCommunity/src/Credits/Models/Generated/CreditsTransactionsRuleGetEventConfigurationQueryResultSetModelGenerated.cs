/*
 * Builds the tree node for one row of an event-configuration query result, holding six typed value
 * nodes: an Int64 id, an event string, a credit pack type, an Int32 credit count, a transaction
 * type and a Boolean no-charge flag. The constructor creates every child node, registers each one
 * through AddChildNode, and then attaches a validator. IsDirty reports a change if the base node
 * or any of the six children has one. The remaining abstract classes supply the bases for the
 * value-node wrapper, the plain collection and the collection of value nodes, which the
 * non-abstract classes in the Models namespace extend.
 */
namespace AlneDex.Mvc.Community.Credits.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Int64ValueNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode;
	using StringValueNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode;
	using Int32ValueNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode;
	using BooleanValueNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode;
	using CreditPackTypeValueNode = Fenlalio.CommonLibrary.MvcBase.Common.Models.CreditPackTypeValueNode;
	using CreditsTransactionsRuleTransactionTypeValueNode = Fenlalio.CommonLibrary.MvcBase.Common.Models.CreditsTransactionsRuleTransactionTypeValueNode;

	/// <summary>
	/// Generated model CreditsTransactionsRuleGetEventConfigurationQueryResultSetModel which will serve as base for the CreditsTransactionsRuleGetEventConfigurationQueryResultSetModel class
	/// </summary>
	[Serializable()]
	public abstract class CreditsTransactionsRuleGetEventConfigurationQueryResultSetModelGenerated : MVCModelBase
	{
		#region Fields
		/// <summary>
		/// These fields are assigned only in the constructor or through the protected setters, and
		/// IsDirty reads them directly, so none of them may be left null.
		/// </summary>
		private Int64ValueNode _id;
		private StringValueNode _event;
		private CreditPackTypeValueNode _creditType;
		private Int32ValueNode _nrCredits;
		private CreditsTransactionsRuleTransactionTypeValueNode _transactionType;
		private BooleanValueNode _noCharge;
		#endregion
		#region Properties
    		
		/// <summary>
		/// Gets the Id which represents a Int64 value type
		/// </summary>
		public virtual Int64ValueNode Id
		{
			get{ return _id; }
			// The protected setter lets a derived model swap in another node, but the new node is
			// not passed to AddChildNode here; the constructor's registration applies only to the
			// node it created.
			protected set { _id = value; }
		}
		
		/// <summary>
		/// Gets the Event which represents a String value type
		/// </summary>
		public virtual StringValueNode Event
		{
			get{ return _event; }
			protected set { _event = value; }
		}
		
		/// <summary>
		/// Gets the CreditType which represents CreditPackType business model
		/// </summary>
		public virtual CreditPackTypeValueNode CreditType
		{
			get{ return _creditType; }
			protected set { _creditType = value; }
		}
		
		/// <summary>
		/// Gets the NrCredits which represents a Int32 value type
		/// </summary>
		public virtual Int32ValueNode NrCredits
		{
			get{ return _nrCredits; }
			protected set { _nrCredits = value; }
		}
		
		/// <summary>
		/// Gets the TransactionType which represents CreditsTransactionsRuleTransactionType business model
		/// </summary>
		public virtual CreditsTransactionsRuleTransactionTypeValueNode TransactionType
		{
			get{ return _transactionType; }
			protected set { _transactionType = value; }
		}
		
		/// <summary>
		/// Gets the NoCharge which represents a Boolean value type
		/// </summary>
		public virtual BooleanValueNode NoCharge
		{
			get{ return _noCharge; }
			protected set { _noCharge = value; }
		}
		#endregion
		
		#region Initialization Methods
		#region Constructors
		/// <summary>
		/// Each field is created first and then registered, so the property already refers to the
		/// same instance that AddChildNode receives.
		/// </summary>
		public CreditsTransactionsRuleGetEventConfigurationQueryResultSetModelGenerated()
		{
			//Id
			Id = new Int64ValueNode();
			this.AddChildNode(Id);
			
			//Event
			Event = new StringValueNode();
			this.AddChildNode(Event);
			
			//CreditType
			CreditType = new CreditPackTypeValueNode();
			this.AddChildNode(CreditType);
			
			//NrCredits
			NrCredits = new Int32ValueNode();
			this.AddChildNode(NrCredits);
			
			//TransactionType
			TransactionType = new CreditsTransactionsRuleTransactionTypeValueNode();
			this.AddChildNode(TransactionType);
			
			//NoCharge
			NoCharge = new BooleanValueNode();
			this.AddChildNode(NoCharge);

			// The validator is attached after all six children are registered, so when it runs
			// every field it might inspect already exists.
			this.Validator = new CreditsTransactionsRuleGetEventConfigurationQueryResultSetModelValidator();
			
		}
		#endregion
		#endregion
		#region Other Methods
		
		public override bool IsDirty
		{
			get
			{
				// The || chain stops at the first true result, so a change in base state skips the
				// child checks; with six unchanged children and a clean base it returns false.
				return base.IsDirty 
				    || this._id.IsDirty
				    || this._event.IsDirty
				    || this._creditType.IsDirty
				    || this._nrCredits.IsDirty
				    || this._transactionType.IsDirty
				    || this._noCharge.IsDirty
				    ;
			}
		}
		#endregion

	}

	/// <summary>
	/// Custom Validator for CreditsTransactionsRuleGetEventConfigurationQueryResultSetModel
	/// </summary>
	[Serializable()]
	public abstract class CreditsTransactionsRuleGetEventConfigurationQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<CreditsTransactionsRuleGetEventConfigurationQueryResultSetModel>
	{
		protected override bool OnValidate(CreditsTransactionsRuleGetEventConfigurationQueryResultSetModel node)
		{
			// No rule is checked, so OnValidate returns true for any node, including one whose
			// children are all unset.
			bool isValid = true;
			return isValid;
		}

	}
	
	/// <summary>
	/// Custom ValueNode for CreditsTransactionsRuleGetEventConfigurationQueryResultSetModel
	/// </summary>
	[Serializable()]
	public abstract class CreditsTransactionsRuleGetEventConfigurationQueryResultSetModelValueNodeGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<CreditsTransactionsRuleGetEventConfigurationQueryResultSetModel>
	{
		/// <summary>
		/// The parameterless form leaves the held model to the base constructor, while the next
		/// overload passes an existing model through unchanged.
		/// </summary>
		public CreditsTransactionsRuleGetEventConfigurationQueryResultSetModelValueNodeGenerated() : base() {}
		
		public CreditsTransactionsRuleGetEventConfigurationQueryResultSetModelValueNodeGenerated(CreditsTransactionsRuleGetEventConfigurationQueryResultSetModel value) : base(value) {}
	}
	
	/// <summary>
	/// Custom collection for CreditsTransactionsRuleGetEventConfigurationQueryResultSetModel
	/// </summary>
	[Serializable()]
	public abstract class CreditsTransactionsRuleGetEventConfigurationQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CreditsTransactionsRuleGetEventConfigurationQueryResultSetModel>
	{
	}

	/// <summary>
	/// Custom collection of type <b>CreditsTransactionsRuleGetEventConfigurationQueryResultSetModelValueNode</b>
	/// </summary>
	[Serializable()]
	public abstract class CreditsTransactionsRuleGetEventConfigurationQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<CreditsTransactionsRuleGetEventConfigurationQueryResultSetModelValueNode, CreditsTransactionsRuleGetEventConfigurationQueryResultSetModel>
	{
	}
}
