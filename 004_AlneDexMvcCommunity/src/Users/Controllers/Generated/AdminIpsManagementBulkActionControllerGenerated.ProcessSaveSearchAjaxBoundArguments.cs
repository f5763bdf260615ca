/*
 * Handles the AJAX search, quick search, paging, advanced-panel toggle and bulk delete requests
 * for an admin IP list screen. Each public action first stores its bound request arguments in
 * fields. It then copies them onto the model right away when model storage is enabled, or passes
 * the copy method as a callback to InitializeModel when no model exists yet. A credit check and a
 * before-action hook then decide whether the matching Internal method runs; on success the after
 * hook runs and the action is credited. On failure a panel message is added, and only non-AJAX
 * requests get the full view re-rendered.
 */
#pragma warning disable

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Editors;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Rendering;
using Fenlalio.CommonLibrary.MvcLib.Search;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.States;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Widgets;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Mvc.Community.Users.Models;
using System;
using System.Web.Mvc;


namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class AdminIpsManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdminIpsManagementBulkActionModel>
    {








// QuickSearchAjax method
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
			// Reads the _saveSearchAjax fields, so they must already hold the request's values
			// when this runs. Search terms, index range, ordering and IP go under SearchCriteria,
			// while page number, paging style and the display and executed flags go on the model
			// root. A null field is passed through to the model value as it is.
			Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
			Model.PageNumber.Value = _saveSearchAjaxPageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
			Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
			Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
			Model.SearchCriteria.Value.IP.Value = _saveSearchAjaxIP;
        }

        /// <summary>
        /// Accepting both GET and POST lets the same action serve plain links and form or AJAX
        /// posts.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax( AdminIpsManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams  )
        {

            // The arguments are kept in fields because ProcessQuickSearchAjaxBoundArguments takes
            // no parameters and can be invoked later as a callback from InitializeModel.
            _currentPerspective = perspective;
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;

            // In this branch the copy method dereferences Model directly, so it relies on Model
            // already being set whenever model storage is enabled.
            if( ModelStorageEnabled )
			{
				ProcessQuickSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			} 

			// With no storage and no model, InitializeModel receives the copy method as a callback
			// so the bound values land on the new model. The page-name assignment that follows
			// relies on InitializeModel having set Model.
			if( ! ModelStorageEnabled && Model == null )
			{
				if ( _currentPerspective == null) _currentPerspective = perspective;
				InitializeModel(false, ProcessQuickSearchAjaxBoundArguments );
				Model.CurrentPageName = new StringValueWrapper( GetScreenLabelSentenceValue(ScreenCode, "AdminIps Bulk Action") );
			}

            // EmptyResult is what an AJAX request gets when the credit or before-action check
            // fails, alongside the panel message; only non-AJAX requests are given the full view
            // instead.
            ActionResult toReturn =  new EmptyResult();
            if ( HasCreditsToPerformAction("AdminIpsManagementBulkAction.QuickSearchAjax") )
            {
                if( ExecuteBeforeActionMetaAction("QuickSearchAjax") )
                {
                    toReturn = QuickSearchAjaxInternal();
                    // The after hook runs once the Internal method has finished, whatever result
                    // it returned. Crediting happens only afterwards, and only when
                    // IsActionSuccesful reports success.
                    ExecuteAfterActionMetaAction("QuickSearchAjax");
                    
                    if (IsActionSuccesful())
                    {
                        // The credited key is the screen code prefixed to the action key. For
                        // example, a ScreenCode of "S1" credits
                        // "S1.AdminIpsManagementBulkAction.QuickSearchAjax", whereas the earlier
                        // check used the unprefixed key.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdminIpsManagementBulkAction.QuickSearchAjax", "AdminIpsManagementBulkAction", "Community");
                    }

                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    if( !Request.IsAjaxRequest() )
                    {
                        // The page elements are built before View is called so that the full page
                        // can render with the failure message.
                        this.InitializeElements();
                        toReturn =  View(ViewName, Model);
                    }
                    
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if( !Request.IsAjaxRequest() )
                {
                    this.InitializeElements();
                    toReturn =  View(ViewName, Model);
                }
            }
            return toReturn;
        }
        /// <summary>
        /// Only the search words and the advanced-panel flag are copied; paging values on the model
        /// are left as they are, and QuickSearchAjaxInternal resets them itself.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
			Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
			Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }

