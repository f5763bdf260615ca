namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using System.Web.Mvc;
    
    
    /// <summary>
    /// Base MVC Controller for AdCampaignManagementBulkAction. Contains all standard methods for communication between view and model. Only regenerated per mvc controller element change. See "GenerationWarning.cs" for more information.
    /// </summary>
    public abstract partial class AdCampaignManagementBulkActionControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionModel>
    {
        
        /// <summary>
        /// Initializes all model definition tree structure empty nodes that require initialization. Do not edit this code since it is regenerted upon module child or skeleton file change.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            this.Model.SearchCriteria.Value = new AlneDex.Mvc.Community.Advertising.Models.AdCampaignIndexedSearchQueryParametersModel();
            this.Model.CustomQueryResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
            this.Model.CustomQueryResult.Value.InitializeChildNodes();
            this.Model.CustomQueryColumns.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
            this.Model.CustomQueryColumns.Value.InitializeChildNodes();
            this.Model.AdCampaignsSelected.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            this.Model.AdCampaignsSelected.Value.InitializeChildNodes();
        }
        
        /// <summary>
        /// View generation action reference
        /// </summary>
        public System.Web.Mvc.ActionResult PrintPDF(System.Web.Mvc.FormCollection frmData)
        {
            if ((this.ModelStorageEnabled == false))
            {
                if ((this.Model == null))
                {
                    this.InitializeModel(false);
                }
            }
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            if (this.HasCreditsToPerformAction("AdCampaignManagementBulkAction.PrintPDF"))
            {
                if (this.ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    result = this.PrintPDFInternal(frmData);
                    this.ExecuteAfterActionMetaAction("PrintPDF");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".AdCampaignManagementBulkAction.PrintPDF"), "AdCampaignManagementBulkAction", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("PrintPDF");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Showing a Pdf facture
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult PrintPDFInternal(System.Web.Mvc.FormCollection frmData)
        {
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Code that updates user entry data from the browser. will be regenerated until it is changed
        /// </summary>
        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
        {
        }
        
        /// <summary>
        /// Updates all value nodes of the MainForm element's model subtree. Will be regenerated until it is changed
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        /// <summary>
        /// The method that doesn't receive its first parameter updates all value nodes of the MainForm element's model subtree taht are part of the Extension Attributes to xml mechanism. Will be regenerated until it is changed
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        
        protected override AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionModel CreateModel()
        {
            return new AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionModel(this._currentInitAction, this._currentPerspective);
        }
        
        /// <summary>
        /// Menu Action Child Controller activation action reference
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Activate(System.Nullable<AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionPerspectiveEnum> perspective, System.Nullable<AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionInitActionEnum> currentInitAction, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<AlneDex.Services.Community.Contracts.Advertising.AdCampaignIndexedSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string name, string ownerName, System.Nullable<AlneDex.Services.Community.Contracts.Advertising.AdCampaignTargetTypeDataContract> target, string startDateFrom, string startDateTo, string endDateFrom, string endDateTo, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state)
        {
            this._currentPerspective = perspective;
            this._activateAllWords2Search = allWords2Search;
            this._activatePageNumber = pageNumber;
            this._activateStartIdx = startIdx;
            this._activateEndIdx = endIdx;
            this._activateCurrentPagingStyle = currentPagingStyle;
            this._activateDisplayAdvancedParams = displayAdvancedParams;
            this._activateOrderParam = orderParam;
            this._activateSearchExecuted = searchExecuted;
            this._activateName = name;
            this._activateOwnerName = ownerName;
            this._activateTarget = target;
            System.DateTime tryParseStartDateFrom;
            if (System.DateTime.TryParse(startDateFrom, out tryParseStartDateFrom))
            {
                this._activateStartDateFrom = tryParseStartDateFrom;
            }
            else
            {
                this._activateStartDateFrom = null;
            }
            System.DateTime tryParseStartDateTo;
            if (System.DateTime.TryParse(startDateTo, out tryParseStartDateTo))
            {
                this._activateStartDateTo = tryParseStartDateTo;
            }
            else
            {
                this._activateStartDateTo = null;
            }
            System.DateTime tryParseEndDateFrom;
            if (System.DateTime.TryParse(endDateFrom, out tryParseEndDateFrom))
            {
                this._activateEndDateFrom = tryParseEndDateFrom;
            }
            else
            {
                this._activateEndDateFrom = null;
            }
            System.DateTime tryParseEndDateTo;
            if (System.DateTime.TryParse(endDateTo, out tryParseEndDateTo))
            {
                this._activateEndDateTo = tryParseEndDateTo;
            }
            else
            {
                this._activateEndDateTo = null;
            }
            this._activateState = state;
            if ((this.ModelStorageEnabled == true))
            {
                this.BeforeModelInstanciation();
                this.Model = new AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionModel(AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionInitActionEnum.Activate, ((AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionPerspectiveEnum)(((this._currentPerspective != default(System.Nullable<AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionPerspectiveEnum>)) 
                                    ? ((int)(this._currentPerspective)) 
                                    : ((int)(AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionPerspectiveEnum.Activate))))));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessActivateBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            if ((this.ModelStorageEnabled == false))
            {
                if ((this._currentPerspective == default(System.Nullable<AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionPerspectiveEnum>)))
                {
                    this._currentPerspective = AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionPerspectiveEnum.Activate;
                }
                this._currentInitAction = AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionInitActionEnum.Activate;
                this.InitializeModel(true, ProcessActivateBoundArguments);
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "AdCampaign Bulk Action"));
            }
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            if (this.HasCreditsToPerformAction("AdCampaignManagementBulkAction.Activate"))
            {
                if (this.ExecuteBeforeActionMetaAction("Activate"))
                {
                    result = this.ActivateInternal();
                    this.ExecuteAfterActionMetaAction("Activate");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".AdCampaignManagementBulkAction.Activate"), "AdCampaignManagementBulkAction", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Activate");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        protected virtual void ProcessActivateBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._activateAllWords2Search;
            this.Model.PageNumber.Value = this._activatePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._activateStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._activateEndIdx;
            this.Model.CurrentPagingStyle.Value = this._activateCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._activateDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._activateOrderParam;
            this.Model.SearchExecuted.Value = this._activateSearchExecuted;
            this.Model.SearchCriteria.Value.Name.Value = this._activateName;
            this.Model.SearchCriteria.Value.OwnerName.Value = this._activateOwnerName;
            this.Model.SearchCriteria.Value.Target.Value = this._activateTarget;
            this.Model.SearchCriteria.Value.StartDateFrom.Value = this._activateStartDateFrom;
            this.Model.SearchCriteria.Value.StartDateTo.Value = this._activateStartDateTo;
            this.Model.SearchCriteria.Value.EndDateFrom.Value = this._activateEndDateFrom;
            this.Model.SearchCriteria.Value.EndDateTo.Value = this._activateEndDateTo;
            this.Model.SearchCriteria.Value.State.Value = this._activateState;
        }
    }
}
