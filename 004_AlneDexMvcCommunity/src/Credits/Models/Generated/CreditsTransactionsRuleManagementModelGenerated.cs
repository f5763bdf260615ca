/*
 * Holds the state of the credits transaction rule management page as a tree of value nodes: search
 * criteria, matching results, three lookup lists, an advanced-parameters flag, four integers and a
 * sort-order string. The constructor creates each node, assigns it to its property and passes it
 * to AddChildNode in one fixed order, then installs the validator. IsDirty ORs the base flag with
 * the flag of each child. InitAction and CurrentPerspective turn a null constructor argument into
 * Index or Default. The validator base accepts every model, and the remaining bases only bind the
 * model type into the generic node classes.
 */
using System;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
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
	#region Generated class CreditsTransactionsRuleManagementModelGenerated
	/// <summary>
	/// Abstract, so instances come from the derived CreditsTransactionsRuleManagementModel, which
	/// passes both constructor arguments through.
	/// </summary>
	[global::System.Serializable]
	public abstract class CreditsTransactionsRuleManagementModelGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
	{
		// ==========================================================

		private CreditsTransactionsRuleManagementInitActionEnum? _initAction = null;

		/// <summary>
		/// The getter writes back its default. The first read of a null field stores Index, so
		/// later reads keep returning Index even though the constructor received null.
		/// </summary>
		public CreditsTransactionsRuleManagementInitActionEnum InitAction
		{
			get
			{
				if (!_initAction.HasValue)
				{
					_initAction = CreditsTransactionsRuleManagementInitActionEnum.Index;
				}

				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}
		/// <summary>
		/// Starts as null, and the constructor then overwrites it with initPerspective.
		/// </summary>
		private CreditsTransactionsRuleManagementPerspectiveEnum? _enumCurrentPerspective = new CreditsTransactionsRuleManagementPerspectiveEnum?();

		public CreditsTransactionsRuleManagementPerspectiveEnum CurrentPerspective 
		{
			get
			{
				// Unlike InitAction, a null here is mapped to Default on every read without being
				// stored, so the field stays null until a value is assigned.
				return (!_enumCurrentPerspective.HasValue) ? CreditsTransactionsRuleManagementPerspectiveEnum.Default : _enumCurrentPerspective.Value;
			}
			set
			{
				// The setter takes a non-nullable value, so any assignment, including Default,
				// leaves HasValue true from then on.
				_enumCurrentPerspective = value;
			}
		}

		// ==========================================================
		private CreditsTransactionsRuleSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResults = default(CreditsTransactionsRuleSearchQueryResultSetModelValueNodeCollectionValueNode);
		/// <summary>
		/// Every backing field in this class starts as null and is filled only by the constructor.
		/// The protected setters let this class and its subclasses replace a node, but a
		/// replacement is not the instance that was passed to AddChildNode.
		/// </summary>
		public virtual CreditsTransactionsRuleSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResults
		{
			get
			{
				return _matchingResults;
			}
			protected set
			{
				_matchingResults = value;
			}
		}

		private CreditsTransactionsRuleSearchQueryParametersModelValueNode _searchCriteria = default(CreditsTransactionsRuleSearchQueryParametersModelValueNode);
		public virtual CreditsTransactionsRuleSearchQueryParametersModelValueNode SearchCriteria
		{
			get
			{
				return _searchCriteria;
			}
			protected set
			{
				_searchCriteria = value;
			}
		}

		// ==========================================================
		private CreditPackTypeValueNodeCollection _creditPackTypes = default(CreditPackTypeValueNodeCollection);
		/// <summary>
		/// CreditPackTypes, CreditsTransactionsRuleStates and CreditTransactionsRuleTypes are
		/// collections of value nodes. This class fills none of them.
		/// </summary>
		public virtual CreditPackTypeValueNodeCollection CreditPackTypes
		{
			get
			{
				return _creditPackTypes;
			}
			protected set
			{
				_creditPackTypes = value;
			}
		}
		
		private BaseStateValueNodeCollection _creditsTransactionsRuleStates = default(BaseStateValueNodeCollection);
		public virtual BaseStateValueNodeCollection CreditsTransactionsRuleStates
		{
			get
			{
				return _creditsTransactionsRuleStates;
			}
			protected set
			{
				_creditsTransactionsRuleStates = value;
			}
		}
		
		private CreditsTransactionsRuleTransactionTypeValueNodeCollection _creditTransactionsRuleTypes = default(CreditsTransactionsRuleTransactionTypeValueNodeCollection);
		public virtual CreditsTransactionsRuleTransactionTypeValueNodeCollection CreditTransactionsRuleTypes
		{
			get
			{
				return _creditTransactionsRuleTypes;
			}
			protected set
			{
				_creditTransactionsRuleTypes = value;
			}
		}
		
		private BooleanValueNode _displayAdvancedParameters = default(BooleanValueNode);
		public virtual BooleanValueNode DisplayAdvancedParameters
		{
			get
			{
				return _displayAdvancedParameters;
			}
			protected set
			{
				_displayAdvancedParameters = value;
			}
		}
		
		private Int32ValueNode _startIndex = default(Int32ValueNode);
		/// <summary>
		/// StartIndex, EndIndex, PageNumber and CurrentPagingStyle are plain Int32 nodes. This
		/// class sets no values in them and keeps no relation between them, such as StartIndex not
		/// exceeding EndIndex.
		/// </summary>
		public virtual Int32ValueNode StartIndex
		{
			get
			{
				return _startIndex;
			}
			protected set
			{
				_startIndex = value;
			}
		}
		
		private Int32ValueNode _endIndex = default(Int32ValueNode);
		public virtual Int32ValueNode EndIndex
		{
			get
			{
				return _endIndex;
			}
			protected set
			{
				_endIndex = value;
			}
		}
		
		private Int32ValueNode _pageNumber = default(Int32ValueNode);
		public virtual Int32ValueNode PageNumber
		{
			get
			{
				return _pageNumber;
			}
			protected set
			{
				_pageNumber = value;
			}
		}
		
		private Int32ValueNode _currentPagingStyle = default(Int32ValueNode);
		public virtual Int32ValueNode CurrentPagingStyle
		{
			get
			{
				return _currentPagingStyle;
			}
			protected set
			{
				_currentPagingStyle = value;
			}
		}
		
		private StringValueNode _matchingResultsSortOrder = default(StringValueNode);
		/// <summary>
		/// The sort order is free text in a StringValueNode, and nothing here checks it against a
		/// set of allowed values.
		/// </summary>
		public virtual StringValueNode MatchingResultsSortOrder
		{
			get
			{
				return _matchingResultsSortOrder;
			}
			protected set
			{
				_matchingResultsSortOrder = value;
			}
		}
		
		// ==========================================================

		public CreditsTransactionsRuleManagementModelGenerated(CreditsTransactionsRuleManagementInitActionEnum? initAction, CreditsTransactionsRuleManagementPerspectiveEnum? initPerspective) : base()
		{
			// Null arguments are stored as null, and the property getters supply Index and Default
			// when read.
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			// The identifier names the model with a fixed string and points back to this instance
			// as its owner.
			this.NodeId = new NodeIdentifier
			{
				Name = "CreditsTransactionsRuleManagementModel",
				Owner = this
			};

			
			// Each child is created, assigned through its protected setter and then passed to
			// AddChildNode. This keeps the property and the registered child the same instance,
			// and the order of these pairs is the order in which the children are added.
			MatchingResults = new CreditsTransactionsRuleSearchQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(MatchingResults);
			
			SearchCriteria = new CreditsTransactionsRuleSearchQueryParametersModelValueNode();
			this.AddChildNode(SearchCriteria);
			
			CreditPackTypes = new CreditPackTypeValueNodeCollection();
			this.AddChildNode(CreditPackTypes);
			
			CreditsTransactionsRuleStates = new BaseStateValueNodeCollection();
			this.AddChildNode(CreditsTransactionsRuleStates);
			
			CreditTransactionsRuleTypes = new CreditsTransactionsRuleTransactionTypeValueNodeCollection();
			this.AddChildNode(CreditTransactionsRuleTypes);
			
			DisplayAdvancedParameters = new BooleanValueNode();
			this.AddChildNode(DisplayAdvancedParameters);
			
			StartIndex = new Int32ValueNode();
			this.AddChildNode(StartIndex);
			
			EndIndex = new Int32ValueNode();
			this.AddChildNode(EndIndex);
			
			PageNumber = new Int32ValueNode();
			this.AddChildNode(PageNumber);
			
			CurrentPagingStyle = new Int32ValueNode();
			this.AddChildNode(CurrentPagingStyle);
			
			MatchingResultsSortOrder = new StringValueNode();
			this.AddChildNode(MatchingResultsSortOrder);

			// The validator is assigned only after all eleven child nodes have been created and
			// added.
			this.Validator = new CreditsTransactionsRuleManagementModelValidator();


		} // constructor

		public override bool IsDirty
		{
			get
			{
				// Reads the backing fields directly, so an override of a virtual property getter
				// does not change the result. Every field must be non-null, which the constructor
				// ensures. Evaluation stops at the first true flag. Example: if only PageNumber
				// changed, base and the first eight children return false, PageNumber returns
				// true, and the last two are not read.
				return base.IsDirty  
					|| _matchingResults.IsDirty 
					|| _searchCriteria.IsDirty 
					|| _creditPackTypes.IsDirty 
					|| _creditsTransactionsRuleStates.IsDirty 
					|| _creditTransactionsRuleTypes.IsDirty 
					|| _displayAdvancedParameters.IsDirty 
					|| _startIndex.IsDirty 
					|| _endIndex.IsDirty 
					|| _pageNumber.IsDirty 
					|| _currentPagingStyle.IsDirty 
					|| _matchingResultsSortOrder.IsDirty;
			}
		}


	} // class CreditsTransactionsRuleManagementModelGenerated
	#endregion Generated class CreditsTransactionsRuleManagementModelGenerated
	// ==========================================================

	// ==========================================================
	#region Generated class CreditsTransactionsRuleManagementModelValidatorGenerated
	[global::System.Serializable]
	public abstract class CreditsTransactionsRuleManagementModelValidatorGenerated : NodeValidator<CreditsTransactionsRuleManagementModel>
	{
		/// <summary>
		/// Checks no rule and adds no message, so validating the management model itself always
		/// returns true.
		/// </summary>
		protected override bool OnValidate(CreditsTransactionsRuleManagementModel node)
		{
			bool result = true;
			return result;
		}
	} //class CreditsTransactionsRuleManagementModelValidatorGenerated
		#endregion Generated class CreditsTransactionsRuleManagementModelValidatorGenerated
	// ==========================================================

	// ==========================================================
	#region Generated class CreditsTransactionsRuleManagementModelValueNodeGenerated
	[global::System.Serializable]
	public abstract class CreditsTransactionsRuleManagementModelValueNodeGenerated : MVCModelValueNodeBase<CreditsTransactionsRuleManagementModel>
	{
		/// <summary>
		/// Binds the management model into MVCModelValueNodeBase. Both constructors pass straight
		/// through to the base.
		/// </summary>
		public CreditsTransactionsRuleManagementModelValueNodeGenerated() : base() { }
		public CreditsTransactionsRuleManagementModelValueNodeGenerated(CreditsTransactionsRuleManagementModel value) : base(value) {}
	} // class CreditsTransactionsRuleManagementModelValueNodeGenerated
	#endregion Generated class CreditsTransactionsRuleManagementModelValueNodeGenerated
	// ==========================================================

	// ==========================================================
		#region Generated class CreditsTransactionsRuleManagementModelCollectionGenerated
	[global::System.Serializable]
	public abstract class CreditsTransactionsRuleManagementModelCollectionGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CreditsTransactionsRuleManagementModel>
	{
	} // class CreditsTransactionsRuleManagementModelCollectionGenerated
		#endregion Generated class CreditsTransactionsRuleManagementModelCollectionGenerated
	// ==========================================================

	// ==========================================================
	#region Generated class CreditsTransactionsRuleManagementModelValueNodeCollectionValueNodeGenerated
	[global::System.Serializable]
	public abstract class CreditsTransactionsRuleManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CreditsTransactionsRuleManagementModelValueNode, CreditsTransactionsRuleManagementModel>
	{
	} // class CreditsTransactionsRuleManagementModelValueNodeCollectionValueNodeGenerated
	#endregion Generated class CreditsTransactionsRuleManagementModelValueNodeCollectionValueNodeGenerated
	// ==========================================================
} // namespace AlneDex.Mvc.Community.Credits.Models.Generated
