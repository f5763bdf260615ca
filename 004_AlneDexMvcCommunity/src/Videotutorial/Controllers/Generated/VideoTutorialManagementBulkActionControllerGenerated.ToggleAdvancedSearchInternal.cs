namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Net.Mime;
    using System.Web.Mvc;

    using Newtonsoft.Json;

    using AlneDex.CommonBusiness.Mvc.Controllers;
    using AlneDex.Mvc.Community.Controllers;
    using AlneDex.Mvc.Community.Videotutorial.Controllers;
    using AlneDex.Mvc.Community.Videotutorial.Models;
    using AlneDex.Services.Community.Contracts.Common;
    using AlneDex.Services.Community.Contracts.Videotutorial;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Messages;
    using static Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    using Fenlalio.CommonLibrary.Services.Contracts.Security;
    using Fenlalio.CommonLibrary.SOA;
    
    /// <summary>
    /// Controller (Generated) for the Manage VideoTutorials Video Tutorials page extension.
    /// </summary>
    public abstract partial class VideoTutorialManagementBulkActionControllerGenerated : CommunityManagementControllerBase<VideoTutorialManagementBulkActionModel>
    {
        #region Controller Actions And Internals
    
        /// <summary>
        /// Toggles the display of advanced search fields.
        /// </summary>
        /// <returns>An Empty Result.</returns>
        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
        	// A null DisplayAdvancedParams stays null, and the .Value.Value read two lines down
        	// then throws InvalidOperationException, so the flag must already be set before this
        	// action is called.
        	this.Model.DisplayAdvancedParams.Value = this.Model.DisplayAdvancedParams.Value.HasValue ? !this.Model.DisplayAdvancedParams.Value.Value : (Nullable<bool>)null;
        	this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
        	this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
    	
        	// In each bulk mode the State criterion is forced and locked after the widget is
        	// initialized, so that a toggle cannot show tutorials the selected action does not
        	// apply to. Delete works on inactive tutorials just like Activate does; keep these cases
        	// in step with the page's initial search setup.
        	switch( this.Model.CurrentPerspective )
        	{
        	    case VideoTutorialManagementBulkActionPerspectiveEnum.Activate:
        		    this.Model.SearchCriteria.Value.State.IsEnabled = false;
    				this.Model.SearchCriteria.Value.State.Value = (BaseStateDataContract?)BaseStateDataContract.INACTIVE;
        		    break;
    			case VideoTutorialManagementBulkActionPerspectiveEnum.Deactivate:
        		    this.Model.SearchCriteria.Value.State.IsEnabled = false;
    				this.Model.SearchCriteria.Value.State.Value = (BaseStateDataContract?)BaseStateDataContract.ACTIVE;
        		    break;
    			case VideoTutorialManagementBulkActionPerspectiveEnum.Delete:
        		    this.Model.SearchCriteria.Value.State.IsEnabled = false;
    				this.Model.SearchCriteria.Value.State.Value = (BaseStateDataContract?)BaseStateDataContract.INACTIVE;
        		    break;
    			default: break;
        	} 
        	
        	WriteSearchWidget();
    
        	return new EmptyResult();
        }
    
        /// <summary>
        /// Changes the result list paging style.
        /// </summary>
        /// <returns>An Empty Result.</returns>
        protected virtual ActionResult ChangePagingStyleInternal()
        {
        	// Changing the paging style always jumps back to the first page, because a page number
        	// from one style may not exist in the other.
        	this.Model.PageNumber.Value = 0;
        	// Only style 0 maps to 1; any other stored value, including 1, falls back to 0.
        	if (this.Model.CurrentPagingStyle.Value == 0)
        	{
            	this.Model.CurrentPagingStyle.Value = 1;
        	}
        	else
            {
        	    this.Model.CurrentPagingStyle.Value = 0;
        	}
            this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
        	return new EmptyResult();
        }
        
        /// <summary>
        /// Resets the search widget.
        /// </summary>
        /// <returns>An Empty Result.</returns>
        protected virtual ActionResult ResetSearchAjaxInternal()
        {
        	this.Model.SearchExecuted.Value = false;
        	// When model storage is enabled, the criteria are always rebuilt from scratch, so
        	// stored filters do not survive a reset. Otherwise, existing criteria are kept and
        	// only the order and the paging window are reset.
        	if (this.Model.SearchCriteria.Value == null || ModelStorageEnabled)
        	{
             	this.Model.SearchCriteria.Value = new VideoTutorialSearchQueryParametersModel();   
            } 
    
    		this.Model.SearchCriteria.Value.OrderParam.Value = VideoTutorialSearchOrderParamDataContract.CREATION_DATE_DESC;
    		this.Model.PageNumber.Value = 0;
    		this.Model.StartIndex.Value = 1;
    		// EndIndex starts equal to the configured page size, so the first request covers rows
    		// 1 to DefaultGridPageSize.
    		this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
    		// Reset still checks the minimum length of the search text; when it fails, nothing is
    		// searched and only the error message is written.
    		if (!ValidateSearchModel())
    		{
    			this.AddMessageToPanel(MessageType.Error, String.Format(CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
    			return new EmptyResult(); 
    		}
    
    	 	// PerformSearch is called with false so the result is not taken from stored model
    	 	// state. SearchExecuted is cleared again afterwards so the widget shows as not yet
    	 	// searched even though the grid is filled.
    	 	PerformSearch(false);
            this.Model.SearchExecuted.Value = false;
    		InitializeFieldsPartial();
            ResetSearchWidget();
            RefreshMatchingResultsGrid(0);
            SetUpGridTitle();
            WriteFieldsPartial();
            return new EmptyResult();
        }
        
        /// <summary>
        /// Saves the search widget state.
        /// </summary>
        /// <returns>An Empty Result.</returns>
        protected virtual ActionResult SaveSearchAjaxInternal()
        {
        	return new EmptyResult();
        }
        
        /// <summary>
        /// Organise Video Tutorial's action Activate VideoTutorial(s).
        /// </summary>
        /// <returns>An <see cref="ActionResult"/> that instructs the MVC framework what to render.</returns>	
        protected virtual ActionResult ActivateVideoTutorialsInternal()
        {
        	// Each bulk action only builds the service request for the selected ids.
        	// InvokeMultipleVideoTutorialService decides how the client is opened and how the
        	// success or warning messages are chosen.
        	VideoTutorialManagementBulkActionControllerGenerated.ServiceInvoker action = delegate(VideotutorialServiceClient client, CustomList<long> selectedIds)
            {
        		VideoTutorialActivateRequestMessage request = new VideoTutorialActivateRequestMessage(UserContext.CurrentUserContext);
        		request.VideoTutorialsToActivate = new EntityIdListDataRecord(selectedIds);
    
       		 	client.VideoTutorialActivate(request);
            };
    
            // The last argument selects the message variant for the action. Activate uses 0,
            // Deactivate uses 3 and Delete uses 4, and the success and warning messages must
            // always use the same value.
            return this.InvokeMultipleVideoTutorialService(
    			action,
    			this.BuildEntitiesSuccessMessages("Community.Videotutorial.VideoTutorial", "VideoTutorial", 0),
    			this.BuildBulkActionsWarningMessage("Community.Videotutorial.VideoTutorial", "VideoTutorial", 0));
        }
        /// <summary>
        /// Organise Video Tutorial's action Deactivate VideoTutorial(s).
        /// </summary>
        /// <returns>An <see cref="ActionResult"/> that instructs the MVC framework what to render.</returns>	
        protected virtual ActionResult DeactivateVideoTutorialsInternal()
        {
        	VideoTutorialManagementBulkActionControllerGenerated.ServiceInvoker action = delegate(VideotutorialServiceClient client, CustomList<long> selectedIds)
            {
        		VideoTutorialDeactivateRequestMessage request = new VideoTutorialDeactivateRequestMessage(UserContext.CurrentUserContext);
        		request.VideoTutorialsToDeactivate = new EntityIdListDataRecord(selectedIds);
    
       		 	client.VideoTutorialDeactivate(request);
            };
    
            return this.InvokeMultipleVideoTutorialService(
    			action,
    			this.BuildEntitiesSuccessMessages("Community.Videotutorial.VideoTutorial", "VideoTutorial", 3),
    			this.BuildBulkActionsWarningMessage("Community.Videotutorial.VideoTutorial", "VideoTutorial", 3));
        }
        /// <summary>
        /// Organise Video Tutorial's action Delete VideoTutorial(s).
        /// </summary>
        /// <returns>An <see cref="ActionResult"/> that instructs the MVC framework what to render.</returns>	
        protected virtual ActionResult DeleteVideoTutorialsInternal()
        {
        	// Deletion goes through the generic create/update/delete request, and only
        	// EntitiesToDelete is filled.
        	VideoTutorialManagementBulkActionControllerGenerated.ServiceInvoker action = delegate(VideotutorialServiceClient client, CustomList<long> selectedIds)
            {
        		CUDVideoTutorialRequestMessage request = new CUDVideoTutorialRequestMessage(UserContext.CurrentUserContext);
        		request.EntitiesToDelete = new CustomListDataContract<long>(selectedIds);
    
       		 	client.CUDVideoTutorial(request);
            };
    
            return this.InvokeMultipleVideoTutorialService(
    			action,
    			this.BuildEntitiesSuccessMessages("Community.Videotutorial.VideoTutorial", "VideoTutorial", 4),
    			this.BuildBulkActionsWarningMessage("Community.Videotutorial.VideoTutorial", "VideoTutorial", 4));
        }
    
        /// <summary>
        /// Method called when the paging control in the result list issues a go to page.
        /// </summary>
        /// <returns>An <see cref="ActionResult"/> that instructs the MVC framework what to render.</returns>	
        protected virtual ActionResult ResultListGoToPageInternal()
        {
        	// SearchCriteria.EndIdx is taken as the last row the service has already fetched; a
        	// null value makes both comparisons below false, so no new search runs unless
        	// MatchingResult is null.
        	long? started = this.Model.SearchCriteria.Value.EndIdx.Value;
            // The fallback reads DefaultGridPageSize from appSettings; int.Parse throws if the key
            // is missing or not a number.
            long end = this.Model.EndIndex.HasValue ? this.Model.EndIndex.Value.Value : int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // A new search runs only when no result exists yet, or when the fetched range is past
            // both the number of loaded child nodes and the current end index. Otherwise the page
            // is served from the results already held in the model.
            if (this.Model.MatchingResult.Value == null || (started > this.Model.MatchingResult.Value.ChildNodesCount && started > end))
            {
            	// The window is shifted by one: for StartIdx 0 and EndIdx 49 the model gets
            	// StartIndex 1 and EndIndex 50. This assumes SearchCriteria holds zero-based
            	// bounds while StartIndex and EndIndex are one-based.
            	this.Model.StartIndex.Value = (int)this.Model.SearchCriteria.Value.StartIdx.Value + 1;
       			this.Model.EndIndex.Value = (int)started + 1;
       			PerformSearch(this.ModelStorageEnabled);
            }
        	
        	RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
            return new EmptyResult();
        }
    
        /// <summary>
        /// Method called when the control is activated
        /// </summary>
        /// <param name="columnId">Identifier for the column to sort.</param>
        /// <param name="sort">Value of sorting.</param>
        /// <param name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection">Value for grid [ResultList] Selection.</param>
        /// <param name="perspective">Value for page parameter [Perspective].</param>
        /// <param name="currentInitAction">Value for page parameter [currentInitAction].</param>
        /// <param name="allWords2Search">Value for page parameter [allWords2Search].</param>
        /// <param name="pageNumber">Value for page parameter [pageNumber].</param>
        /// <param name="startIdx">Value for page parameter [startIdx].</param>
        /// <param name="endIdx">Value for page parameter [endIdx].</param>
        /// <param name="currentPagingStyle">Value for page parameter [currentPagingStyle].</param>
        /// <param name="displayAdvancedParams">Value for page parameter [displayAdvancedParams].</param>
        /// <param name="orderParam">Value for page parameter [orderParam].</param>
        /// <param name="searchExecuted">Value for page parameter [searchExecuted].</param>
        /// <param name="pageId">Value for page parameter [pageId].</param>
        /// <param name="message">Value for page parameter [message].</param>
        /// <param name="state">Value for page parameter [state].</param>
        /// <param name="language">Value for page parameter [language].</param>
        /// <returns>An Action Result.</returns>
        [AcceptVerbs(HttpVerbs.Get)]
       	public ActionResult ResultListOrderBy(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, Nullable<VideoTutorialManagementBulkActionPerspectiveEnum> perspective, Nullable<VideoTutorialManagementBulkActionInitActionEnum> currentInitAction, String allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<VideoTutorialSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, String pageId, String message, Nullable<BaseStateDataContract> state, String language)
       	{
       		return this.ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, perspective, currentInitAction, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, pageId, message, state, language);
        }
    
        /// <summary>
        /// Method called when the control is activated
        /// </summary>
        /// <param name="columnId">Identifier for the column to sort.</param>
        /// <param name="sort">Value of sorting.</param>
        /// <param name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection">Value for grid [ResultList] Selection.</param>
        /// <param name="perspective">Value for page parameter [Perspective].</param>
        /// <param name="currentInitAction">Value for page parameter [currentInitAction].</param>
        /// <param name="allWords2Search">Value for page parameter [allWords2Search].</param>
        /// <param name="pageNumber">Value for page parameter [pageNumber].</param>
        /// <param name="startIdx">Value for page parameter [startIdx].</param>
        /// <param name="endIdx">Value for page parameter [endIdx].</param>
        /// <param name="currentPagingStyle">Value for page parameter [currentPagingStyle].</param>
        /// <param name="displayAdvancedParams">Value for page parameter [displayAdvancedParams].</param>
        /// <param name="orderParam">Value for page parameter [orderParam].</param>
        /// <param name="searchExecuted">Value for page parameter [searchExecuted].</param>
        /// <param name="pageId">Value for page parameter [pageId].</param>
        /// <param name="message">Value for page parameter [message].</param>
        /// <param name="state">Value for page parameter [state].</param>
        /// <param name="language">Value for page parameter [language].</param>
        /// <returns>An Action Result.</returns>
        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, Nullable<VideoTutorialManagementBulkActionPerspectiveEnum> perspective, Nullable<VideoTutorialManagementBulkActionInitActionEnum> currentInitAction, String allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<VideoTutorialSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, String pageId, String message, Nullable<BaseStateDataContract> state, String language)
        {
        	// Binding all the retrieved parameters, that could represent a change in the state of the search widget.
        	this._advancedSearchAjaxAllWords2Search = allWords2Search;
        	this._advancedSearchAjaxPageNumber = pageNumber;
        	this._advancedSearchAjaxStartIdx = startIdx;
        	this._advancedSearchAjaxEndIdx = endIdx;
        	this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
        	this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
        	this._advancedSearchAjaxOrderParam = orderParam;
        	this._advancedSearchAjaxSearchExecuted = searchExecuted;
        	this._advancedSearchAjaxPageId = pageId;
        	this._advancedSearchAjaxMessage = message;
        	this._advancedSearchAjaxState = state;
        	this._advancedSearchAjaxLanguage = language;
    
    		// The perspective from the query string always overrides the current one. This makes
    		// the check below, which only runs when it has no value, reassign the same value.
    		this._currentPerspective = perspective;
        	// Without model storage, a GET request with no model rebuilds it from the page
        	// parameters. The init action is only applied in that case.
        	if (!this.ModelStorageEnabled && this.Model == null)
        	{
    			if (!this._currentPerspective.HasValue)
    			{
    				this._currentPerspective = perspective;
    			}
    			this._currentInitAction = currentInitAction;
                this.InitializeModel();
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "VideoTutorial Bulk Action"));
            }
            // The bound search arguments are applied before the selection and the sort, so that a
            // sort request acts on the restored criteria.
            this.ProcessAdvancedSearchAjaxBoundArguments();
        	this.Model.VideoTutorialsSelected.SetValueFromSelectionList(this.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
            // A sort clears the stored window so the next search fetches from the beginning in the
            // new order. An empty or whitespace sort keeps the current order.
            if (!string.IsNullOrWhiteSpace(sort))
            {
                this.Model.StartIndex.Value = null;
                this.Model.EndIndex.Value = null;
            	this.Model.SearchCriteria.Value.OrderParam.Value = this.GetSortOrder<VideoTutorialSearchOrderParamDataContract>(sort);
            }
            
        	PerformSearch(false);
        	InitializeFieldsPartial();
            // A missing page number falls back to page 0.
            RefreshMatchingResultsGrid(this.Model.PageNumber.Value.GetValueOrDefault(0));
            return new EmptyResult();
        }
        
        
        #endregion
    
        #region Initialize Methods and Init Transaction
        
        /// <summary>
        /// Internal method that provides a scalability hook to init the model using a different mechanism.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, the init service is skipped and the model
            // is left as the caller prepared it.
            if (!AvoidCallingInitTransaction)
            {
                InitVideoTutorialManagementBulkActionModelResponseMessage response = null;
                // The WCF client is disposed before FillModel runs, so the model is filled only
                // from the response after the channel has closed.
                using (VideotutorialServiceClient client = new VideotutorialServiceClient())
                {
            		InitVideoTutorialManagementBulkActionModelRequestMessage request = new InitVideoTutorialManagementBulkActionModelRequestMessage(this.CurrentUserContext);
                    this.FillInitModelRequestMessage(request);
            		response = client.InitVideoTutorialManagementBulkActionModel(request);
                }
                this.FillModel(response);
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "VideoTutorial Bulk Action"));
           }
        }
        #endregion    
    }
}
