/*
 * Defines an abstract tree-node model for widget auctions. On construction it builds a fixed set
 * of child value nodes: strings, booleans, a string collection, a step, a request type and three
 * e-auction collections. Each child is stored in a backing field and registered with AddChildNode,
 * and then a WidgetAuctionModelValidator is attached. InitAction and CurrentPerspective hold
 * nullable enums from the constructor and fall back to Index and Default when unset. IsDirty
 * combines the base flag with every child's flag, so a change in any child marks the whole model
 * dirty. Companion abstract classes supply a validator, a single-value wrapper node and two
 * collection bases.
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
	public  abstract class WidgetAuctionModelGenerated : MVCInstanceModelBase
	{
		#region Fields

		/// <summary>
		/// Null until assigned or first read; the InitAction getter replaces null with Index and
		/// keeps it.
		/// </summary>
		private WidgetAuctionInitActionEnum? _initAction;
		
		

		
		private StringValueNode _procedureRequestUniqueIdentifier;
		
		private StringValueNode _opportunityDossierUniqueIdentifier;
		
		private StringValueNode _buyerDossierState;
		
		private StringValueNode _contractNoticeUniqueIdentifier;
		
		private AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode _currentStep;
		
		private StringValueNode _buyerDossierUniqueIdentifier;
		
		private BooleanValueNode _isDropDownActionsAvailable;
		
		private BooleanValueNode _isBuyer;
		
		private BooleanValueNode _isAwarded;
		
		private BooleanValueNode _isGridActionsAvailable;
		
		private AlneDex.Mvc.Marketplace.Tendering.Models.RequestTypeValueNode _requestType;
		
		private AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestTemplateModelValueNodeCollectionValueNode _eAuctionsForModalDialog;
		
		private AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestTemplateModelValueNodeCollectionValueNode _eAuctions;
		
		private AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestTemplateModelValueNodeCollectionValueNode _eAuctionsGrid;
		
		private StringValueNode _eAuctionsGridSearchCriteria;
		
		private BooleanValueNode _isOnPrintMode;
		
		private StringValueNodeCollection _selectedIds;
		
		private BooleanValueNode _userHasCreatePermission;
		
		private StringValueNode _copyEAuctionGridSortOrder;
		
		private StringValueNode _deleteEAuctionsGridSortOrder;

		#endregion 
		
		#region Properties

		/// <summary>
		/// Reading with nothing stored writes Index into the field, so after the first read the
		/// value counts as set. For example, a model built with initAction null returns Index on
		/// every read and holds it from then on.
		/// </summary>
		public WidgetAuctionInitActionEnum InitAction
		{
		    get 
		    {
		    if(!_initAction.HasValue)
		    {
		        _initAction = WidgetAuctionInitActionEnum.Index;
		    }
		    return _initAction.Value; 
		    }
		    set { _initAction = value; }
		}
		

		/// <summary>
		/// Unlike _initAction, this is never filled on read. The getter returns Default while this
		/// stays null, so the field only gets a value from the constructor or the setter.
		/// </summary>
		private WidgetAuctionPerspectiveEnum? _enumCurrentPerspective;

		public WidgetAuctionPerspectiveEnum CurrentPerspective
		{
		    get 
		    {
		    	if(!_enumCurrentPerspective.HasValue)
		        {
		            return WidgetAuctionPerspectiveEnum.Default;
		        }
		        return _enumCurrentPerspective.Value; 
		    }
		    set { _enumCurrentPerspective = value; }
		}
		
		
		/// <summary>
		/// Every node property here follows this pattern. The getter returns the backing field
		/// directly, and the protected setter lets only this class and its subclasses replace the
		/// node. In this file the setters are called only from the constructor.
		/// </summary>
		public virtual StringValueNode ProcedureRequestUniqueIdentifier
		{
			get 
			{
				return _procedureRequestUniqueIdentifier;
			}
			
			protected set
			{			
				_procedureRequestUniqueIdentifier = value;
			}	
		}
		
		public virtual StringValueNode OpportunityDossierUniqueIdentifier
		{
			get 
			{
				return _opportunityDossierUniqueIdentifier;
			}
			
			protected set
			{			
				_opportunityDossierUniqueIdentifier = value;
			}	
		}
		
		public virtual StringValueNode BuyerDossierState
		{
			get 
			{
				return _buyerDossierState;
			}
			
			protected set
			{			
				_buyerDossierState = value;
			}	
		}
		
		public virtual StringValueNode ContractNoticeUniqueIdentifier
		{
			get 
			{
				return _contractNoticeUniqueIdentifier;
			}
			
			protected set
			{			
				_contractNoticeUniqueIdentifier = value;
			}	
		}
		
		public virtual AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode CurrentStep
		{
			get 
			{
				return _currentStep;
			}
			
			protected set
			{			
				_currentStep = value;
			}	
		}
		
		public virtual StringValueNode BuyerDossierUniqueIdentifier
		{
			get 
			{
				return _buyerDossierUniqueIdentifier;
			}
			
			protected set
			{			
				_buyerDossierUniqueIdentifier = value;
			}	
		}
		
		public virtual BooleanValueNode IsDropDownActionsAvailable
		{
			get 
			{
				return _isDropDownActionsAvailable;
			}
			
			protected set
			{			
				_isDropDownActionsAvailable = value;
			}	
		}
		
		public virtual BooleanValueNode IsBuyer
		{
			get 
			{
				return _isBuyer;
			}
			
			protected set
			{			
				_isBuyer = value;
			}	
		}
		
		public virtual BooleanValueNode IsAwarded
		{
			get 
			{
				return _isAwarded;
			}
			
			protected set
			{			
				_isAwarded = value;
			}	
		}
		
		public virtual BooleanValueNode IsGridActionsAvailable
		{
			get 
			{
				return _isGridActionsAvailable;
			}
			
			protected set
			{			
				_isGridActionsAvailable = value;
			}	
		}
		
		public virtual AlneDex.Mvc.Marketplace.Tendering.Models.RequestTypeValueNode RequestType
		{
			get 
			{
				return _requestType;
			}
			
			protected set
			{			
				_requestType = value;
			}	
		}
		
		/// <summary>
		/// EAuctionsForModalDialog, EAuctions and EAuctionsGrid share one node type, but the
		/// constructor gives each its own instance and registers each as a separate child.
		/// </summary>
		public virtual AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestTemplateModelValueNodeCollectionValueNode EAuctionsForModalDialog
		{
			get 
			{
				return _eAuctionsForModalDialog;
			}
			
			protected set
			{			
				_eAuctionsForModalDialog = value;
			}	
		}
		
		public virtual AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestTemplateModelValueNodeCollectionValueNode EAuctions
		{
			get 
			{
				return _eAuctions;
			}
			
			protected set
			{			
				_eAuctions = value;
			}	
		}
		
		public virtual AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestTemplateModelValueNodeCollectionValueNode EAuctionsGrid
		{
			get 
			{
				return _eAuctionsGrid;
			}
			
			protected set
			{			
				_eAuctionsGrid = value;
			}	
		}
		
		public virtual StringValueNode EAuctionsGridSearchCriteria
		{
			get 
			{
				return _eAuctionsGridSearchCriteria;
			}
			
			protected set
			{			
				_eAuctionsGridSearchCriteria = value;
			}	
		}
		
		public virtual BooleanValueNode IsOnPrintMode
		{
			get 
			{
				return _isOnPrintMode;
			}
			
			protected set
			{			
				_isOnPrintMode = value;
			}	
		}
		
		/// <summary>
		/// A collection node, yet registered and dirty-checked like the single-value children.
		/// </summary>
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
		
		public virtual BooleanValueNode UserHasCreatePermission
		{
			get 
			{
				return _userHasCreatePermission;
			}
			
			protected set
			{			
				_userHasCreatePermission = value;
			}	
		}
		
		public virtual StringValueNode CopyEAuctionGridSortOrder
		{
			get 
			{
				return _copyEAuctionGridSortOrder;
			}
			
			protected set
			{			
				_copyEAuctionGridSortOrder = value;
			}	
		}
		
		public virtual StringValueNode DeleteEAuctionsGridSortOrder
		{
			get 
			{
				return _deleteEAuctionsGridSortOrder;
			}
			
			protected set
			{			
				_deleteEAuctionsGridSortOrder = value;
			}	
		}


		/// <summary>
		/// Gets an indication whether this node has changed since it was created/persisted.
		/// </summary>
		public override bool IsDirty
		{
			get 
			{
				// Short-circuits at the first dirty flag, checking the base first. It reads the
				// backing fields, not the virtual properties, so a subclass override that returns
				// a different node is not checked here. Every field must be non-null, which holds
				// once the constructor has run. A child added in the constructor must also be
				// added to this chain to affect the result.
				return base.IsDirty || _procedureRequestUniqueIdentifier.IsDirty || _opportunityDossierUniqueIdentifier.IsDirty || _buyerDossierState.IsDirty || _contractNoticeUniqueIdentifier.IsDirty || _currentStep.IsDirty || _buyerDossierUniqueIdentifier.IsDirty || _isDropDownActionsAvailable.IsDirty || _isBuyer.IsDirty || _isAwarded.IsDirty || _isGridActionsAvailable.IsDirty || _requestType.IsDirty || _eAuctionsForModalDialog.IsDirty || _eAuctions.IsDirty || _eAuctionsGrid.IsDirty || _eAuctionsGridSearchCriteria.IsDirty || _isOnPrintMode.IsDirty || _selectedIds.IsDirty || _userHasCreatePermission.IsDirty || _copyEAuctionGridSortOrder.IsDirty || _deleteEAuctionsGridSortOrder.IsDirty;

			}
		}
		
		#endregion

		#region Constructors 
	
	    /// <summary>
	    /// Null arguments are stored as given so the property getters supply defaults later. For
	    /// example, passing null for initAction makes InitAction read Index.
	    /// </summary>
	    public WidgetAuctionModelGenerated(WidgetAuctionInitActionEnum? initAction, WidgetAuctionPerspectiveEnum? initPerspective)
        {
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            
            // The node identity names the model and sets Owner to this instance before any child
            // is attached.
            this.NodeId = new NodeIdentifier
            {
                Name = "WidgetAuctionModel", 
                Owner = this
            };
			
			//Fields and properties initialization
			
			this.ProcedureRequestUniqueIdentifier = new StringValueNode(); 
			// Each child is assigned first and then registered through the property, so
			// AddChildNode receives whatever the getter returns. Because the properties are
			// virtual, a subclass override decides what is registered here, and that override runs
			// before the subclass constructor body.
			this.AddChildNode(this.ProcedureRequestUniqueIdentifier);
			this.OpportunityDossierUniqueIdentifier = new StringValueNode(); 
			this.AddChildNode(this.OpportunityDossierUniqueIdentifier);
			this.BuyerDossierState = new StringValueNode(); 
			this.AddChildNode(this.BuyerDossierState);
			this.ContractNoticeUniqueIdentifier = new StringValueNode(); 
			this.AddChildNode(this.ContractNoticeUniqueIdentifier);
			this.CurrentStep = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode(); 
			this.AddChildNode(this.CurrentStep);
			this.BuyerDossierUniqueIdentifier = new StringValueNode(); 
			this.AddChildNode(this.BuyerDossierUniqueIdentifier);
			this.IsDropDownActionsAvailable = new BooleanValueNode(); 
			this.AddChildNode(this.IsDropDownActionsAvailable);
			this.IsBuyer = new BooleanValueNode(); 
			this.AddChildNode(this.IsBuyer);
			this.IsAwarded = new BooleanValueNode(); 
			this.AddChildNode(this.IsAwarded);
			this.IsGridActionsAvailable = new BooleanValueNode(); 
			this.AddChildNode(this.IsGridActionsAvailable);
			this.RequestType = new AlneDex.Mvc.Marketplace.Tendering.Models.RequestTypeValueNode(); 
			this.AddChildNode(this.RequestType);
			this.EAuctionsForModalDialog = new AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestTemplateModelValueNodeCollectionValueNode(); 
			this.AddChildNode(this.EAuctionsForModalDialog);
			this.EAuctions = new AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestTemplateModelValueNodeCollectionValueNode(); 
			this.AddChildNode(this.EAuctions);
			this.EAuctionsGrid = new AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestTemplateModelValueNodeCollectionValueNode(); 
			this.AddChildNode(this.EAuctionsGrid);
			this.EAuctionsGridSearchCriteria = new StringValueNode(); 
			this.AddChildNode(this.EAuctionsGridSearchCriteria);
			this.IsOnPrintMode = new BooleanValueNode(); 
			this.AddChildNode(this.IsOnPrintMode);
			this.SelectedIds = new StringValueNodeCollection(); 
			this.AddChildNode(this.SelectedIds);
			this.UserHasCreatePermission = new BooleanValueNode(); 
			this.AddChildNode(this.UserHasCreatePermission);
			this.CopyEAuctionGridSortOrder = new StringValueNode(); 
			this.AddChildNode(this.CopyEAuctionGridSortOrder);
			this.DeleteEAuctionsGridSortOrder = new StringValueNode(); 
			this.AddChildNode(this.DeleteEAuctionsGridSortOrder);
			// Set last, after all children exist. WidgetAuctionModelValidator is the concrete
			// subclass of WidgetAuctionModelValidatorGenerated below.
			this.Validator = new WidgetAuctionModelValidator();
        }
	
		#endregion
	}
	
    /// <summary>
    /// OnValidate receives the concrete model type and, as written, returns true for any node.
    /// </summary>
    [Serializable]	
    public abstract class WidgetAuctionModelValidatorGenerated : NodeValidator<WidgetAuctionModel>
    {
        protected override bool OnValidate(WidgetAuctionModel node) 
        {
            bool isValid = true;


            return isValid;
        }

    }
    /// <summary>
    /// Wraps one WidgetAuctionModel as a value node. The parameterless constructor leaves the
    /// wrapped value to the base class, and the other hands the given model to the base.
    /// </summary>
    [Serializable]
    public abstract class WidgetAuctionModelValueNodeGenerated : MVCModelValueNodeBase<WidgetAuctionModel>
    {
        public WidgetAuctionModelValueNodeGenerated()
            : base()
        { }

        public WidgetAuctionModelValueNodeGenerated(WidgetAuctionModel value)
            : base(value)
        {
        }

    }
	/// <summary>
	/// Abstract with a protected constructor, so only subclasses such as
	/// WidgetAuctionModelCollection can be instantiated.
	/// </summary>
	[Serializable]
	public abstract class WidgetAuctionModelCollectionGenerated : NodeBase<WidgetAuctionModel>
	{

		#region Constructors
		protected WidgetAuctionModelCollectionGenerated()
		{
		}

		#endregion
	}
	/// <summary>
	/// Collection base parameterized by both the wrapper node type and the model type; like the
	/// class above, it is created only through its concrete subclass.
	/// </summary>
	[Serializable]
	public abstract class WidgetAuctionModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<WidgetAuctionModelValueNode, WidgetAuctionModel>
	{

		#region Constructors
		protected WidgetAuctionModelValueNodeCollectionValueNodeGenerated()
		{
		}

		#endregion
	}
}
