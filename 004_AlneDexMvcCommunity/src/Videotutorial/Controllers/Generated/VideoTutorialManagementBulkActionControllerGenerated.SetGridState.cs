using System;
using System.Configuration;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
#region Namespaces : Fenlalio
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wizards;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
#endregion
#region Namespaces : AlneDex
using AlneDex.Mvc.Community.Videotutorial.Models;
using AlneDex.Services.Community.Contracts.Videotutorial;
using AlneDex.Archive.Client;
#endregion

namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated
{
  public abstract partial class VideoTutorialManagementBulkActionControllerGenerated: CommunityManagementControllerBase<VideoTutorialManagementBulkActionModel> {

    #region Methods : Grid state
    /// <summary>
    /// This method is used as an interceptor point for the search grid paging. 
    ///   Paging style can be changed here. 
    /// </summary> 
    public virtual void SetGridState() {
      // Change paging to clean paging... 
      if ((Model.CurrentPagingStyle.Value == 0) && (Model.CurrentPagingStyle.Value.HasValue)) {
        // The paging style changes only for 0 (clean) or 1 (full); any other value keeps the
        // grid's current style.
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Clean);
      }
      // Otherwise, use full paging.. 
      else if ((Model.CurrentPagingStyle.Value == 1) && (Model.CurrentPagingStyle.Value.HasValue)) {
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Full);
      }
      // The page number is applied only when the grid has an active paginator; the page size is
      // then read again from DefaultGridPageSize, which must parse as an integer or int.Parse
      // throws.
      if (Model.PageNumber.Value.HasValue
          && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator!= null ){
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage=Model.PageNumber.Value.Value;
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
      }
    }
    #endregion
    #region Methods

    #region Methods : Widget Actions 
    /// <summary> 
    /// Given the current state, produces the search widget state reset, and writes the content to the Response Context.  
    /// </summary> 
    protected virtual void ResetSearchWidget() { 
      UpdateSearchWidget(); 
      WriteSearchWidget(); 
    } 

    #endregion 

    #region Methods 
    /// <summary> 
    /// Updates the search widget state object. 
    /// </summary> 
    protected virtual void UpdateSearchWidget() { 
      // The cast throws if DisplayAdvancedParams has no value; SetCommonDefaultModelValues sets it
      // to false beforehand.
      this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch
          = (bool)this.Model.DisplayAdvancedParams.Value; 
    } 

    /// <summary> 
    /// Writes the search widget to the Response. 
    /// </summary> 
    protected virtual void WriteSearchWidget() { 
      // Each writer wraps the shared response output, so the order of the write calls is the order
      // of the output.
      using (var writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) { 
        _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer); 
      } 
    } 

     
    /// <summary> 
    /// Writes the grid title fields to the actual output. 
    /// </summary> 
    protected virtual void WriteGridTitleFields() { 
      using (var writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) { 
        // Start building the correct "over" context... 
        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(writer); 
        // The title spans are written in a fixed order, from the filtering prefix to the closing
        // span, to build one title line.
        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer); 
        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(writer); 
        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(writer); 
        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(writer);
         
        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(writer); 
      } 
       
    } 

    #endregion 


    #region Methods : Common Default Values 
    /// <summary> 
    /// Sets default values
    /// </summary> 
    protected virtual void SetCommonDefaultModelValues() {
			if (!Model.DisplayAdvancedParams.HasValue) {
				Model.DisplayAdvancedParams.Value = false;
			}
			if (!Model.StartIndex.HasValue) {
				this.Model.StartIndex.Value = 1;
			}
			if (!Model.EndIndex.HasValue) {
				// The end index defaults to the configured page size, so the first page covers
				// rows 1 to DefaultGridPageSize.
				this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
			if (!Model.PageNumber.Value.HasValue) {
				// Page numbers start at zero, as does the refresh after a bulk action.
				this.Model.PageNumber.Value = 0;
			}
		}
    #endregion

    #region Methods : Action invokation
    /// <summary> 
    /// Invokes a service with multiple content selected. 
    /// </summary> 
    /// <param name="del">a service invoker delegate</param> 
    /// <param name="successMsg">the message that should be diplayed on success</param> 
    /// <param name="warningMsg">the message that should be diplayed on failure</param> 
    /// <returns>a empty result</returns> 
    protected virtual ActionResult InvokeMultipleVideoTutorialService(ServiceInvoker del, string successMsg, string warningMsg) {
			// Without a selection, no service call is made and only the warning is shown.
			if (Model.VideoTutorialsSelected.HasValue) {
				NodeBase<VideoTutorialSearchQueryResultSetModelValueNode> optional;
				CustomList<long> selectedContent;

				this.GetSelectedVideoTutorials(out selectedContent, out optional);
				using (var client = new VideotutorialServiceClient()) {
					// The delegate runs while the client is open; the using block disposes the
					// client before the grid is refreshed.
					del(client, selectedContent);
				}
				// The selection is cleared after the call so the same items are not acted on again
				// in a later request.
				Model.VideoTutorialsSelected.Value.ClearChildNodes();

				// Reset start and end indexes, to reset paginator
				this.Model.StartIndex.Value = null;
				// Null indexes make FillQueryParameters fall back to start 1 and the configured
				// page size, so the refreshed grid starts on the first page.
				this.Model.EndIndex.Value = null;
				// Perform the search query and update the result set.
				this.PerformSearch(false);
				// Refresh the results grid
				this.RefreshMatchingResultsGrid(0);
				// The success message is added after the grid is written and whether or not the
				// delegate changed anything.
				this.RefreshMessagePanel(MessageType.Info, successMsg);
			} else {
				RefreshMessagePanel(MessageType.Warning, warningMsg);
			}
			// All output is written straight to the response, so the action returns no view.
			return new EmptyResult();
		}
    #endregion

		#region Methods : Search query and result set
    /// <summary>
    /// Verifies if the search model meets the validations
    /// </summary>
    /// <returns>true if the search model meets validations; false otherwise</returns>
    protected virtual bool ValidateSearchModel() {
      // A minimum of zero or less turns the check off. Otherwise, in advanced mode the words may
      // be absent but, if present, must reach the minimum; in quick mode they must be present and
      // reach it.
      if (CommonSettings.SimpleSearchMinCharacters > 0) {
				// Depending on the query perspective, it changes what it should validate
				if ((this.Model.DisplayAdvancedParams.Value.GetValueOrDefault()
				    && this.Model.SearchCriteria.Value.AllWords2Search.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)
					  || (!this.Model.DisplayAdvancedParams.Value.GetValueOrDefault() 
					      && (!(this.Model.SearchCriteria.Value.AllWords2Search.HasValue) || this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))) {
					// Any single failing rule rejects the whole search.
					return false;
				}			
			}
			return true;
		}

		/// <summary>
		/// Fills the query parameters object with the criteria chosen
		/// </summary>
		/// <param name="queryPrms">the query parameters object</param>
		protected virtual void FillQueryParameters(VideoTutorialSearchQueryParametersDataContract queryPrms) {
			if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue) {
				queryPrms.AllWords2Search = this.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
			}
			// PageId, Message, State and Language are applied only when a folder is selected or
			// advanced parameters are shown; a quick search filters by words alone.
			if (this.Model.SelectedFolder.HasValue || (this.Model.DisplayAdvancedParams.HasValue && this.Model.DisplayAdvancedParams.Value.Value)) {
				if (this.Model.SearchCriteria.Value.PageId.HasValue) {
					// The value is wrapped in % on both sides so the service can match it anywhere
					// in the field, e.g. "intro" becomes "%intro%".
					queryPrms.PageId = string.Format("%{0}%", this.Model.SearchCriteria.Value.PageId.Value.Trim()); 
				}
				if (this.Model.SearchCriteria.Value.Message.HasValue) {
					queryPrms.Message = string.Format("%{0}%", this.Model.SearchCriteria.Value.Message.Value.Trim()); 
				}
				queryPrms.State = this.Model.SearchCriteria.Value.State.Value;
				if (this.Model.SearchCriteria.Value.Language.HasValue) {
					queryPrms.Language = string.Format("%{0}%", this.Model.SearchCriteria.Value.Language.Value.Trim()); 
				}
			}
			// The perspective overrides any State chosen above: Activate and Delete list only
			// inactive tutorials, Deactivate only active ones, so each action is offered only on
			// items it applies to.
			if (this.Model.CurrentPerspective == VideoTutorialManagementBulkActionPerspectiveEnum.Activate) {
				queryPrms.State = BaseStateDataContract.INACTIVE;
			} else if (this.Model.CurrentPerspective == VideoTutorialManagementBulkActionPerspectiveEnum.Deactivate) {
				queryPrms.State = BaseStateDataContract.ACTIVE;
			} else if (this.Model.CurrentPerspective == VideoTutorialManagementBulkActionPerspectiveEnum.Delete) {
				queryPrms.State = BaseStateDataContract.INACTIVE;
			}
			// Sets order options
			queryPrms.OrderParam = this.Model.SearchCriteria.Value.OrderParam.Value;

			// Sets paging
			if (this.Model.StartIndex.HasValue) {
        // StartIdx and EndIdx are row bounds, not a page number. With a page size of 20, the first
        // page asks for rows 1 to 20.
        queryPrms.StartIdx=(long?)this.Model.StartIndex.Value;
			} else {
				queryPrms.StartIdx = 1;
			}
			if (this.Model.EndIndex.HasValue) {
				queryPrms.EndIdx = (long?)this.Model.EndIndex.Value;
			} else {
				queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}

		/// <summary>
		/// Refreshes the search results grid
		/// </summary>
		/// <param name="pageNumber">the page number to display</param>
		protected virtual void RefreshMatchingResultsGrid(int pageNumber) {

			// The context URL and page number are set before the grid is built and its paging
			// state applied, so the paginator reflects this request.
			UpdateCurrentContextUrl();
			this.Model.PageNumber.Value = pageNumber;
			// Validate the model is initialized... If already initialized this does nothing... just to guarantee initialization is ok!
			InitializeFieldsPartial();
			SetGridState();
			using (var writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
				// The grid title is written with the grid so its text matches the refreshed
				// results.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
			}
		}

		/// <summary>
		/// Validates and initializes fields
		/// </summary>
		protected virtual void InitializeFieldsPartial() {
			if (_tblMainTableTrRowMiddleTdCell1TblForm == null) {
				InitializeMainTableRowMiddleCell1FormElement();
			}
		}
		/// <summary>
		/// Writes the tree to output
		/// </summary>
		protected virtual void WriteFieldsPartial() {
			using (var writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
				_tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
			}
		}

		/// <summary>
		/// Refreshes the message panel 
		/// </summary>
		/// <param name="msgType">the message type</param>
		/// <param name="msgText">the message text</param>
		protected virtual void RefreshMessagePanel(MessageType msgType, string msgText) {
			// Refreshes the message panel
			this.Messages.Add(new MVCViewMessage {
				MessageType = msgType,
				Text = msgText
			});
		}

    /// <summary> 
    /// Performs the searching action. 
    /// </summary> 
    /// <param name="mantainPreviousValues">if true, initial values aren't cleared for the matching result node.</param> 
    protected virtual void PerformSearch(bool mantainPreviousValues) { 
      // Marks the search as executed according to the model state... 
      Model.SearchExecuted.Value = true; 
      using (var client = new VideotutorialServiceClient()) { 
        // To be initialized with the proper value, once search method returns. 
        CustomListDataContract<VideoTutorialSearchQueryResultSetDataContract> results = null; 
        var request = new VideoTutorialSearchRequestMessage(UserContext.CurrentUserContext); 
        request.QueryParameters = new VideoTutorialSearchQueryParametersDataContract(); 
        FillQueryParameters(request.QueryParameters); 
        // If the parameters fail validation, no call is made and MatchingResult keeps its previous
        // value.
        if (ValidateSearchParameters(request.QueryParameters)) 
        { 
		  VideoTutorialSearchResponseMessage response = client.VideoTutorialSearch(request); 
          results = response.QueryResult; 
		  if (!mantainPreviousValues) { 
            // A null source builds a fresh result set; passing the current one merges the new rows
            // into the existing nodes.
            Model.MatchingResult.Value = VideotutorialModelsAdapter.Transform(null, results); 
          } else { 
            Model.MatchingResult.Value = VideotutorialModelsAdapter.Transform(Model.MatchingResult.Value, results); 
          } 
        } 
      } 
    } 
    #endregion

	#endregion

}//END Generated
}//END Namespace
