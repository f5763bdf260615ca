/*
 * Controller actions for a form that searches holidays, pages and sorts the result grid, and
 * deletes selected holidays in bulk. DeleteHolidays is the public gate: it records the
 * perspective, binds the grid selection when model storage is on, checks credits and the before
 * meta action, and then calls DeleteHolidaysInternal. That method sends the selected ids to the
 * tendering service in one create/update/delete request. The search internals share one sequence:
 * reset paging, validate, call PerformSearch, refresh the grid, then write the field partials. All
 * of them work through the shared Model and the element fields, and none return a view except
 * DeleteInternal and the failure paths of DeleteHolidays.
 */
using System;
using System.Configuration;
using System.Data.Common;
using System.Linq;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using AlneDex.Mvc.Community.Tendering.ViewElements;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Messages;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.CommonLibrary.MvcBase.Forms;
using Fenlalio.CommonLibrary.Common.Constants;
using AlneDex.Mvc.Community.Tendering.Helpers;
using AlneDex.CommonBusiness.Mvc.ViewElements;
using Fenlalio.CommonLibrary.MvcBase;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Mvc.Community.ReferenceData;
using Fenlalio.CommonLibrary.MvcBase.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
 using Services=AlneDex.Services.Community.Contracts;using Fenlalio.CommonLibrary.Common.Extensions;using AlneDex.Mvc.Community;using Fenlalio.CommonLibrary.MvcBase.Helpers;namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
/// <summary>
/// Definiton of the controller class for the HolidayManagementBulkAction form.
/// </summary>
public abstract partial class HolidayManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.HolidayManagementBulkActionModel>
{
    #region Controller_Actions

    #region AdvancedSearchAjax_variables 
    
    /// <summary>
    /// Default entry point function to be overriden in case of preprocessing the 'AdvancedSearchAjax' function parameters that come as string and are automatically bound, e.g. decrypting them.
    /// </summary>
    protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
    {
        // Copies the values captured by binding into the model so a later search sees them.
        // StartIdx and EndIdx here belong to the search criteria and are separate from
        // Model.StartIndex and Model.EndIndex, which the search internals reset.
        Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
        Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
        Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
        Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
        Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
        Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
        Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
        Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
        Model.SearchCriteria.Value.PublicHolidayId.Value = _advancedSearchAjaxPublicHolidayId;
        Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
        Model.SearchCriteria.Value.CountryCode.Value = _advancedSearchAjaxCountryCode;
        Model.SearchCriteria.Value.PublisDateTo.Value = _advancedSearchAjaxPublisDateTo;
        Model.SearchCriteria.Value.ModificationDateFrom.Value = _advancedSearchAjaxModificationDateFrom;



    }
    #endregion
    #region DeleteHolidays_perspective_variables 
    
    /// <summary>
    /// Processes the 'DeleteHolidays' function parameters that come in to the controller as string from the binding process.
    /// </summary>
    /// <param name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection">External UI data sent as an encoded string.</param>
    protected virtual void ProcessDeleteHolidaysSelectionArguments( string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection )
    {
        // ParseGridSelection turns the encoded selection string from the grid into a list, and
        // SetValueFromSelectionList stores it as the selected holidays for the delete request.
        Model.HolidaysSelected.SetValueFromSelectionList( ParseGridSelection( tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection ) );
    }



