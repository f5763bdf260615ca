namespace AlneDex.Mvc.Community.Credits.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using BTMModelValueNode = AlneDex.Mvc.Community.Common.Models.BTMModelValueNode;

	/// <summary>
	/// Generated model CreditsTransactionsRuleDisplayModel which will serve as base for the CreditsTransactionsRuleDisplayModel class
	/// </summary>
	[Serializable()]
	public abstract class CreditsTransactionsRuleDisplayModelGenerated : MVCInstanceModelBase
	{
		#region Fields
		/// <summary>
		/// Null until the first read of InitAction or until the constructor passes a value; a null
		/// here means the getter still has to supply its default.
		/// </summary>
		private System.Nullable<CreditsTransactionsRuleDisplayInitActionEnum> _initAction;
		private CreditsTransactionsRuleModelValueNode _creditsTransactionsRuleToDisplay;
		private BTMModelValueNode _bTM;
		#endregion
				
		/// <summary>
		/// Gets or sets the value of InitAction adhering to naming conventions for enumeration types
		/// </summary>
		public CreditsTransactionsRuleDisplayInitActionEnum InitAction
		{
			get
			{
				// A null action is replaced by Index on first read and stored, so later reads
				// return the same value even if the default changes.
				if (!_initAction.HasValue)
				{
					_initAction = CreditsTransactionsRuleDisplayInitActionEnum.Index;
				}
				return _initAction.Value;
			}
			set { _initAction = value; }
		}
		
		/// <summary>
		/// Gets or sets the value of CurrentPerspective adhering to naming conventions for enumeration types
		/// </summary>
		public CreditsTransactionsRuleDisplayPerspectiveEnum CurrentPerspective 
		{ 
			get 
			{ 
				// Unlike InitAction, a missing perspective is not stored; Default is returned on
				// every read and the field stays null.
				return (!_enumCurrentPerspective.HasValue) ? CreditsTransactionsRuleDisplayPerspectiveEnum.Default : _enumCurrentPerspective.Value; 
			}
			set { _enumCurrentPerspective = value;} 
		}
		#region Properties
    		
		/// <summary>
		/// Gets the CreditsTransactionsRuleToDisplay which represents the root CreditsTransactionsRule business model
		/// </summary>
		public virtual CreditsTransactionsRuleModelValueNode CreditsTransactionsRuleToDisplay
		{
			get{ return _creditsTransactionsRuleToDisplay; }
			protected set { _creditsTransactionsRuleToDisplay = value; }
		}
		
		/// <summary>
		/// Gets the BTM which represents BTM business model
		/// </summary>
		public virtual BTMModelValueNode BTM
		{
			get{ return _bTM; }
			protected set { _bTM = value; }
		}
		#endregion
		
		#region Initialization Methods
		#region Constructors
		
		
		private System.Nullable<CreditsTransactionsRuleDisplayPerspectiveEnum> _enumCurrentPerspective = null;
		/// <summary>
		/// Both arguments may be null, meaning the InitAction and CurrentPerspective getters fall
		/// back to Index and Default.
		/// </summary>
		public CreditsTransactionsRuleDisplayModelGenerated(
			CreditsTransactionsRuleDisplayInitActionEnum? initAction, CreditsTransactionsRuleDisplayPerspectiveEnum? initPerspective)
		{
			this._initAction = initAction;
			this._enumCurrentPerspective = initPerspective;
			
			// The node name is fixed to the concrete model name, not the generated base name, so
			// code that looks nodes up by name sees the final class.
			this.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier() { Name = "CreditsTransactionsRuleDisplayModel", Owner = this };
			
			// Child nodes are created and attached here, before the validator is set, so IsDirty
			// can read both fields without a null check.
			CreditsTransactionsRuleToDisplay = new CreditsTransactionsRuleModelValueNode();
			this.AddChildNode(CreditsTransactionsRuleToDisplay);
			
			BTM = new BTMModelValueNode();
			this.AddChildNode(BTM);

			this.Validator = new CreditsTransactionsRuleDisplayModelValidator();
			
		}
		#endregion
		#endregion
		#region Other Methods
		
		/// <summary>
		/// Dirty if this node or either child node is dirty; a child replaced through the protected
		/// setter is read here but was not necessarily attached with AddChildNode.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty 
				    || this._creditsTransactionsRuleToDisplay.IsDirty
				    || this._bTM.IsDirty
				    ;
			}
		}
		#endregion

	}

	/// <summary>
	/// Custom Validator for CreditsTransactionsRuleDisplayModel
	/// </summary>
	[Serializable()]
	public abstract class CreditsTransactionsRuleDisplayModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<CreditsTransactionsRuleDisplayModel>
	{
		/// <summary>
		/// Always returns true, so validation of this model never fails through this method.
		/// </summary>
		protected override bool OnValidate(CreditsTransactionsRuleDisplayModel node)
		{
			bool isValid = true;
			return isValid;
		}

	}
	
	/// <summary>
	/// Custom ValueNode for CreditsTransactionsRuleDisplayModel
	/// </summary>
	[Serializable()]
	public abstract class CreditsTransactionsRuleDisplayModelValueNodeGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<CreditsTransactionsRuleDisplayModel>
	{
		public CreditsTransactionsRuleDisplayModelValueNodeGenerated() : base() {}
		
		public CreditsTransactionsRuleDisplayModelValueNodeGenerated(CreditsTransactionsRuleDisplayModel value) : base(value) {}
	}
	
	/// <summary>
	/// Custom collection for CreditsTransactionsRuleDisplayModel
	/// </summary>
	[Serializable()]
	public abstract class CreditsTransactionsRuleDisplayModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CreditsTransactionsRuleDisplayModel>
	{
	}

	/// <summary>
	/// Custom collection of type <b>CreditsTransactionsRuleDisplayModelValueNode</b>
	/// </summary>
	[Serializable()]
	public abstract class CreditsTransactionsRuleDisplayModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<CreditsTransactionsRuleDisplayModelValueNode, CreditsTransactionsRuleDisplayModel>
	{
	}
}