// AdvancedSearchAjax method
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax( AdminIpsManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AdminIpsSearchOrderParamDataContract? orderParam, bool? searchExecuted, string iP  )
        {

            // The same store-then-copy pattern as quick search, but with all ten advanced-search
            // arguments held in their own fields for ProcessAdvancedSearchAjaxBoundArguments.
            _currentPerspective = perspective;
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxIP = iP;

            if( ModelStorageEnabled )
			{
				ProcessAdvancedSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			} 

			if( ! ModelStorageEnabled && Model == null )
			{
				if ( _currentPerspective == null) _currentPerspective = perspective;
				InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments );
				Model.CurrentPageName = new StringValueWrapper( GetScreenLabelSentenceValue(ScreenCode, "AdminIps Bulk Action") );
			}

            ActionResult toReturn =  new EmptyResult();
            if ( HasCreditsToPerformAction("AdminIpsManagementBulkAction.AdvancedSearchAjax") )
            {
                if( ExecuteBeforeActionMetaAction("AdvancedSearchAjax") )
                {
                    toReturn = AdvancedSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdminIpsManagementBulkAction.AdvancedSearchAjax", "AdminIpsManagementBulkAction", "Community");
                    }

                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    if( !Request.IsAjaxRequest() )
                    {
                        this.InitializeElements();
                        toReturn =  View(ViewName, Model);
                    }
                    
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if( !Request.IsAjaxRequest() )
                {
                    this.InitializeElements();
                    toReturn =  View(ViewName, Model);
                }
            }
            return toReturn;
        }
        /// <summary>
        /// Copies the nine advanced-search values onto the same model locations as the save-search
        /// copier, so both requests leave the model in the same shape.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
			Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
			Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
			Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
			Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
			Model.SearchCriteria.Value.IP.Value = _advancedSearchAjaxIP;
        }


// DeleteAdminIps method
        protected virtual void ProcessDeleteAdminIpsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection )
        {
            // The grid's raw selection string is parsed, and the resulting selection list is set
            // as the AdminIpsSelected value.
            Model.AdminIpsSelected.SetValueFromSelectionList(this.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection) );
        }

        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteAdminIps( AdminIpsManagementBulkActionPerspectiveEnum? perspective, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection )
        {

            _currentPerspective = perspective;

            if( ModelStorageEnabled )
			{
				ProcessDeleteAdminIpsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection) ;
				UpdateCurrentContextUrl();
			}

			if( ! ModelStorageEnabled && Model == null)
            {
				if ( _currentPerspective == null) _currentPerspective = perspective;
				// This InitializeModel call passes null followed by the selection method and its
				// string. The grid selection is therefore applied to the newly built model.
				InitializeModel(false, null, ProcessDeleteAdminIpsSelectionArguments, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection );
				Model.CurrentPageName = new StringValueWrapper( GetScreenLabelSentenceValue(ScreenCode, "AdminIps Bulk Action") );
			}

            ActionResult toReturn =  new EmptyResult();
            if ( HasCreditsToPerformAction("AdminIpsManagementBulkAction.DeleteAdminIps") )
            {
                if( ExecuteBeforeActionMetaAction("DeleteAdminIps") )
                {
                    toReturn = DeleteAdminIpsInternal();
                    ExecuteAfterActionMetaAction("DeleteAdminIps");
                    
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdminIpsManagementBulkAction.DeleteAdminIps", "AdminIpsManagementBulkAction", "Community");
                    }

                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("DeleteAdminIps");
                    if( !Request.IsAjaxRequest() )
                    {
                        this.InitializeElements();
                        toReturn =  View(ViewName, Model);
                    }
                    
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if( !Request.IsAjaxRequest() )
                {
                    this.InitializeElements();
                    toReturn =  View(ViewName, Model);
                }
            }
            return toReturn;
        }

