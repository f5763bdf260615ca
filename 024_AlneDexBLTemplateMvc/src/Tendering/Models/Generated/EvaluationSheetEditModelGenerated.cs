namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	using System.Collections.Generic;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
	using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using System;
	
	/// <summary>
  /// Initial edit section of EvaluationSheet
  /// </summary>
	[Serializable]
	public abstract class EvaluationSheetEditModelGenerated : MVCInstanceModelBase
  {
		// backing data fields
    private System.Nullable<EvaluationSheetEditInitActionEnum> _initAction = default(System.Nullable<EvaluationSheetEditInitActionEnum>); 
		private List<string> availableScreenCodes;
		
    // backing fields for scalar properties
    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isCreateAwardActionAvailable;

    private AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode _currentStep;

    private AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationSheetModelValueNode _currentSheet;

    private AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNodeCollectionValueNode _lots;

    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _supplierBusinessCardName;

    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _requestUniqueName;

    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode _decimalDigits;

    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _currencyCode;

    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isCreateComparativeEvaluationAvailable;

    private AlneDex.Mvc.Marketplace.Tendering.Models.AwardItemResultValueNodeCollection _qualificationItemResults;

    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _taskApprovalModelKey;

    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _taskOwnersValidation;

    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _approvalWorkflowUniqueIdentifier;

    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _procedureHookName;

    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _documentType;

    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _changeDocStatePostbackArguments;

    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _callbackAction;

    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _pPIId;

    private AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode _team;

    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _tabItemsTabId;

    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _tabItemsAllTabIds;

    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _evaluationSheetTreeViewModelKey;

    /// <summary>
		/// Flag specifying the action. Valid values: \"init\", \"createComparative\", \"update\", \"addLot\", \"deleteLot\"
		/// </summary>
		public EvaluationSheetEditInitActionEnum InitAction
		{
			get
			{
				if (!_initAction.HasValue)
				{
					_initAction = EvaluationSheetEditInitActionEnum.Update;
				}
				
				return _initAction.Value;
			}
			set { _initAction = value; }
		}

		/// <summary>
		/// Current perspective
		/// </summary>
		public EvaluationSheetEditPerspectiveEnum CurrentPerspective
		{
			get
			{
				if (!this._enumCurrentPerspective.HasValue)
				{
					return EvaluationSheetEditPerspectiveEnum.Default;
				} 

				return this._enumCurrentPerspective.Value;
			}
			set {this._enumCurrentPerspective = value;}
		}

		/// <summary>
		/// Specifies if the Create Award action is available to Contracting Authority (CA) user.
		/// View invoked from: Action execution can be invoked only through Service Action API.
		/// </summary>
		public virtual BooleanValueNode IsCreateAwardActionAvailable
		{
      get
      {
        return _isCreateAwardActionAvailable;
      }
      
      protected set
      {
        _isCreateAwardActionAvailable = value;
      }
		}

		/// <summary>
		/// Model containing metadata for a Step
		/// </summary>
		public virtual StepMetaDataModelValueNode CurrentStep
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

		public virtual EvaluationSheetModelValueNode CurrentSheet
		{
      get
      {
        return _currentSheet;
      }
      
      protected set
      {
        _currentSheet = value;
      }
		}

		/// <summary>
		/// Lots list to be paginated
		/// </summary>
		public virtual LotModelValueNodeCollectionValueNode Lots
		{
      get
      {
        return _lots;
      }
      
      protected set
      {
        _lots = value;
      }
		}

		/// <summary>
		/// Gets the supplier business card name.
		/// </summary>
		public virtual StringValueNode SupplierBusinessCardName
		{
      get
      {
        return _supplierBusinessCardName;
      }
      
      protected set
      {
        _supplierBusinessCardName = value;
      }
		}

		/// <summary>
		/// Gets the request unique name.
		/// </summary>
		public virtual StringValueNode RequestUniqueName
		{
      get
      {
        return _requestUniqueName;
      }
      
      protected set
      {
        _requestUniqueName = value;
      }
		}

		/// <summary>
		/// Specifies the number of digits to be used for number of decimals to be displayed and stored.
		/// </summary>
		public virtual Int16ValueNode DecimalDigits
		{
      get
      {
        return _decimalDigits;
      }
      
      protected set
      {
        _decimalDigits = value;
      }
		}

		/// <summary>
		/// The code of the currency in which the values of monetary data type are defined.
		/// </summary>
		public virtual  StringValueNode CurrencyCode
		{
      get
      {
        return _currencyCode;
      }
      
      protected set
      {
        _currencyCode = value;
      }
		}

		public virtual BooleanValueNode IsCreateComparativeEvaluationAvailable
		{
      get
      {
        return _isCreateComparativeEvaluationAvailable;
      }
      
      protected set
      {
        _isCreateComparativeEvaluationAvailable = value;
      }
		}

		/// <summary>
		/// The award results for items in the procedure
		/// </summary>
		public virtual AwardItemResultValueNodeCollection QualificationItemResults
		{
      get
      {
        return _qualificationItemResults;
      }
      
      protected set
      {
        _qualificationItemResults = value;
      }
		}

		/// <summary>
		/// Unique key that will identify the instance <see cref="ApprovalTaskModel"/> which will be used for approval.
		/// </summary>
		public virtual StringValueNode TaskApprovalModelKey
		{
      get
      {
        return _taskApprovalModelKey;
      }
      
      protected set
      {
        _taskApprovalModelKey = value;
      }
		}

		/// <summary>
		/// Gets or sets the approval task owners validation flag. If this flag is true, the task owners will be compared to the ones in <see cref="ApprovalWorkflow"/>. If the users corresponding to role cancel the comparison will fail and an exception is thrown.
		/// </summary>
		public virtual BooleanValueNode TaskOwnersValidation
		{
      get
      {
        return _taskOwnersValidation;
      }
      
      protected set
      {
        _taskOwnersValidation = value;
      }
		}

		/// <summary>
		/// Gets or sets the unique identifier of the workflow used for approval.
		/// </summary>
		public virtual StringValueNode ApprovalWorkflowUniqueIdentifier
		{
      get
      {
        return _approvalWorkflowUniqueIdentifier;
      }
      
      protected set
      {
        _approvalWorkflowUniqueIdentifier = value;
      }
		}

		/// <summary>
		/// Get or set the name of the procedure hook assigned to the PPI
		/// </summary>
		public virtual StringValueNode ProcedureHookName
		{
      get
      {
        return _procedureHookName;
      }
      
      protected set
      {
        _procedureHookName = value;
      }
		}

		/// <summary>
		/// Gets or sets the type of the document - internal or external.
		/// </summary>
		public virtual StringValueNode DocumentType
		{
      get
      {
        return _documentType;
      }
      
      protected set
      {
        _documentType = value;
      }
		}

		/// <summary>
		/// Parameters required for notification upon change of Document state
		/// </summary>
		public virtual StringValueNode ChangeDocStatePostbackArguments
		{
      get
      {
        return _changeDocStatePostbackArguments;
      }
      
      protected set
      {
        _changeDocStatePostbackArguments = value;
      }
		}

		/// <summary>
		/// Controller action where viewmodel will be posted once it is created from view. 
		/// </summary>
		public virtual StringValueNode CallbackAction
		{
      get
      {
        return _callbackAction;
      }
      
      protected set
      {
        _callbackAction = value;
      }
		}

		/// <summary>
		/// Gets or sets the identifier of the PPI.
		/// </summary>
		public virtual Int64ValueNode PPIId
		{
      get
      {
        return _pPIId;
      }
      
      protected set
      {
        _pPIId = value;
      }
		}

		/// <summary>
		/// Gets or sets the team.
		/// </summary>
		public virtual ProcedureTeamModelValueNode Team
		{
      get
      {
        return _team;
      }
      
      protected set
      {
        _team = value;
      }
		}

		/// <summary>
		/// Current active tab
		/// </summary>
		public virtual StringValueNode TabItemsTabId
		{
			get
			{
        return _tabItemsTabId;
      }
      set
      {
        _tabItemsTabId = value;
      }
		}

		/// <summary>
		/// All Tabs
		/// </summary>
		public virtual StringValueNodeCollection TabItemsAllTabIds
		{
			get
			{
        return _tabItemsAllTabIds;
      }
      set
      {
        _tabItemsAllTabIds = value;
      }
		}

		/// <summary>
		/// Gets or sets the tree view model key.
		/// </summary>
		public virtual StringValueNode EvaluationSheetTreeViewModelKey
		{
      get
      {
        return _evaluationSheetTreeViewModelKey;
      }
      
      protected set
      {
        _evaluationSheetTreeViewModelKey = value;
      }
		}
		
		/// <summary>
		/// Indicates whether the current model is dirty or not, depending on the state of its collections.
		/// </summary>
		/// <value>
		/// <c>true</c> if this instance is dirty; otherwise, <c>false</c>.
		/// </value>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty || (this._isCreateAwardActionAvailable).IsDirty || (this._currentStep).IsDirty || (this._currentSheet).IsDirty || (this._lots).IsDirty || (this._supplierBusinessCardName).IsDirty || (this._requestUniqueName).IsDirty || (this._decimalDigits).IsDirty || (this._currencyCode).IsDirty || (this._isCreateComparativeEvaluationAvailable).IsDirty || (this._qualificationItemResults).IsDirty || (this._taskApprovalModelKey).IsDirty || (this._taskOwnersValidation).IsDirty || (this._approvalWorkflowUniqueIdentifier).IsDirty || (this._procedureHookName).IsDirty || (this._documentType).IsDirty || (this._changeDocStatePostbackArguments).IsDirty || (this._callbackAction).IsDirty || (this._pPIId).IsDirty || (this._team).IsDirty || (this._tabItemsAllTabIds).IsDirty || (this._evaluationSheetTreeViewModelKey).IsDirty;
			}
		}
		
		private System.Nullable<EvaluationSheetEditPerspectiveEnum> _enumCurrentPerspective = default(System.Nullable<EvaluationSheetEditPerspectiveEnum>);
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EvaluationSheetEditModelGenerated" /> class.
		/// </summary>
		public EvaluationSheetEditModelGenerated(EvaluationSheetEditInitActionEnum? initAction, EvaluationSheetEditPerspectiveEnum? initPerspective) : base()
		{
			this._initAction = initAction; 
			this._enumCurrentPerspective = initPerspective; 
			this.NodeId = new NodeIdentifier() {Name = "EvaluationSheetEditModel", Owner = this};
			this.IsCreateAwardActionAvailable = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode() ;
			this.AddChildNode(this.IsCreateAwardActionAvailable);
			this.CurrentStep = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode() ;
			this.AddChildNode(this.CurrentStep);
			this.CurrentSheet = new AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationSheetModelValueNode() ;
			this.AddChildNode(this.CurrentSheet);
			this.Lots = new AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNodeCollectionValueNode() ;
			this.AddChildNode(this.Lots);
			this.SupplierBusinessCardName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode() ;
			this.AddChildNode(this.SupplierBusinessCardName);
			this.RequestUniqueName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode() ;
			this.AddChildNode(this.RequestUniqueName);
			this.DecimalDigits = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode() ;
			this.AddChildNode(this.DecimalDigits);
			this.CurrencyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode() ;
			this.AddChildNode(this.CurrencyCode);
			this.IsCreateComparativeEvaluationAvailable = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode() ;
			this.AddChildNode(this.IsCreateComparativeEvaluationAvailable);
			this.QualificationItemResults = new AlneDex.Mvc.Marketplace.Tendering.Models.AwardItemResultValueNodeCollection() ;
			this.AddChildNode(this.QualificationItemResults);
			this.TaskApprovalModelKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode() ;
			this.AddChildNode(this.TaskApprovalModelKey);
			this.TaskOwnersValidation = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode() ;
			this.AddChildNode(this.TaskOwnersValidation);
			this.ApprovalWorkflowUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode() ;
			this.AddChildNode(this.ApprovalWorkflowUniqueIdentifier);
			this.ProcedureHookName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode() ;
			this.AddChildNode(this.ProcedureHookName);
			this.DocumentType = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode() ;
			this.AddChildNode(this.DocumentType);
			this.ChangeDocStatePostbackArguments = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode() ;
			this.AddChildNode(this.ChangeDocStatePostbackArguments);
			this.CallbackAction = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode() ;
			this.AddChildNode(this.CallbackAction);
			this.PPIId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode() ;
			this.AddChildNode(this.PPIId);
			this.Team = new AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode() ;
			this.AddChildNode(this.Team);
			this.TabItemsAllTabIds = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection() ;
			this.AddChildNode(this.TabItemsAllTabIds);
			this.EvaluationSheetTreeViewModelKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode() ;
			this.AddChildNode(this.EvaluationSheetTreeViewModelKey);
		
			this.Validator = new EvaluationSheetEditModelValidator();
		}
		
		/// <summary>
		/// Fills the model missing required attributes.
		/// </summary>
		public override void FillRequiredModelAttributes()
		{
			if ((this.CurrentSheet).HasValue)
			{
				((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.EvaluationSheetModelGenerated)this.CurrentSheet.Value).Reference.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(delegate
				{
					return true;
				});
			}
			
		}
}
}
