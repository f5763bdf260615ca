/*
 * Serves the ad-instance bulk action screen. It clears cached page-element fields, creates the
 * model's nested search criteria and result trees, fills unset model values with defaults, and
 * handles the PrintPDF and Activate actions. Both actions follow the same gate: a credit check, a
 * before-action hook, the internal action, an after-action hook, and a credit record via
 * CreditManagementHelper when the action succeeded. Activate first stores its query arguments in
 * fields. ProcessActivateBoundArguments copies them into the model only after the model exists and
 * its attributes are initialized.
 */
#region NameSpaceAndImports
using System;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.Common.ExceptionHandling;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Mvc.Community.Advertising.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using System.Diagnostics.CodeAnalysis;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Advertising;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
#endregion

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated{
    /// <summary>
    /// 
    /// AdInstance Bulk Action
    /// 
    /// </summary>
    public abstract partial class AdInstanceManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdInstanceManagementBulkActionModel>
    {
        /// <summary>Clearing elements before delete</summary>
        
        protected virtual void CleanElements()
        {
        
            // Sets every cached element field to null, from the top toolbar through the middle
            // form with the search widget, titles, friendly-search text and grid, down to the
            // bottom button bar. An element field added elsewhere must be added here too, or it
            // keeps its old reference.
            _frmMainForm = null;
        
            _tblMainTable = null;
        
            _tblMainTableTrRowTop = null;
        
            _tblMainTableTrRowTopTdCell1 = null;
        
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
        
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = null;
        
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = null;
        
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = null;
        
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
        
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
        
            _tblMainTableTrRowMiddle = null;
        
            _tblMainTableTrRowMiddleTdCell1 = null;
        
            _tblMainTableTrRowMiddleTdCell1TblForm = null;
        
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = null;
        
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = null;
        
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = null;
        
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
        
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
        
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
        
            // The search widget's input, select, button and link fields use short names rather
            // than the nested layout-path names used by the other fields.
            _txtAllWords2Search = null;
        
            _txtAllWords2SearchAdvanced = null;
        
            _txtName = null;
        
            _txtContent = null;
        
            _txtTargetURL = null;
        
            _txtOwnerCompany = null;
        
            _selState = null;
        
            _btnGoButton = null;
        
            _btnSearchButton = null;
        
            _lnkCollapseFields = null;
        
            _lnkAdvancedSearch = null;
        
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
        
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
        
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
        
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
        
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
        
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
        
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
        
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
        
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
        
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
        
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
        
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
        
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
        
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
        
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
        
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
        
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
        
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
        
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
        
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
        
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = null;
        
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
        
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
        
            _tblMainTableTrRowBottom = null;
        
            _tblMainTableTrRowBottomTdCell1 = null;
        
            // The bottom bar has its own set of activate, deactivate, delete, close-popup and back
            // fields, separate from the matching top-toolbar fields.
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = null;
        
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = null;
        
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = null;
        
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = null;
        
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
        
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;

        }
        
#region ModelDefaultValue


        /// <summary>
        /// Method keeping tha default model values
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Each default is applied only when the value is unset, so values bound from the
            // request survive. In Activate this runs after ProcessActivateBoundArguments, so an
            // omitted argument falls back to the default here.
            if (!Model.CustomSearchMode.HasValue){
                Model.CustomSearchMode.Value = false;
            }
            if (!Model.CurrentPagingStyle.HasValue){
                Model.CurrentPagingStyle.Value = (int)0;
            }
            if (!Model.SearchExecuted.HasValue){
                Model.SearchExecuted.Value = false;
            }
            if (!Model.DisplayAdvancedParams.HasValue){
                Model.DisplayAdvancedParams.Value = false;
            }
            if (!Model.StartIndex.HasValue){
                // Rows start at index 1 while PageNumber starts at 0, so the two counters use
                // different bases.
                Model.StartIndex.Value = (int)1;
            }
            if (!Model.EndIndex.HasValue){
                // int.Parse throws when the DefaultGridPageSize app setting is missing or not an
                // integer. A setting of "25" gives EndIndex 25, so the first page covers rows 1 to
                // 25.
                Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if (!Model.PageNumber.HasValue){
                Model.PageNumber.Value = (int)0;
            }
            // This dereferences SearchCriteria.Value, which InitializeModelAttributes creates.
            // Defaults must therefore be set after that method runs, or this line fails with a
            // null reference.
            if (!Model.SearchCriteria.Value.OrderParam.HasValue){
                Model.SearchCriteria.Value.OrderParam.Value = (AdInstanceByCampaignIndexedSearchOrderParamDataContract)11;
            }
        }
        
#endregion


        /// <summary>
        /// Replaces the search criteria with a new instance and creates empty result-row,
        /// result-column and selected-id trees. Calling it on a populated model discards those
        /// values, which is why Activate calls it right after constructing the model.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.SearchCriteria.Value = new AdInstanceByCampaignIndexedSearchQueryParametersModel();
            // Each tree is constructed and then has InitializeChildNodes called on it; keep each
            // pair together.
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            Model.CustomQueryResult.Value.InitializeChildNodes();
            Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
            Model.CustomQueryColumns.Value.InitializeChildNodes();
            Model.AdInstancesSelected.Value = new NodeBase<Int64ValueNode>();
            Model.AdInstancesSelected.Value.InitializeChildNodes();
        }


		/// <summary>
		/// When model storage is disabled and no model exists yet, a model is initialized without a
		/// bound-arguments callback. The posted form data is then applied to it through
		/// UpdateValueNodes.
		/// </summary>
		public ActionResult PrintPDF(FormCollection frmData)
		{
			if ((!ModelStorageEnabled) && (Model == null))
			{
				base.InitializeModel(false, null, null, null);
			}
			this.UpdateValueNodes(frmData);
			this.MainFormUpdateReferenceDataVersionNorm();
			// EmptyResult stays the result for AJAX requests that fail the credit or before-action
			// check, so those callers get an empty response instead of the view.
			ActionResult actionResult = new EmptyResult();
			if (base.HasCreditsToPerformAction("AdInstanceManagementBulkAction.PrintPDF"))
			{
				if(this.ExecuteBeforeActionMetaAction("PrintPDF"))
				{
					// PrintPDFInternal is virtual. Its result is what PrintPDF returns, and by
					// default it builds the elements and renders the screen's view.
					actionResult = this.PrintPDFInternal(frmData);
					this.ExecuteAfterActionMetaAction("PrintPDF");
					// Credit is recorded only after the after-action hook has run and the action
					// reports success. The credit key is the ScreenCode followed by
					// ".AdInstanceManagementBulkAction.PrintPDF".
					if(base.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdInstanceManagementBulkAction.PrintPDF", "AdInstanceManagementBulkAction", "Community");
					}
				}
				else
				{
					base.AddExecuteBeforeActionFailedMessage("PrintPDF");
					if (!base.Request.IsAjaxRequest())
					{
						// Every View call in this file is preceded by InitializeElements, so the
						// rendered view always has its elements built.
						InitializeElements();
						actionResult = base.View(this.ViewName, Model);
					}
				}
			}
			else
			{
				// Without enough credits, neither hook nor the internal action runs; only a
				// message is added.
				this.AddCreditsInsufficientMessage();
				if (!base.Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = base.View(this.ViewName, Model);
				}
			}
			return actionResult;
		}

		protected virtual System.Web.Mvc.ActionResult PrintPDFInternal(FormCollection frmData)
		{
			InitializeElements();
			return base.View(this.ViewName, Model);
		}

		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}

		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}

		private void MainFormExtensibleAttributesUpdate()
		{
		}

		/// <summary>
		/// The model is built from _currentInitAction and _currentPerspective, so those fields must
		/// be set before InitializeModel runs, as Activate does.
		/// </summary>
		protected override AdInstanceManagementBulkActionModel CreateModel()
		{
			AdInstanceManagementBulkActionModel model = new AdInstanceManagementBulkActionModel(_currentInitAction, _currentPerspective);
			return model;
		}

		/// <summary>
		/// Every argument is nullable and optional, so any query-string value may be missing and
		/// arrives as null.
		/// </summary>
		[HttpGet]
		public ActionResult Activate(
		       AdInstanceManagementBulkActionPerspectiveEnum? perspective 				 
			,AdInstanceManagementBulkActionInitActionEnum? currentInitAction 				 
			,long? campaignId 				 
			,string allWords2Search 				 
			,int? pageNumber 				 
			,long? startIdx 				 
			,long? endIdx 				 
			,int? currentPagingStyle 				 
			,bool? displayAdvancedParams 				 
			,AdInstanceByCampaignIndexedSearchOrderParamDataContract? orderParam 				 
			,bool? searchExecuted 				 
			,string name 				 
			,string content 				 
			,string targetURL 				 
			,string ownerCompany 				 
			,BaseStateDataContract? state 		)
		{
			// The arguments are kept in fields because the model may not exist yet.
			// ProcessActivateBoundArguments reads them later, either directly or as the callback
			// passed to InitializeModel.
			this._currentPerspective = perspective;
			this._activateCampaignId = campaignId;
			this._activateAllWords2Search = allWords2Search;
			this._activatePageNumber = pageNumber;
			this._activateStartIdx = startIdx;
			this._activateEndIdx = endIdx;
			this._activateCurrentPagingStyle = currentPagingStyle;
			this._activateDisplayAdvancedParams = displayAdvancedParams;
			this._activateOrderParam = orderParam;
			this._activateSearchExecuted = searchExecuted;
			this._activateName = name;
			this._activateContent = content;
			this._activateTargetURL = targetURL;
			this._activateOwnerCompany = ownerCompany;
			this._activateState = state;
			// With model storage enabled, the model is always rebuilt: construct it between the
			// instantiation hooks, create its attributes, bind the arguments, apply defaults, then
			// update the context URL. Each step needs the one before it.
			if (ModelStorageEnabled)
			{
				this.BeforeModelInstanciation();
				// A missing perspective falls back to the enum value cast from 1.
				Model = new AdInstanceManagementBulkActionModel(AdInstanceManagementBulkActionInitActionEnum.Activate,(this._currentPerspective != null ? (AdInstanceManagementBulkActionPerspectiveEnum)this._currentPerspective : (AdInstanceManagementBulkActionPerspectiveEnum)1));
				this.AfterModelInstanciation();
				InitializeModelAttributes();
				this.ProcessActivateBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}
			// This branch runs only when storage is disabled and no model exists. A missing
			// perspective becomes Activate, the init action is forced to Activate, and argument
			// binding is handed to InitializeModel as a callback.
			if ((!ModelStorageEnabled) && (Model == null))
			{
				if(!_currentPerspective.HasValue)
				{
					_currentPerspective = AdInstanceManagementBulkActionPerspectiveEnum.Activate;
				}
				_currentInitAction = AdInstanceManagementBulkActionInitActionEnum.Activate;
				base.InitializeModel(true, new Action(this.ProcessActivateBoundArguments), null, null);
				// The page name comes from the screen label lookup for ScreenCode, with
				// "AdInstance Bulk Action" as the label text.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode,"AdInstance Bulk Action"));
			}
			ActionResult actionResult = new EmptyResult();
			// This uses the same credit and hook gate as PrintPDF, with the action key
			// "AdInstanceManagementBulkAction.Activate".
			if (base.HasCreditsToPerformAction("AdInstanceManagementBulkAction.Activate"))
			{
				if(this.ExecuteBeforeActionMetaAction("Activate"))
				{
					actionResult = this.ActivateInternal();
					this.ExecuteAfterActionMetaAction("Activate");
					if(base.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdInstanceManagementBulkAction.Activate", "AdInstanceManagementBulkAction", "Community");
					}
				}
				else
				{
					base.AddExecuteBeforeActionFailedMessage("Activate");
					if (!base.Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = base.View(this.ViewName, Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!base.Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = base.View(this.ViewName, Model);
				}
			}
			return actionResult;
		}

		/// <summary>
		/// Method processing arguments en binding them to the model
		/// </summary>
		protected virtual void ProcessActivateBoundArguments()
		{
			// Each argument is assigned even when null, so an omitted argument clears that value.
			// SetModelDefaultValues later restores PageNumber, CurrentPagingStyle,
			// DisplayAdvancedParams, SearchExecuted and OrderParam when they are unset, but not
			// the text, campaign, index or state criteria. For example, an omitted orderParam ends
			// up as the enum value cast from 11.
			Model.SearchCriteria.Value.CampaignId.Value = this._activateCampaignId;
			Model.SearchCriteria.Value.AllWords2Search.Value = this._activateAllWords2Search;
			Model.PageNumber.Value = this._activatePageNumber;
			// startIdx and endIdx go to the search criteria, not to Model.StartIndex and
			// Model.EndIndex, which get their own defaults of 1 and the configured page size.
			Model.SearchCriteria.Value.StartIdx.Value = this._activateStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = this._activateEndIdx;
			Model.CurrentPagingStyle.Value = this._activateCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = this._activateDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = this._activateOrderParam;
			Model.SearchExecuted.Value = this._activateSearchExecuted;
			Model.SearchCriteria.Value.Name.Value = this._activateName;
			Model.SearchCriteria.Value.Content.Value = this._activateContent;
			Model.SearchCriteria.Value.TargetURL.Value = this._activateTargetURL;
			Model.SearchCriteria.Value.OwnerCompany.Value = this._activateOwnerCompany;
			Model.SearchCriteria.Value.State.Value = this._activateState;
		}
        
    }
}
