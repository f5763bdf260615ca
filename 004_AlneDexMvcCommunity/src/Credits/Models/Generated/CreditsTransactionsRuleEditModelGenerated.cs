namespace AlneDex.Mvc.Community.Credits.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using BTMGetBillableBTMsQueryResultSetModelValueNodeCollectionValueNode = AlneDex.Mvc.Community.Common.Models.BTMGetBillableBTMsQueryResultSetModelValueNodeCollectionValueNode;
	using BTMModelValueNode = AlneDex.Mvc.Community.Common.Models.BTMModelValueNode;
	using StringValueNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode;
	using CreditPackTypeValueNodeCollection = Fenlalio.CommonLibrary.MvcBase.Common.Models.CreditPackTypeValueNodeCollection;
	using CreditsTransactionsRuleTransactionTypeValueNodeCollection = Fenlalio.CommonLibrary.MvcBase.Common.Models.CreditsTransactionsRuleTransactionTypeValueNodeCollection;
	using Int32ValueNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode;

	/// <summary>
	/// Generated model CreditsTransactionsRuleEditModel which will serve as base for the CreditsTransactionsRuleEditModel class
	/// </summary>
	[Serializable()]
	public abstract class CreditsTransactionsRuleEditModelGenerated : MVCInstanceModelBase
	{
		#region Fields
		/// <summary>
		/// Null until the first read of InitAction or until the constructor passes a value.
		/// </summary>
		private System.Nullable<CreditsTransactionsRuleEditInitActionEnum> _initAction;
		private CreditsTransactionsRuleModelValueNode _creditsTransactionsRuleToEdit;
		private BTMGetBillableBTMsQueryResultSetModelValueNodeCollectionValueNode _bTM;
		private BTMModelValueNode _bTMs;
		private StringValueNode _eventToSearch;
		private CreditPackTypeValueNodeCollection _creditPackTypes;
		private CreditsTransactionsRuleTransactionTypeValueNodeCollection _creditsTransactionsRuleTransactionTypes;
		private Int32ValueNode _pageNumber;
		private Int32ValueNode _startIndex;
		private Int32ValueNode _endIndex;
		#endregion
				
		/// <summary>
		/// Gets or sets the value of InitAction adhering to naming conventions for enumeration types
		/// </summary>
		public CreditsTransactionsRuleEditInitActionEnum InitAction
		{
			get
			{
				// A null action becomes Create on first read and is stored, so later reads return
				// the same value.
				if (!_initAction.HasValue)
				{
					_initAction = CreditsTransactionsRuleEditInitActionEnum.Create;
				}
				return _initAction.Value;
			}
			set { _initAction = value; }
		}
		
		/// <summary>
		/// Gets or sets the value of CurrentPerspective adhering to naming conventions for enumeration types
		/// </summary>
		public CreditsTransactionsRuleEditPerspectiveEnum CurrentPerspective 
		{ 
			get 
			{ 
				// A missing perspective is not stored; Default is returned on every read and the
				// field stays null.
				return (!_enumCurrentPerspective.HasValue) ? CreditsTransactionsRuleEditPerspectiveEnum.Default : _enumCurrentPerspective.Value; 
			}
			set { _enumCurrentPerspective = value;} 
		}
		#region Properties
    		
		/// <summary>
		/// Gets the CreditsTransactionsRuleToEdit which represents the root CreditsTransactionsRule business model
		/// </summary>
		public virtual CreditsTransactionsRuleModelValueNode CreditsTransactionsRuleToEdit
		{
			get{ return _creditsTransactionsRuleToEdit; }
			protected set { _creditsTransactionsRuleToEdit = value; }
		}
		
		/// <summary>
		/// Gets the BTM which represents BTMGetBillableBTMsQueryResultSet business model
		/// </summary>
		public virtual BTMGetBillableBTMsQueryResultSetModelValueNodeCollectionValueNode BTM
		{
			get{ return _bTM; }
			protected set { _bTM = value; }
		}
		
		/// <summary>
		/// Gets the BTMs which represents BTM business model
		/// </summary>
		public virtual BTMModelValueNode BTMs
		{
			get{ return _bTMs; }
			protected set { _bTMs = value; }
		}
		
		/// <summary>
		/// Gets the EventToSearch which represents a String value type
		/// </summary>
		public virtual StringValueNode EventToSearch
		{
			get{ return _eventToSearch; }
			protected set { _eventToSearch = value; }
		}
		
		/// <summary>
		/// Gets the CreditPackTypes which represents CreditPackType business model
		/// </summary>
		public virtual CreditPackTypeValueNodeCollection CreditPackTypes
		{
			get{ return _creditPackTypes; }
			protected set { _creditPackTypes = value; }
		}
		
		/// <summary>
		/// Gets the CreditsTransactionsRuleTransactionTypes which represents CreditsTransactionsRuleTransactionType business model
		/// </summary>
		public virtual CreditsTransactionsRuleTransactionTypeValueNodeCollection CreditsTransactionsRuleTransactionTypes
		{
			get{ return _creditsTransactionsRuleTransactionTypes; }
			protected set { _creditsTransactionsRuleTransactionTypes = value; }
		}
		
		/// <summary>
		/// Gets the PageNumber which represents a Int32 value type
		/// </summary>
		public virtual Int32ValueNode PageNumber
		{
			get{ return _pageNumber; }
			protected set { _pageNumber = value; }
		}
		
		/// <summary>
		/// Gets the StartIndex which represents a Int32 value type
		/// </summary>
		public virtual Int32ValueNode StartIndex
		{
			get{ return _startIndex; }
			protected set { _startIndex = value; }
		}
		
		/// <summary>
		/// Gets the EndIndex which represents a Int32 value type
		/// </summary>
		public virtual Int32ValueNode EndIndex
		{
			get{ return _endIndex; }
			protected set { _endIndex = value; }
		}
		#endregion
		
		#region Initialization Methods
		#region Constructors
		
		
		private System.Nullable<CreditsTransactionsRuleEditPerspectiveEnum> _enumCurrentPerspective = null;
		/// <summary>
		/// Both arguments may be null, meaning the getters fall back to Create and Default.
		/// </summary>
		public CreditsTransactionsRuleEditModelGenerated(
			CreditsTransactionsRuleEditInitActionEnum? initAction, CreditsTransactionsRuleEditPerspectiveEnum? initPerspective)
		{
			this._initAction = initAction;
			this._enumCurrentPerspective = initPerspective;
			
			// The node name is fixed to the concrete model name so code that looks nodes up by
			// name sees the final class.
			this.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier() { Name = "CreditsTransactionsRuleEditModel", Owner = this };
			
			// Every child is created and attached before the validator is set; IsDirty reads all
			// ten fields without null checks, so removing one of these steps would make IsDirty
			// throw.
			CreditsTransactionsRuleToEdit = new CreditsTransactionsRuleModelValueNode();
			this.AddChildNode(CreditsTransactionsRuleToEdit);
			
			// BTM holds the billable query result collection, while BTMs holds a single BTM model;
			// the names are the reverse of their shapes.
			BTM = new BTMGetBillableBTMsQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(BTM);
			
			BTMs = new BTMModelValueNode();
			this.AddChildNode(BTMs);
			
			EventToSearch = new StringValueNode();
			this.AddChildNode(EventToSearch);
			
			CreditPackTypes = new CreditPackTypeValueNodeCollection();
			this.AddChildNode(CreditPackTypes);
			
			CreditsTransactionsRuleTransactionTypes = new CreditsTransactionsRuleTransactionTypeValueNodeCollection();
			this.AddChildNode(CreditsTransactionsRuleTransactionTypes);
			
			// PageNumber, StartIndex and EndIndex are separate nodes; nothing here keeps them
			// consistent with one another.
			PageNumber = new Int32ValueNode();
			this.AddChildNode(PageNumber);
			
			StartIndex = new Int32ValueNode();
			this.AddChildNode(StartIndex);
			
			EndIndex = new Int32ValueNode();
			this.AddChildNode(EndIndex);

			this.Validator = new CreditsTransactionsRuleEditModelValidator();
			
		}
		#endregion
		#endregion
		#region Other Methods
		
		/// <summary>
		/// Dirty if the model or any of its nine children is dirty; a change to any child,
		/// including a paging value, marks the whole model dirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty 
				    || this._creditsTransactionsRuleToEdit.IsDirty
				    || this._bTM.IsDirty
				    || this._bTMs.IsDirty
				    || this._eventToSearch.IsDirty
				    || this._creditPackTypes.IsDirty
				    || this._creditsTransactionsRuleTransactionTypes.IsDirty
				    || this._pageNumber.IsDirty
				    || this._startIndex.IsDirty
				    || this._endIndex.IsDirty
				    ;
			}
		}
		#endregion

	}

	/// <summary>
	/// Custom Validator for CreditsTransactionsRuleEditModel
	/// </summary>
	[Serializable()]
	public abstract class CreditsTransactionsRuleEditModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<CreditsTransactionsRuleEditModel>
	{
		/// <summary>
		/// Always returns true, so validation of this model never fails through this method.
		/// </summary>
		protected override bool OnValidate(CreditsTransactionsRuleEditModel node)
		{
			bool isValid = true;
			return isValid;
		}

	}
	
	/// <summary>
	/// Custom ValueNode for CreditsTransactionsRuleEditModel
	/// </summary>
	[Serializable()]
	public abstract class CreditsTransactionsRuleEditModelValueNodeGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<CreditsTransactionsRuleEditModel>
	{
		public CreditsTransactionsRuleEditModelValueNodeGenerated() : base() {}
		
		public CreditsTransactionsRuleEditModelValueNodeGenerated(CreditsTransactionsRuleEditModel value) : base(value) {}
	}
	
	/// <summary>
	/// Custom collection for CreditsTransactionsRuleEditModel
	/// </summary>
	[Serializable()]
	public abstract class CreditsTransactionsRuleEditModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CreditsTransactionsRuleEditModel>
	{
	}

	/// <summary>
	/// Custom collection of type <b>CreditsTransactionsRuleEditModelValueNode</b>
	/// </summary>
	[Serializable()]
	public abstract class CreditsTransactionsRuleEditModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<CreditsTransactionsRuleEditModelValueNode, CreditsTransactionsRuleEditModel>
	{
	}
}
