/*
 * Generated base for the credits transaction rule search parameters: a tree model whose child
 * value nodes hold text terms, enum choices, 32-bit counts, dates, a flag, two 64-bit indexes and
 * a sort order. The constructor creates each node, registers it as a child and then sets the
 * validator. IsDirty then reports a change if the base or any of these nodes is dirty. The
 * validator base accepts every model. The last three abstract classes bind the model to
 * value-node, collection and value-node-collection bases.
 */
using AlneDex.Mvc.Community.Credits.Models;
// AUTO GENERATED - DO NOT MODIFY.
using AlneDex.Mvc.Community.Credits.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.UIClickThroughMappings;
using MetaModels = Fenlalio.CommonLibrary.MetaModels;
using Mapping = Fenlalio.CommonLibrary.MvcLib.TreeModel.UIClickThroughMappings;

using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Credits.Models.Generated
{
    [System.Serializable]
    public abstract class CreditsTransactionsRuleSearchQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {

        #region "Properties"
				
		/// <summary>
		/// Each property follows this pattern: a backing field plus a protected setter that only
		/// swaps the field. The setter never calls AddChildNode, which the constructor calls after
		/// each assignment.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _allWords2Search;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AllWords2Search
		{
			get
			{
				return _allWords2Search;
			}
			protected set
			{
				_allWords2Search = value;
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _exactPhrase2Search;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ExactPhrase2Search
		{
			get
			{
				return _exactPhrase2Search;
			}
			protected set
			{
				_exactPhrase2Search = value;
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _oneOrMoreWords2Search;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OneOrMoreWords2Search
		{
			get
			{
				return _oneOrMoreWords2Search;
			}
			protected set
			{
				_oneOrMoreWords2Search = value;
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _wordsToExclude2Search;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode WordsToExclude2Search
		{
			get
			{
				return _wordsToExclude2Search;
			}
			protected set
			{
				_wordsToExclude2Search = value;
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _creditTransactionRuleEvent;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CreditTransactionRuleEvent
		{
			get
			{
				return _creditTransactionRuleEvent;
			}
			protected set
			{
				_creditTransactionRuleEvent = value;
			}
		}
		/// <summary>
		/// This enum node type, like State and TransactionType below, comes from the shared common
		/// models and not from this namespace.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.CreditPackTypeValueNode _creditsType;
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.CreditPackTypeValueNode CreditsType
		{
			get
			{
				return _creditsType;
			}
			protected set
			{
				_creditsType = value;
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _nrCreditsLower;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode NrCreditsLower
		{
			get
			{
				return _nrCreditsLower;
			}
			protected set
			{
				_nrCreditsLower = value;
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _nrCreditsUpper;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode NrCreditsUpper
		{
			get
			{
				return _nrCreditsUpper;
			}
			protected set
			{
				_nrCreditsUpper = value;
			}
		}
		/// <summary>
		/// This node and LastModifiedTo are separate DateTime nodes. Nothing in this class checks
		/// that one comes before the other.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _lastModifiedFrom;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode LastModifiedFrom
		{
			get
			{
				return _lastModifiedFrom;
			}
			protected set
			{
				_lastModifiedFrom = value;
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _lastModifiedTo;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode LastModifiedTo
		{
			get
			{
				return _lastModifiedTo;
			}
			protected set
			{
				_lastModifiedTo = value;
			}
		}
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _state;
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode State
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
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.CreditsTransactionsRuleTransactionTypeValueNode _transactionType;
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.CreditsTransactionsRuleTransactionTypeValueNode TransactionType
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
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _noCharge;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode NoCharge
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
		/// <summary>
		/// StartIdx and EndIdx use 64-bit nodes, while NrCreditsLower and NrCreditsUpper use 32-bit
		/// nodes.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _startIdx;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode StartIdx
		{
			get
			{
				return _startIdx;
			}
			protected set
			{
				_startIdx = value;
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _endIdx;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode EndIdx
		{
			get
			{
				return _endIdx;
			}
			protected set
			{
				_endIdx = value;
			}
		}
		/// <summary>
		/// Uses the order-parameter node from this namespace, so it supports == and != against an
		/// enum name string.
		/// </summary>
		private CreditsTransactionsRuleSearchOrderParamValueNode _orderParam;
		public virtual CreditsTransactionsRuleSearchOrderParamValueNode OrderParam
		{
			get
			{
				return _orderParam;
			}
			protected set
			{
				_orderParam = value;
			}
		}
						#endregion

		#region "IsDirty"
		/// <summary>
		/// Reads each backing field directly and stops at the first dirty node. It relies on the
		/// constructor having assigned every field, so a subclass that sets one to null through its
		/// setter makes this throw.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty
							|| _allWords2Search.IsDirty
					|| _exactPhrase2Search.IsDirty
					|| _oneOrMoreWords2Search.IsDirty
					|| _wordsToExclude2Search.IsDirty
					|| _creditTransactionRuleEvent.IsDirty
					|| _creditsType.IsDirty
					|| _nrCreditsLower.IsDirty
					|| _nrCreditsUpper.IsDirty
					|| _lastModifiedFrom.IsDirty
					|| _lastModifiedTo.IsDirty
					|| _state.IsDirty
					|| _transactionType.IsDirty
					|| _noCharge.IsDirty
					|| _startIdx.IsDirty
					|| _endIdx.IsDirty
					|| _orderParam.IsDirty
				;
			}
		}
		#endregion
		#region "Constructor"
		/// <summary>
		/// Each node is assigned before it is passed to AddChildNode, because the call reads the
		/// property. Adding a property means adding both the assignment and the registration here,
		/// plus its term in IsDirty.
		/// </summary>
		public CreditsTransactionsRuleSearchQueryParametersModelGenerated() : base()
		{
			// initialize allWords2Search
			 AllWords2Search = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(AllWords2Search);
			// initialize exactPhrase2Search
			 ExactPhrase2Search = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(ExactPhrase2Search);
			// initialize oneOrMoreWords2Search
			 OneOrMoreWords2Search = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(OneOrMoreWords2Search);
			// initialize wordsToExclude2Search
			 WordsToExclude2Search = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(WordsToExclude2Search);
			// initialize creditTransactionRuleEvent
			 CreditTransactionRuleEvent = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(CreditTransactionRuleEvent);
			// initialize creditsType
			 CreditsType = new Fenlalio.CommonLibrary.MvcBase.Common.Models.CreditPackTypeValueNode();
			this.AddChildNode(CreditsType);
			// initialize nrCreditsLower
			 NrCreditsLower = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(NrCreditsLower);
			// initialize nrCreditsUpper
			 NrCreditsUpper = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(NrCreditsUpper);
			// initialize lastModifiedFrom
			 LastModifiedFrom = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
			this.AddChildNode(LastModifiedFrom);
			// initialize lastModifiedTo
			 LastModifiedTo = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
			this.AddChildNode(LastModifiedTo);
			// initialize state
			 State = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
			this.AddChildNode(State);
			// initialize transactionType
			 TransactionType = new Fenlalio.CommonLibrary.MvcBase.Common.Models.CreditsTransactionsRuleTransactionTypeValueNode();
			this.AddChildNode(TransactionType);
			// initialize noCharge
			 NoCharge = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(NoCharge);
			// initialize startIdx
			 StartIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(StartIdx);
			// initialize endIdx
			 EndIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(EndIdx);
			// initialize orderParam
			 OrderParam = new CreditsTransactionsRuleSearchOrderParamValueNode();
			this.AddChildNode(OrderParam);
			// Set after all child nodes exist. It assigns the concrete validator type, whose
			// generated OnValidate accepts every model.
			Validator = new CreditsTransactionsRuleSearchQueryParametersModelValidator();
		}
		#endregion
    }
    [System.Serializable]
    public abstract class CreditsTransactionsRuleSearchQueryParametersModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<CreditsTransactionsRuleSearchQueryParametersModel>
    {
        /// <summary>
        /// Starts at true and adds no checks, so validating a parameters model never fails because
        /// of this method.
        /// </summary>
        protected override bool OnValidate(CreditsTransactionsRuleSearchQueryParametersModel node)
        {
            bool result = true;
            return result;
        }
    }
    /// <summary>
    /// Lets a whole parameters model be held as the value of a node. The value constructor hands
    /// the instance to the base.
    /// </summary>
    [System.Serializable]
    public abstract class CreditsTransactionsRuleSearchQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<CreditsTransactionsRuleSearchQueryParametersModel>
    {
		public CreditsTransactionsRuleSearchQueryParametersModelValueNodeGenerated() : base() { }
		public CreditsTransactionsRuleSearchQueryParametersModelValueNodeGenerated(CreditsTransactionsRuleSearchQueryParametersModel value) : base(value) { }
    }
    /// <summary>
    /// Collection of parameters models built on NodeBase over the model type.
    /// </summary>
    [System.Serializable]
    public abstract class CreditsTransactionsRuleSearchQueryParametersModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CreditsTransactionsRuleSearchQueryParametersModel> { }
    /// <summary>
    /// Collection of parameters value nodes, typed by both the node class and the model it wraps.
    /// </summary>
    [System.Serializable]
    public abstract class CreditsTransactionsRuleSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<CreditsTransactionsRuleSearchQueryParametersModelValueNode,CreditsTransactionsRuleSearchQueryParametersModel> { }
} // namespace AlneDex.Mvc.Community.Credits.Models.Generated
