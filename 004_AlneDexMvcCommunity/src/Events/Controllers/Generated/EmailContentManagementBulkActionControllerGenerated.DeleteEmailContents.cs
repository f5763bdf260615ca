/*
 * Handles a screen for bulk-deleting email contents and the search grid that lists them.
 * DeleteEmailContents optionally reads the grid selection into the model, checks credits and a
 * before-action hook, then runs DeleteEmailContentsInternal, which sends the selected ids to the
 * events service for deletion through InvokeMultipleEmailContentService. The ajax search handlers
 * share the model's paging state (PageNumber, StartIndex, EndIndex, CurrentPagingStyle) and
 * SearchCriteria, change it, then call PerformSearch and RefreshMatchingResultsGrid and write
 * partial fields back. InitModelInternal fills the model from the events service's init call
 * unless AvoidCallingInitTransaction is set.
 */
using System;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Configuration;

using AlneDex.Mvc.Community.Events.Models;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts.Events;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.StateManagement;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using Fenlalio.CommonLibrary.MvcLib;
namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EmailContentManagementBulkActionControllerGenerated : CommunityManagementControllerBase<EmailContentManagementBulkActionModel>
    {

        #region Public Action Methods
        
        /// <summary>
        /// Reachable by both GET and POST, so the selection can come from a query string or a
        /// posted form.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteEmailContents(EmailContentManagementBulkActionPerspectiveEnum? perspective, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // The perspective is stored first so every later step in this request sees it.
            this._currentPerspective = perspective;
                        
            // The selection argument is parsed into the model only when ModelStorageEnabled is
            // true; when it is false the argument is ignored here.
            if (this.ModelStorageEnabled)
            {
                this.ProcessDeleteEmailContentsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                this.UpdateCurrentContextUrl();
            }
            
            // Starts as EmptyResult and stays so for ajax requests when the credit check or the
            // before-action hook fails, so an ajax caller gets only the panel message and no view.
            ActionResult result = new EmptyResult();
            
            // Check for credits
            if (this.HasCreditsToPerformAction("EmailContentManagementBulkAction.DeleteEmailContents"))
            {
                // The before-action hook can veto the delete; when it returns false no service
                // call is made.
                if (this.ExecuteBeforeActionMetaAction("DeleteEmailContents"))
                {
                    result = this.DeleteEmailContentsInternal();

                    // The after-action hook runs whether or not the delete succeeded; only the
                    // credit charge below depends on success.
                    this.ExecuteAfterActionMetaAction("DeleteEmailContents");

                    // Credits are charged only after a successful action, and the charge key is
                    // prefixed with ScreenCode, unlike the key used for the credit check above.
                    if (this.IsActionSuccesful())
                    {
                        // Check for and execute any associated modifiers
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EmailContentManagementBulkAction.DeleteEmailContents", "EmailContentManagementBulkAction", "Community");
                    }
                }
                else
                {
                    // A failed before-action check adds a message, and for non-ajax requests the
                    // full view is rebuilt so the message can be shown.
                    this.AddExecuteBeforeActionFailedMessage("DeleteEmailContents");

                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Same rendering path as a failed before-action check, with the
                // insufficient-credits message instead.
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }

            return result;
        }
        
        /// <summary>
        /// ParseGridSelection turns the raw selection string posted by the results grid into a
        /// selection list, which becomes the model's EmailContentsSelected value used by the
        /// delete.
        /// </summary>
        protected virtual void ProcessDeleteEmailContentsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            this.Model.EmailContentsSelected.SetValueFromSelectionList(this.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }
        
        /// <summary>
        /// Renders the screen in the Delete perspective, but returns EmptyResult when InitModel has
        /// started a redirect, so no view is built for a response that will not be shown.
        /// </summary>
        protected virtual ActionResult DeleteInternal()
        {
            InitModel();

            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // AvoidInitializingElements lets a caller skip element setup before the grid title and
            // view are produced.
            if (!AvoidInitializingElements) {
                this.InitializeElements();
            }
            
            this.SetUpGridTitle();
            
            Model.CurrentPerspective = EmailContentManagementBulkActionPerspectiveEnum.Delete;
            return View(this.ViewName, this.Model);
        }

        // This is the ajax that is executed when the quick search is deployed
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            // Quick search hides the advanced parameters and resets paging to the first page; with
            // a DefaultGridPageSize of 20 the window becomes rows 1 to 20. int.Parse throws if
            // that app setting is missing or not a number.
            Model.DisplayAdvancedParams.Value = false;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
        
            // On validation failure a warning naming the minimum character count is shown and no
            // search runs.
            if (!this.ValidateSearchModel())
            {
                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, String.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            // The search runs before the fields partial is initialized, so the partial and the
            // grid are built from the new results.
            this.PerformSearch(false);
            this.InitializeFieldsPartial();
            
            this.RefreshMatchingResultsGrid(0);
            
            // The advanced title is cleared and the searched words are appended in quotes to the
            // current quick-search title text; the cast throws InvalidCastException if
            // SearchCriteria holds another type.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)((EmailContentIndexedSearchQueryParametersModel)Model.SearchCriteria.Value).AllWords2Search + "' (");
            
            // Only the quick search updates the search widget before writing the fields partial.
            UpdateSearchWidget();
            this.WriteFieldsPartial();
            
            return new EmptyResult();
        }

        // This is the ajax that is executed when the advanced search button is pressed
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            // Mirrors the quick search, except that advanced parameters are shown and the
            // quick-search title is cleared instead.
            Model.DisplayAdvancedParams.Value = true;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (!this.ValidateSearchModel())
            {
                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, String.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            this.PerformSearch(false);
            this.InitializeFieldsPartial();
            
            this.RefreshMatchingResultsGrid(0);
            
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            
            this.WriteFieldsPartial();
            return new EmptyResult();
        }

        // Toggling Advanced Search button
        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            // Flips whether the advanced parameters are displayed; only the search widget is
            // written back, not the fields partial.
            Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value;

            // The widget element is rebuilt before its ShowAdvancedSearch flag is set from the
            // model.
            this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            
            this.WriteSearchWidget();
            
            return new EmptyResult();
        }

        // This is the ajax that is executed when the change paging Style button is pressed
        protected virtual ActionResult ChangePagingStyleInternal()
        {
            // The page goes back to 0 and the style toggles: 0 becomes 1, while 1, null or any
            // other value becomes 0 (for example 5 becomes 0).
            Model.PageNumber.Value = 0;
            if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
            {
                Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                Model.CurrentPagingStyle.Value = 0;
            }
            // Because PageNumber was just reset, the grid is refreshed at its first page in the
            // new style.
            this.RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            
            return new EmptyResult();
        }

        // This is the ajax that is executed when the reset search button is pressed
        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            // Reset marks the search as not executed and replaces the criteria with a fresh object
            // when they are null or ModelStorageEnabled is true; otherwise the existing criteria
            // are kept and only their order is cleared to NoOrder.
            Model.SearchExecuted.Value = false;

            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new EmailContentIndexedSearchQueryParametersModel();
            }
            ((EmailContentIndexedSearchQueryParametersModel)Model.SearchCriteria.Value).OrderParam.Value = AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchOrderParamDataContract.NoOrder;
            // Paging is reset to the first page window just as in the quick and advanced searches.
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
        
            if (!this.ValidateSearchModel())
            {
                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, String.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            this.PerformSearch(false);
            // SearchExecuted is set back to false after PerformSearch, so the model reports no
            // executed search after a reset whatever PerformSearch left there.
            this.Model.SearchExecuted.Value = false;
            this.InitializeFieldsPartial();
            
            // The widget is reset before the grid refresh and the grid title setup, and the fields
            // partial is written last.
            this.ResetSearchWidget();
            this.RefreshMatchingResultsGrid(0);
            this.SetUpGridTitle();
            
            this.WriteFieldsPartial();
            
            return new EmptyResult();
        }

        // This is the ajax that is executed when the save search button is pressed
        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            return new EmptyResult();
        }
        
        /// <summary>
        /// Builds a delegate and leaves the choice of ids, the loop over them and the result to
        /// InvokeMultipleEmailContentService, together with success and warning messages keyed by
        /// the EmailContent entity name.
        /// </summary>
        protected virtual ActionResult DeleteEmailContentsInternal()
        {
            // Each call builds a CUD request for the current user with only EntitiesToDelete
            // filled, wrapping the ids it receives in a CustomListDataContract of long, and sends
            // it with CUDEmailContent.
            ServiceInvoker invoker = (client, selectedIds) =>
            {
                var requestMessage = new AlneDex.CommonBusiness.Services.Contracts.Events.CUDEmailContentRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                
                requestMessage.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> (selectedIds);
                
                client.CUDEmailContent(requestMessage);
            };

            return this.InvokeMultipleEmailContentService(invoker, this.BuildEntitiesSuccessMessages("CommonBusiness.Events.EmailContent", "EmailContent", 4), this.BuildBulkActionsWarningMessage("CommonBusiness.Events.EmailContent", "EmailContent", 4));
        }
        
        //executed when user presses page number (forward/next) for results grid
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            // Decides between fetching more rows and paging through rows already loaded; endIdx is
            // the end index requested in the search criteria.
            long? endIdx = ((EmailContentIndexedSearchQueryParametersModel)Model.SearchCriteria.Value).EndIdx.Value;
            // The previous page size is the model's EndIndex, or DefaultGridPageSize when EndIndex
            // has no value.
            int prevPageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            
            // A new search runs when nothing is loaded yet, or when endIdx is beyond both the
            // loaded row count and the previous page size. For example, with 20 rows loaded, a
            // page size of 20, StartIdx 20 and endIdx 40, the model window becomes 21 to 41 and
            // the service is queried again; a null endIdx makes both comparisons false.
            if (Model.MatchingResult.Value == null || (endIdx > Model.MatchingResult.Value.ChildNodesCount && endIdx > prevPageSize))
            {
                Model.StartIndex.Value = (int)((EmailContentIndexedSearchQueryParametersModel)Model.SearchCriteria.Value).StartIdx.Value.Value + 1;
                Model.EndIndex.Value = (int)(endIdx + 1);
                // Unlike the other handlers, this search is passed ModelStorageEnabled rather than
                // false.
                this.PerformSearch(this.ModelStorageEnabled);
            }
            
            // The grid is refreshed at the current page whether or not a new search ran.
            this.RefreshMatchingResultsGrid((Model.PageNumber.Value.Value));
            
            return new EmptyResult();
        }
        
        /// <summary>
        /// GET only, so the sort column, the selection and every search criterion arrive as query
        /// parameters; they are passed on unchanged.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, EmailContentManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description, string bodyHTMLCode, string templateName, string language, string titleHTMLCode, string createDate, string versionDate)
        {
            return this.ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name, description, bodyHTMLCode, templateName, language, titleHTMLCode, createDate, versionDate);
        }

        /// <summary>
        /// The arguments are stored in the _advancedSearchAjax fields, and all of them are assigned
        /// before ProcessAdvancedSearchAjaxBoundArguments is called.
        /// </summary>
        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, EmailContentManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description, string bodyHTMLCode, string templateName, string language, string titleHTMLCode, string createDate, string versionDate)
        {
            //I initialize the boundInput fields.
            this._advancedSearchAjaxAllWords2Search = allWords2Search;
            this._advancedSearchAjaxPageNumber = pageNumber;
            this._advancedSearchAjaxStartIdx = startIdx;
            this._advancedSearchAjaxEndIdx = endIdx;
            this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._advancedSearchAjaxOrderParam = orderParam;
            this._advancedSearchAjaxSearchExecuted = searchExecuted;
            this._advancedSearchAjaxName = name;
            this._advancedSearchAjaxDescription = description;
            this._advancedSearchAjaxBodyHTMLCode = bodyHTMLCode;
            this._advancedSearchAjaxTemplateName = templateName;
            this._advancedSearchAjaxLanguage = language;
            this._advancedSearchAjaxTitleHTMLCode = titleHTMLCode;
            // Dates are parsed with DateTime.TryParse under the current culture; a null, empty or
            // unparsable value such as "not a date" becomes null instead of throwing.
            DateTime dtCreateDate;
            if (DateTime.TryParse(createDate, out dtCreateDate))
                this._advancedSearchAjaxCreateDate = dtCreateDate;
            else
                this._advancedSearchAjaxCreateDate = null;
            DateTime dtVersionDate;
            if (DateTime.TryParse(versionDate, out dtVersionDate))
                this._advancedSearchAjaxVersionDate = dtVersionDate;
            else
                this._advancedSearchAjaxVersionDate = null;
            this._currentPerspective = perspective;

            if (!this.ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }
                // With no stored model and no model yet, one is built here and given the same page
                // label InitModelInternal sets.
                InitializeModel();
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Email Content Bulk Action"));
            }
            this.ProcessAdvancedSearchAjaxBoundArguments();
            // The selection is re-read from the request on every order-by, so checked rows survive
            // the re-sort.
            Model.EmailContentsSelected.SetValueFromSelectionList(this.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
            
            // A non-blank sort clears the paging window and replaces the order parameter with the
            // one GetSortOrder derives from it; a blank sort keeps the current order and window.
            if (!string.IsNullOrWhiteSpace(sort))
            {
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                ((EmailContentIndexedSearchQueryParametersModel)Model.SearchCriteria.Value).OrderParam.Value = this.GetSortOrder<AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchOrderParamDataContract>(sort);
            }
            this.PerformSearch(false);
            this.InitializeFieldsPartial();
            // The grid is refreshed at the model's page, or page 0 when no page number is set.
            this.RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
            
            return new EmptyResult();
        }

        #endregion Public Action Methods

        #region Protected Methods

        /// <summary>
        /// Loads initial model data from the events service unless AvoidCallingInitTransaction is
        /// set. FillInitModelRequestMessage can add to the request before it is sent, the proxy is
        /// disposed by the using block before FillModel reads the response, and a service exception
        /// propagates out of this method after the proxy is disposed.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                InitEmailContentManagementBulkActionModelResponseMessage response = null;

                using (var proxy = new EventsServiceClient())
                {
                    var requestMessage = new InitEmailContentManagementBulkActionModelRequestMessage(this.CurrentUserContext);
                    FillInitModelRequestMessage (requestMessage);
                    
                    response = proxy.InitEmailContentManagementBulkActionModel(requestMessage);
                }
                FillModel(response);
                // The page label is set after FillModel returns, using the same screen label key
                // as the order-by path.
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Email Content Bulk Action"));
            }
        }
        #endregion Protected Methods
    }
}