    #endregion
    /// <summary>
    /// Initiates the form action Delete.
    /// </summary>
    /// <returns>ActionResult.</returns>
    #pragma warning disable 0162
        [ AcceptVerbs( HttpVerbs.Get | HttpVerbs.Post ) ]
        public ActionResult DeleteHolidays( HolidayManagementBulkActionPerspectiveEnum? perspective, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection )
        {
            // The perspective is stored before anything else so later steps can read it, even when
            // the credit or meta-action checks fail.
            _currentPerspective = perspective;
            

            #region ModelStorageEnabled_perspective_arguments_handling
            // The selection is bound only when model storage is on. Once it is bound, the current
            // context URL is updated so it reflects the new selection.
            if ( ModelStorageEnabled )
            {
                ProcessDeleteHolidaysSelectionArguments( tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection );
                UpdateCurrentContextUrl();
            }
            #endregion

            // EmptyResult is the default. On an Ajax request that fails the credit or
            // before-action check, no view is set, so an empty response is returned and only the
            // panel messages carry the outcome.
            ActionResult  returnActionResult = new  EmptyResult();

            // The credit key is the form name plus the action name. When it fails, the else branch
            // at the end adds an insufficient-credits message.
            if ( HasCreditsToPerformAction("HolidayManagementBulkAction.DeleteHolidays") )
            {
                // A false result from the before meta action skips both the delete and the after
                // meta action.
                if( ExecuteBeforeActionMetaAction("DeleteHolidays") )
                {
                    returnActionResult = DeleteHolidaysInternal( );

                    #region actionMetaAction_After
                    // The after meta action runs whether or not the delete succeeded. Credits are
                    // charged only when IsActionSuccesful reports success.
                    ExecuteAfterActionMetaAction("DeleteHolidays");
                    #endregion

                    if(IsActionSuccesful())
                    {
                         // The credit code is ScreenCode prefixed to the form and action name, so
                         // the same action is recorded separately for each screen.
                         Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".HolidayManagementBulkAction.DeleteHolidays", "HolidayManagementBulkAction", "Community");
                    }
                }
                else
                {
                    #region actionMetaActionExecuteBefore_failure_messages
                    base.AddExecuteBeforeActionFailedMessage("DeleteHolidays");
                    // A full-page request needs the elements initialized before the view is
                    // rendered with the failure message. An Ajax request keeps the empty result.
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        returnActionResult = View(ViewName, Model);
                    }
                    #endregion

                    
                }
                
                
            }
            else
            {
                base.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    // This follows the same pattern as the before-action failure: the page is
                    // rebuilt only for full-page requests.
                    InitializeElements();
                    returnActionResult = View(ViewName, Model);
                }
            }
            

            return returnActionResult;
        }
    #pragma warning restore 0162
    /// <summary>
    /// Initiates the form action Delete.
    /// </summary>
    /// <returns>ActionResult.</returns>
    protected virtual ActionResult DeleteInternal(  )
    {
        // The model is initialized first. If initialization starts a redirect, an empty result is
        // returned instead of rendering a view over it.
        InitModel();
        

        if ( IsRequestBeingRedirected ) 
        {
            return new EmptyResult( );
        }

        // AvoidInitializingElements lets a caller skip element setup when it has already been
        // done.
        if ( !AvoidInitializingElements ) 
        {
            InitializeElements( );
        }


        SetUpGridTitle();
        // The perspective is set after the elements and grid title so the rendered view opens in
        // the Delete perspective.
        this.Model.CurrentPerspective = HolidayManagementBulkActionPerspectiveEnum.Delete;
        return View(this.ViewName, Model);

    }
    #region QuickSearchAjax_perspective_variables 
    
    #endregion
    /// <summary>
    /// Performs a search on the current entities and displays teh result in the result list tab.
    /// </summary>
    /// <returns>An empty ActionResult.</returns>
    protected virtual ActionResult QuickSearchAjaxInternal( )
    {
        // Reset paging parameters
        Model.DisplayAdvancedParams.Value = false;
        // Paging restarts at the first page. EndIndex comes from the DefaultGridPageSize app
        // setting; Int32.Parse throws if that setting is missing or not an integer.
        Model.PageNumber.Value = 0;
        Model.StartIndex.Value = 1;
        Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
        
        // If validation fails, the search and every UI update below it are skipped. The only
        // output is a warning that includes the configured minimum number of characters.
        if (!ValidateSearchModel())
        {
            AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning,
                string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value,
                    CommonSettings.SimpleSearchMinCharacters));
            return new EmptyResult();
        }

        // PerformSearch is passed false here, while ResultListGoToPageInternal passes
        // ModelStorageEnabled.
        PerformSearch(false);

        InitializeFieldsPartial();

        RefreshMatchingResultsGrid( 0 );
   	
    	// Clearing the advanced title and building the quick title marks which kind of search
    	// produced the grid. The quick title is its current text, then the search words in single
    	// quotes, then an opening parenthesis, all joined with spaces.
    	_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Format("{0} {1} {2}",_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value, "'" + Model.SearchCriteria.Value.AllWords2Search.Value + "'", "(" ));

        // Unlike the advanced search, the quick search also updates the search widget before
        // writing the partials.
        UpdateSearchWidget();
        WriteFieldsPartial();

        return new EmptyResult();
        
    }
    #region AdvancedSearchAjax_perspective_variables 
    
    #endregion
    /// <summary>
    /// Performs a search using advanced criteria on the current form.
    /// </summary>
    /// <returns>An empty ActionResult.</returns>
    protected virtual ActionResult AdvancedSearchAjaxInternal(  )
    {
        // Setting DisplayAdvancedParams to true keeps the advanced parameters visible after the
        // search. The quick search sets it to false.
        Model.DisplayAdvancedParams.Value = true;
        // Reset paging parameters
        Model.PageNumber.Value = 0;
        Model.StartIndex.Value = 1;
        Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
        
        if (!ValidateSearchModel())
        {
            AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning,
                string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value,
                    CommonSettings.SimpleSearchMinCharacters));
            return new EmptyResult();
        }

        PerformSearch(false);

        InitializeFieldsPartial();
    	
    	RefreshMatchingResultsGrid( 0 );
    	
		
    	// The quick search title is cleared so it does not stay on screen after an advanced
    	// search. The advanced title is left as it is.
    	_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
		
		WriteFieldsPartial();
		return new EmptyResult();
    }
    #region ToggleAdvancedSearch_perspective_variables 
    
    #endregion
    /// <summary>
    /// Toggles the display of the advanced search parameters in the search widget.
    /// </summary>
    /// <returns>An empty ActionResult.</returns>
    protected virtual ActionResult ToggleAdvancedSearchInternal(  )
    {
        // This flips the flag. Model.DisplayAdvancedParams.Value.Value below assumes the flag is
        // not null.
        Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value;
        
        // The widget element is initialized again before ShowAdvancedSearch is set, and only the
        // search widget is written back, not the field partials.
        InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
        _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
        
        WriteSearchWidget();

        return new EmptyResult();    
    }
    #region ChangePagingStyle_perspective_variables 
    
    #endregion
    /// <summary>
    /// Toggles the paging style and refreshes the result list in the UI.
    /// </summary>
    /// <returns>An empty ActionResult.</returns>
    protected virtual ActionResult ChangePagingStyleInternal(  )
    {
        // Changing the paging style always returns to page zero before the grid is refreshed.
        Model.PageNumber.Value = 0;

        // Only a stored value of exactly 0 switches to 1. A value of 1, null or any other number
        // switches to 0.
        if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
        {
            Model.CurrentPagingStyle.Value = 1;
        }
        else
        {
            Model.CurrentPagingStyle.Value = 0;
        }
        
        RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
        
        
        return new EmptyResult();    
    }
    #region ResetSearchAjax_perspective_variables 
    
    #endregion
    /// <summary>
    /// Resets the query parameters from an active query and performs a new search based on the new initialized parameters.
    /// </summary>
    /// <returns>An empty ActionResult.</returns>
    protected virtual ActionResult ResetSearchAjaxInternal(  )
    {
        // The executed flag is cleared both before and after PerformSearch, so it ends up false
        // even if the search sets it.
        Model.SearchExecuted.Value = false;
        
        // With model storage on, the criteria are always replaced with a fresh object. Otherwise
        // existing criteria are kept and only the order and paging are reset.
        if ( Model.SearchCriteria.Value == null || ModelStorageEnabled )
        {
            Model.SearchCriteria.Value = new HolidayIndexedSearchQueryParametersModel();
        }
        
        // The default sort after a reset is by modification date, newest first.
        Model.SearchCriteria.Value.OrderParam.Value = AlneDex.Services.Community.Contracts.Tendering.HolidayIndexedSearchOrderParamDataContract.ModificationDateDesc;

        // Reset paging parameters
        Model.PageNumber.Value = 0;
        Model.StartIndex.Value = 1;
        Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
        
        if (!ValidateSearchModel())
        {
            AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning,
                string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value,
                    CommonSettings.SimpleSearchMinCharacters));
            return new EmptyResult();
        }

        PerformSearch(false);

        Model.SearchExecuted.Value = false;
    	
    	InitializeFieldsPartial();
    	
        // The widget is reset before the grid is refreshed and its title set up, so both match the
        // reset criteria.
        ResetSearchWidget();
    	RefreshMatchingResultsGrid( 0 );
    	SetUpGridTitle();
    	WriteFieldsPartial();
    	

		return new EmptyResult();
		    
    
    }
    #region SaveSearchAjax_perspective_variables 
    
    #endregion
    /// <summary>
    /// Entry point for saving the current set of search parameters of the search widget; does nothing by default.
    /// </summary>
    /// <returns>An empty ActionResult.</returns>
    protected virtual ActionResult SaveSearchAjaxInternal()
    {
    	// Returns an empty result without saving anything. An override can add the saving
    	// behavior.
    	return new EmptyResult();
    }
    #region DeleteHolidaysInternal_helper 
    
    /// <summary>
    /// The delegate gets a service client and the selected ids. It builds one request stamped with
    /// the current user context and puts all ids in EntitiesToDelete, so the whole selection is
    /// sent in a single CUDHoliday call. InvokeMultipleHolidayService runs the delegate and gets
    /// the success messages and the bulk-action warning built for the Holiday entity.
    /// </summary>
    protected virtual ActionResult DeleteHolidaysInternal()
    {
        ServiceInvoker invoker = delegate(AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient client, Fenlalio.CommonLibrary.Collections.CustomList<long> selectedIds)
        {
            Services.Community.Contracts.Tendering.CUDHolidayRequestMessage requestMsg = new Services.Community.Contracts.Tendering.CUDHolidayRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            requestMsg.EntitiesToDelete = new CustomListDataContract<long>(selectedIds);
            client.CUDHoliday(requestMsg);
            return;
        };
        
        return InvokeMultipleHolidayService(invoker, BuildEntitiesSuccessMessages("Community.Tendering.Holiday", "Holiday"), BuildBulkActionsWarningMessage("Community.Tendering.Holiday", "Holiday", 4));
    }
    #endregion
    /// <summary>
    /// Shows the requested page of results from the resultset of the current query.
    /// </summary>
    /// <returns>An empty ActionResult.</returns>
    protected virtual ActionResult ResultListGoToPageInternal(  )
    {
        // The requested end index comes from the search criteria. The page size is Model.EndIndex
        // when it has a value, otherwise the configured default.
        long? selNextPage = Model.SearchCriteria.Value.EndIdx.Value;
        int nrPerPage = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            
        // A new search runs only when there is no result yet, or when the requested end index is
        // past both the loaded row count and one page. For example, with 10 rows loaded, a page
        // size of 10 and an EndIdx of 20, the search runs. With an EndIdx of 10, the loaded rows
        // are reused. A null EndIdx makes both comparisons false.
        if ( Model.MatchingResult.Value == null || (selNextPage > Model.MatchingResult.Value.ChildNodesCount && selNextPage > nrPerPage))
        {
            // The one-based start and end are derived from the criteria's zero-based indexes. For
            // example, a StartIdx of 10 and an EndIdx of 20 give a StartIndex of 11 and an
            // EndIndex of 21.
            Model.StartIndex.Value = (int)(Model.SearchCriteria.Value.StartIdx.Value + 1);
            Model.EndIndex.Value = (int)selNextPage + 1;
            PerformSearch(this.ModelStorageEnabled);
        }
                
        // The grid is refreshed for the current page number whether or not a new search ran.
        RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
        return new EmptyResult();
    }


        /// <summary>
        /// Saves the current orderparam and refreshes the result list.
        /// </summary>
        /// <returns>An EmptyResult action result.</returns>
        [HttpGet]
        public ActionResult ResultListOrderBy(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, HolidayManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Tendering.HolidayIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string publicHolidayId, string name, string countryCode, string publisDateTo, string modificationDateFrom)
        {
            // Every bound argument, including the grid selection and all search criteria, is
            // passed in the same order to ResultListOrderByInternal, which does the work.
            return this.ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, publicHolidayId, name, countryCode, publisDateTo, modificationDateFrom);
        }
        



#endregion Controller_Actions

}
}
