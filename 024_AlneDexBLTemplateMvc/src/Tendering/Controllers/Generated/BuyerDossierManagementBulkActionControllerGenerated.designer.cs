namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Common;
    using Fenlalio.CommonLibrary.MvcLib.Control;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Grids;
    using Fenlalio.CommonLibrary.MvcLib.Messages;
    using Fenlalio.CommonLibrary.MvcLib.Tables;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Utilities;
    using Fenlalio.CommonLibrary.MvcLib.Widgets;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.DocumentsManager.MetaModel;
    using Fenlalio.CommonLibrary.EntitiesBase.DataContracts;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Marketplace = AlneDex.Mvc.Marketplace;
    
    
    /// <summary>
    /// Controller class for the generated view BuyerDossierManagementBulkAction.
    /// </summary>
    public abstract partial class BuyerDossierManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<BuyerDossierManagementBulkActionModel>
    {
        #region Protected Methods
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
            this.Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
            this.Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
            this.Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
            this.Model.SearchCriteria.Value.Reference.Value = _advancedSearchAjaxReference;
            this.Model.SearchCriteria.Value.UniqueIdentifier.Value = _advancedSearchAjaxUniqueIdentifier;
            this.Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
            this.Model.SearchCriteria.Value.Description.Value = _advancedSearchAjaxDescription;
            this.Model.SearchCriteria.Value.BusinessOperationId.Value = _advancedSearchAjaxBusinessOperationId;
            this.Model.BusinessOperationIdText.Value = _advancedSearchAjaxBusinessOperationIdText;
            this.Model.SearchCriteria.Value.ProcedureProfileType.Value = _advancedSearchAjaxProcedureProfileType;
            this.Model.SearchCriteria.Value.TotalReplies.Value = _advancedSearchAjaxTotalReplies;
            this.Model.SearchCriteria.Value.CreateDateFrom.Value = _advancedSearchAjaxCreateDateFrom;
            this.Model.SearchCriteria.Value.CreateDateTo.Value = _advancedSearchAjaxCreateDateTo;
            this.Model.SearchCriteria.Value.BaseState.Value = _advancedSearchAjaxBaseState;
        }
		
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteBuyerDossiers(BuyerDossierManagementBulkActionPerspectiveEnum? perspective, String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            //First assign
            this._currentPerspective = perspective;
			
            // Model process - this is done when the Model Storage is Enabled.
            if (this.ModelStorageEnabled)
            {
                this.ProcessDeleteBuyerDossiersSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                this.UpdateCurrentContextUrl();
            }
			
            ActionResult actionResult = new EmptyResult();
            if (base.HasCreditsToPerformAction("BuyerDossierManagementBulkAction.DeleteBuyerDossiers"))
            {
                if (this.ExecuteBeforeActionMetaAction("DeleteBuyerDossiers"))
                {
                    actionResult = DeleteBuyerDossiersInternal();
                    this.ExecuteAfterActionMetaAction("DeleteBuyerDossiers");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierManagementBulkAction.DeleteBuyerDossiers", "BuyerDossierManagementBulkAction", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteBuyerDossiers");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = this.View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = this.View(ViewName, this.Model);
                }
            }
			
            return actionResult;
        }
		
        protected virtual void ProcessDeleteBuyerDossiersSelectionArguments(String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            base.Model.BuyerDossiersSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }

        protected virtual ActionResult DeleteInternal()
        {
            InitModel();

            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
            }
		
            // Modify title text
            SetUpGridTitle();

            // Change the perspective
            this.Model.CurrentPerspective = BuyerDossierManagementBulkActionPerspectiveEnum.Delete;
			
            return View(ViewName, this.Model);
        }
		
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            //Mode Change
			this.Model.DisplayAdvancedParams.Value = false;
			
            //Reset page number
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = 10;

            if (!ValidateSearchModel())
            {
                base.AddMessageToPanel(MessageType.Error, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
			
            // Actual action
            PerformSearch(false);

            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);

            // Hides unwanted titles
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)Model.SearchCriteria.Value.AllWords2Search + "' (");


            UpdateSearchWidget();
            WriteFieldsPartial();
			
            return new EmptyResult();
        }
		
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            //Mode Change
			this.Model.DisplayAdvancedParams.Value = true;
			
            //Reset page number
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = 10;

            if (!ValidateSearchModel())
            {
                base.AddMessageToPanel(MessageType.Error, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
			
            // Actual action
            PerformSearch(false);

            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);

            // Hides unwanted titles
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            UpdateSearchWidget();
            WriteFieldsPartial();
			
            return new EmptyResult();
        }
		
        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            Model.DisplayAdvancedParams.Value = Model.DisplayAdvancedParams.Value == null ? null : !Model.DisplayAdvancedParams.Value;

            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;

            WriteSearchWidget();
            return new EmptyResult();
        }
		
        protected virtual ActionResult ChangePagingStyleInternal()
        {
            //Reset page number
            this.Model.PageNumber.Value = 0;

            if (this.Model.CurrentPagingStyle.Value == 0 && this.Model.CurrentPagingStyle.Value != null)
            {
                this.Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                this.Model.CurrentPagingStyle.Value = 0;
            }
			
            RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
			
            return new EmptyResult();
        }
		
        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            //Mode Change
			this.Model.SearchExecuted.Value = false;

            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new BuyerDossierSearchQueryParametersModel();
            }

            Model.SearchCriteria.Value.OrderParam.Value = BuyerDossierSearchOrderParamDataContract.ByStateGroupedByDateDesc;

            //Reset page number
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = 10;

            if (!ValidateSearchModel())
            {
                base.AddMessageToPanel(MessageType.Error, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
			
            // Actual action
            PerformSearch(false);

            Model.SearchExecuted.Value = false;

            InitializeFieldsPartial();
            ResetSearchWidget();
            RefreshMatchingResultsGrid(0);
            SetUpGridTitle();

			
            WriteFieldsPartial();
			
            return new EmptyResult();
        }
		
        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            return new EmptyResult();
        }
		
        protected virtual ActionResult DeleteBuyerDossiersInternal()
        {
            RefreshMessagePanel(MessageType.Error, "Delete is not yet implemented.");
			
            return new EmptyResult();
        }
		
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            long? endIdx = Model.SearchCriteria.Value.EndIdx.Value;
            int maxEndIndex = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : 10;

            if (Model.MatchingResult.Value == null
                || (endIdx > Model.MatchingResult.Value.ChildNodesCount && endIdx > maxEndIndex))
            {
                long selectedPage = endIdx.Value;

                Model.StartIndex.Value = (Int32)Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
                Model.EndIndex.Value = (Int32)selectedPage + 1;

                PerformSearch(ModelStorageEnabled);
            }
			
            RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
            return new EmptyResult();
        }
        #endregion Protected Methods
    }
}
