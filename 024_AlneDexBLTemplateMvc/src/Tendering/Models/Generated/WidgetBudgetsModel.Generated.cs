/*
 * Defines an abstract budgets model node. On construction it creates seven child nodes: three
 * budget result-set collections, a create-action flag, a contract-notice reference, a dossier node
 * and a string collection. It stores each in a backing field and registers it with AddChildNode
 * before attaching a WidgetBudgetsModelValidator. InitAction falls back to Index and stores it on
 * first read, while CurrentPerspective returns Default without storing it. IsDirty reports a
 * change when the base or any of the seven children is dirty.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated 
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	
	
	//Imports User - Model - Section Start 
	using System.ServiceModel;
	//Imports User - Model - Section End 

	[Serializable]	
	public  abstract class WidgetBudgetsModelGenerated : MVCInstanceModelBase
	{
		#region Fields

		/// <summary>
		/// Stays null when the constructor receives null; the first InitAction read then stores
		/// Index here.
		/// </summary>
		private WidgetBudgetsInitActionEnum? _initAction;
		
		

		
		private AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetSearchQueryResultSetModelValueNodeCollectionValueNode _budgetList;
		
		private AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetSearchQueryResultSetModelValueNodeCollectionValueNode _budgetListGrid;
		
		private BooleanValueNode _isCreateActionAvailable;
		
		private AlneDex.Mvc.Marketplace.References.Models.ContractNoticeRefModelValueNode _currentContractNotice;
		
		private AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierModelValueNode _currentDossier;
		
		private StringValueNodeCollection _selectedIds;
		
		private AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetSearchQueryResultSetModelValueNodeCollectionValueNode _budgetListDelete;

		#endregion 
		
		#region Properties

		public WidgetBudgetsInitActionEnum InitAction
		{
		    get 
		    {
		    if(!_initAction.HasValue)
		    {
		        _initAction = WidgetBudgetsInitActionEnum.Index;
		    }
		    return _initAction.Value; 
		    }
		    set { _initAction = value; }
		}
		

		/// <summary>
		/// Only the constructor or the setter gives this a value; reads while it is null return
		/// Default each time.
		/// </summary>
		private WidgetBudgetsPerspectiveEnum? _enumCurrentPerspective;

		public WidgetBudgetsPerspectiveEnum CurrentPerspective
		{
		    get 
		    {
		    	if(!_enumCurrentPerspective.HasValue)
		        {
		            return WidgetBudgetsPerspectiveEnum.Default;
		        }
		        return _enumCurrentPerspective.Value; 
		    }
		    set { _enumCurrentPerspective = value; }
		}
		
		
		/// <summary>
		/// BudgetList, BudgetListGrid and BudgetListDelete are the same collection type but
		/// separate instances. Each is registered as its own child and checked on its own in
		/// IsDirty.
		/// </summary>
		public virtual AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetSearchQueryResultSetModelValueNodeCollectionValueNode BudgetList
		{
			get 
			{
				return _budgetList;
			}
			
			protected set
			{			
				_budgetList = value;
			}	
		}
		
		public virtual AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetSearchQueryResultSetModelValueNodeCollectionValueNode BudgetListGrid
		{
			get 
			{
				return _budgetListGrid;
			}
			
			protected set
			{			
				_budgetListGrid = value;
			}	
		}
		
		public virtual BooleanValueNode IsCreateActionAvailable
		{
			get 
			{
				return _isCreateActionAvailable;
			}
			
			protected set
			{			
				_isCreateActionAvailable = value;
			}	
		}
		
		public virtual AlneDex.Mvc.Marketplace.References.Models.ContractNoticeRefModelValueNode CurrentContractNotice
		{
			get 
			{
				return _currentContractNotice;
			}
			
			protected set
			{			
				_currentContractNotice = value;
			}	
		}
		
		public virtual AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierModelValueNode CurrentDossier
		{
			get 
			{
				return _currentDossier;
			}
			
			protected set
			{			
				_currentDossier = value;
			}	
		}
		
		public virtual StringValueNodeCollection SelectedIds
		{
			get 
			{
				return _selectedIds;
			}
			
			protected set
			{			
				_selectedIds = value;
			}	
		}
		
		public virtual AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetSearchQueryResultSetModelValueNodeCollectionValueNode BudgetListDelete
		{
			get 
			{
				return _budgetListDelete;
			}
			
			protected set
			{			
				_budgetListDelete = value;
			}	
		}


		/// <summary>
		/// Gets an indication whether this node has changed since it was created/persisted.
		/// </summary>
		public override bool IsDirty
		{
			get 
			{
				// Reads the fields directly and stops at the first dirty flag. All seven must be
				// non-null, as the constructor makes them. A child added in the constructor must
				// also join this expression to affect the result.
				return base.IsDirty || _budgetList.IsDirty || _budgetListGrid.IsDirty || _isCreateActionAvailable.IsDirty || _currentContractNotice.IsDirty || _currentDossier.IsDirty || _selectedIds.IsDirty || _budgetListDelete.IsDirty;

			}
		}
		
		#endregion

		#region Constructors 
	
	    /// <summary>
	    /// Arguments are kept as nullable values. For example, passing null for initPerspective
	    /// leaves CurrentPerspective unset, so it reads Default until assigned.
	    /// </summary>
	    public WidgetBudgetsModelGenerated(WidgetBudgetsInitActionEnum? initAction, WidgetBudgetsPerspectiveEnum? initPerspective)
        {
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            
            this.NodeId = new NodeIdentifier
            {
                Name = "WidgetBudgetsModel", 
                Owner = this
            };
			
			//Fields and properties initialization
			
			this.BudgetList = new AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetSearchQueryResultSetModelValueNodeCollectionValueNode(); 
			// Assign then register. AddChildNode reads the property back, so the virtual getter
			// decides which node is attached.
			this.AddChildNode(this.BudgetList);
			this.BudgetListGrid = new AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetSearchQueryResultSetModelValueNodeCollectionValueNode(); 
			this.AddChildNode(this.BudgetListGrid);
			this.IsCreateActionAvailable = new BooleanValueNode(); 
			this.AddChildNode(this.IsCreateActionAvailable);
			this.CurrentContractNotice = new AlneDex.Mvc.Marketplace.References.Models.ContractNoticeRefModelValueNode(); 
			this.AddChildNode(this.CurrentContractNotice);
			this.CurrentDossier = new AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierModelValueNode(); 
			this.AddChildNode(this.CurrentDossier);
			this.SelectedIds = new StringValueNodeCollection(); 
			this.AddChildNode(this.SelectedIds);
			this.BudgetListDelete = new AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetSearchQueryResultSetModelValueNodeCollectionValueNode(); 
			this.AddChildNode(this.BudgetListDelete);
			// Assigned only after all seven children are registered.
			this.Validator = new WidgetBudgetsModelValidator();
        }
	
		#endregion
	}
	
    /// <summary>
    /// OnValidate, as written, returns true for every WidgetBudgetsModel.
    /// </summary>
    [Serializable]	
    public abstract class WidgetBudgetsModelValidatorGenerated : NodeValidator<WidgetBudgetsModel>
    {
        protected override bool OnValidate(WidgetBudgetsModel node) 
        {
            bool isValid = true;


            return isValid;
        }

    }
    /// <summary>
    /// Wrapper node holding a single WidgetBudgetsModel. Both constructors defer to the base, one
    /// with no value and one with the given model.
    /// </summary>
    [Serializable]
    public abstract class WidgetBudgetsModelValueNodeGenerated : MVCModelValueNodeBase<WidgetBudgetsModel>
    {
        public WidgetBudgetsModelValueNodeGenerated()
            : base()
        { }

        public WidgetBudgetsModelValueNodeGenerated(WidgetBudgetsModel value)
            : base(value)
        {
        }

    }
}