// DeleteInternal
        protected virtual ActionResult DeleteInternal()
        {
            
			// InitModel can start a redirect. Checking IsRequestBeingRedirected right after it
			// stops the rest of the rendering and returns an empty result instead.
			this.InitModel();
            if(this.IsRequestBeingRedirected)
                return new EmptyResult();

			if (!AvoidInitializingElements)
			{
				this.InitializeElements();
            }
            
			SetUpGridTitle();
			// The perspective switches to Delete only after SetUpGridTitle, so the grid title is
			// built while the previous perspective is still current.
			Model.CurrentPerspective = AdminIpsManagementBulkActionPerspectiveEnum.Delete;
			return View(ViewName, Model);
        }

// QuickSearchAjaxInternal
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            

			// Quick search forces the advanced panel closed and resets paging to page 0 with
			// indexes 1 to 8. Every new quick search therefore starts on the first page, whatever
			// paging values were bound.
			Model.DisplayAdvancedParams.Value = false;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = 8;


			// When validation fails, the search is skipped and only a warning is added. The
			// warning is formatted with the configured minimum character count, so a setting of 3
			// puts 3 into the message.
			if( ! ValidateSearchModel())
			{
				// add error message about minimum search
				this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
				return new EmptyResult();
			}

			// The order is: search, initialize the fields partial, refresh the grid from page 0,
			// adjust the titles, then update the widget and write the partial. Writing comes last
			// so the output includes the title changes.
			this.PerformSearch(false);

			this.InitializeFieldsPartial();	
			this.RefreshMatchingResultsGrid(0);

			// clear search title
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();

			// add search string
        	_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(  _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value 
            																		+ " '" + (string)Model.SearchCriteria.Value.AllWords2Search + "' (");
			// The quick title above was extended with the search words in quotes and an opening
			// parenthesis. For example, existing text "Results" with words "ip" becomes "Results
			// 'ip' (".
			this.UpdateSearchWidget();
			this.WriteFieldsPartial();
			return new EmptyResult();
        }

// AdvancedSearchAjaxInternal
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            

			// Advanced search opens the advanced panel and applies the same paging reset to page 0
			// with indexes 1 to 8 before validating.
			Model.DisplayAdvancedParams.Value = true;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = 8;
			
			if( ! ValidateSearchModel())
			{
				// add error message about minimum search
				this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
				return new EmptyResult();
			}

			this.PerformSearch(false);

			this.InitializeFieldsPartial();	
			// After the grid refresh only the quick-search title is cleared. No search widget
			// update or fields partial write follows here.
			this.RefreshMatchingResultsGrid(0);

			// clear search title
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();

			return new EmptyResult();
        }

// ToggleAdvancedSearchInternal
        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {



			// The toggle flips true to false and false to true, while null stays null. The widget
			// below treats null as false, so the advanced section is hidden in that case.
			Model.DisplayAdvancedParams.Value = Model.DisplayAdvancedParams.Value == null ? null : !Model.DisplayAdvancedParams.Value;

         	this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value ?? false;

			
			// The switch has only a default branch, so the search widget is written for every
			// perspective.
			switch(Model.CurrentPerspective)
			{
			
				default:
					this.WriteSearchWidget();
					break;
			
			}

			return new EmptyResult();
        }

// ChangePagingStyleInternal
        protected virtual ActionResult ChangePagingStyleInternal()
        {



			// Changing the paging style always returns to page 0. Because PageNumber was just set,
			// the grid refresh below reads a non-null page number. The style flips 0 to 1, and any
			// other value, including null, becomes 0; for example 1 becomes 0 and 2 becomes 0.
			Model.PageNumber.Value = 0;

			if( Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null  )
				Model.CurrentPagingStyle.Value = 1;
			else
				Model.CurrentPagingStyle.Value = 0;

			// reexecute search and re-do grid result list
			this.RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);

			return new EmptyResult();
        }
    }
}
#pragma warning restore
