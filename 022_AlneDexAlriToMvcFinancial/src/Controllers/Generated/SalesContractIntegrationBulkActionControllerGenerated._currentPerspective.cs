/*
 * Controller logic for a screen that searches sales contracts into a result grid and runs a bulk
 * integration action on the rows picked there. The public IntegrateSalesContracts action reads the
 * grid selection into the model, checks credits, wraps the work in before/after meta actions and
 * charges credits only on success. The protected Internal methods run the AJAX search steps
 * (quick, advanced, reset, paging, page change, toggling advanced fields). They update Model,
 * refresh the grid and write partial fragments, so most of them return an EmptyResult instead of a
 * view. Private fields carry the request perspective and staged search arguments, and
 * ProcessAdvancedSearchAjaxBoundArguments copies those arguments into Model once it exists.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ExpressionLanguage;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.PropertyGettersManagement;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages.Constants;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Mvc.Marketplace.Sessions;

using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcBase.Initializers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.AggregatedElements;
using AlneDex.AlriTo.Mvc.Financial.Models;

namespace AlneDex.AlriTo.Mvc.Financial.Controllers.Generated
{
    public abstract partial class SalesContractIntegrationBulkActionControllerGenerated : AlriToManagementControllerBase<SalesContractIntegrationBulkActionModel>
    {
        /// <summary>
        /// Holds the perspective received by the request; IntegrateSalesContracts stores it first,
        /// before any model initialization runs.
        /// </summary>
        private SalesContractIntegrationBulkActionPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// ToggleAdvancedSearchInternal calls the widget's initializer before setting
        /// ShowAdvancedSearch on this field.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        /// <summary>
        /// Quick search empties this title and advanced search empties the quick title, so after
        /// either search only one of the two spans keeps text.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
        
        
        
        
        /// <summary>
        /// These twelve staged values are copied into Model by
        /// ProcessAdvancedSearchAjaxBoundArguments; any that were never set are copied as null.
        /// </summary>
        private string _advancedSearchAjaxAllWords2Search;
        
        private int? _advancedSearchAjaxPageNumber;
        
        private long? _advancedSearchAjaxStartIdx;
        
        private long? _advancedSearchAjaxEndIdx;
        
        private int? _advancedSearchAjaxCurrentPagingStyle;
        
        private bool? _advancedSearchAjaxDisplayAdvancedParams;
        
        private SalesContractIntegrationSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
        
        private bool? _advancedSearchAjaxSearchExecuted;
        
        private string _advancedSearchAjaxReference;
        
        private string _advancedSearchAjaxState;
        
        /// <summary>
        /// Dates are held as DateTime here, while ResultListOrderBy receives createdFrom and
        /// createdTo as strings.
        /// </summary>
        private DateTime? _advancedSearchAjaxCreatedFrom;
        
        private DateTime? _advancedSearchAjaxCreatedTo;
        
        /// <summary>
        /// Every View call in this class renders this view name.
        /// </summary>
        public override string ViewName
        {
            get { return "AlriTo/Financial/SalesContractIntegrationBulkAction"; }
        }

        /// <summary>
        /// Used as the key for the page label lookup and as the prefix of the credit key charged
        /// after a successful integration.
        /// </summary>
        public override string ScreenCode
        {
            get { return "AlriTo_Financial_SalesContractIntegrationBulkAction"; }
        }

        /// <summary>
        /// With this returning true, IntegrateSalesContracts always takes the stored-model branch,
        /// ResetSearchAjaxInternal always replaces the criteria, and ResultListGoToPageInternal
        /// passes true to PerformSearch.
        /// </summary>
        public override bool ModelStorageEnabled
        {
            get { return true; }
        }

        /// <summary>
        /// Needs Model and Model.SearchCriteria.Value to exist. PageNumber, paging style, advanced
        /// flag and SearchExecuted go on Model itself, while StartIdx and EndIdx go on
        /// SearchCriteria, separate from Model.StartIndex and Model.EndIndex.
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
            Model.SearchCriteria.Value.Reference.Value = _advancedSearchAjaxReference;
            Model.SearchCriteria.Value.State.Value = _advancedSearchAjaxState;
            Model.SearchCriteria.Value.CreatedFrom.Value = _advancedSearchAjaxCreatedFrom;
            Model.SearchCriteria.Value.CreatedTo.Value = _advancedSearchAjaxCreatedTo;
        }
        
        /// <summary>
        /// Flow: store the perspective, load the selection, pass the credit check and the before
        /// meta action, run IntegrateSalesContractsInternal, run the after meta action, then charge
        /// credits only if IsActionSuccesful.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult IntegrateSalesContracts(SalesContractIntegrationBulkActionPerspectiveEnum? perspective, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            _currentPerspective = perspective;
            if (ModelStorageEnabled)
            {
                // With model storage the selection is written straight onto the stored Model, and
                // the context URL is then updated to this request.
                ProcessIntegrateSalesContractsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);

                UpdateCurrentContextUrl();
            }
            // Only used when models are not stored and none exists yet; InitializeModel receives
            // the selection handler and string so the selection is applied during initialization.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel(false, null, ProcessIntegrateSalesContractsSelectionArguments, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                // The page name comes from the screen label for ScreenCode, with the given
                // sentence as its default text.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "SalesContract Bulk Action"));
            }
            ActionResult result = new EmptyResult();
            // The credit key is the class and action name; if credits are short, nothing is
            // executed.
            if (HasCreditsToPerformAction("SalesContractIntegrationBulkAction.IntegrateSalesContracts"))
            {
                if (ExecuteBeforeActionMetaAction("IntegrateSalesContracts"))
                {
                    result = IntegrateSalesContractsInternal();
                    ExecuteAfterActionMetaAction("IntegrateSalesContracts");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SalesContractIntegrationBulkAction.IntegrateSalesContracts", "SalesContractIntegrationBulkAction", "AlriTo");
                    }
                }
                else
                {
                    // On failure an AJAX request gets only the queued message with an EmptyResult,
                    // while a normal request re-renders the full view.
                    AddExecuteBeforeActionFailedMessage("IntegrateSalesContracts");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Same handling as a failed before action: a message for AJAX calls, the whole
                // view otherwise.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        protected virtual void ProcessIntegrateSalesContractsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // The raw grid selection string is parsed into a list and stored as the selected
            // contracts.
            Model.SalesContractsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }
        
        /// <summary>
        /// Builds the full page in the Integrate perspective; if InitModel started a redirect, it
        /// returns at once without rendering.
        /// </summary>
        protected virtual ActionResult IntegrateInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected) return new EmptyResult();
            if (!AvoidInitializingElements)
            {
                InitializeElements();
            }
            SetUpGridTitle();
            // The perspective is set after the elements are initialized and before the view is
            // rendered.
            Model.CurrentPerspective = SalesContractIntegrationBulkActionPerspectiveEnum.Integrate;
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Resets paging to the first page: StartIndex 1 and EndIndex equal to the
        /// DefaultGridPageSize app setting, e.g. 20 gives rows 1 to 20. int.Parse throws if that
        /// setting is missing or not an integer.
        /// </summary>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            Model.DisplayAdvancedParams.Value = false;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // If validation fails, the minimum-characters message is shown and no search runs.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Error, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            // Appends the search words in quotes and an opening parenthesis to the current title;
            // a title "Search" with words abc becomes "Search 'abc' (".
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)Model.SearchCriteria.Value.AllWords2Search + "' (");
            UpdateSearchWidget();
            WriteFieldsPartial();

            return new EmptyResult();
        }
        
        /// <summary>
        /// Same steps as quick search, except it marks the advanced fields as shown and empties
        /// only the quick search title.
        /// </summary>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            Model.DisplayAdvancedParams.Value = true;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Error, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            UpdateSearchWidget();
            WriteFieldsPartial();

            return new EmptyResult();
        }
        
        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            // DisplayAdvancedParams must hold a value; negating null gives null, which the
            // .Value.Value read below would reject.
            Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value;
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            // With only a default case, every perspective writes the search widget.
            switch (Model.CurrentPerspective)
            {
                default:
                    WriteSearchWidget();
                    break;
            }
            return new EmptyResult();
        }
        
        protected virtual ActionResult ChangePagingStyleInternal()
        {
            // Paging style toggles between 0 and 1: 0 becomes 1, and anything else, including null
            // or 1, becomes 0. The grid is then refreshed from page 0.
            Model.PageNumber.Value = 0;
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
        
        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            Model.SearchExecuted.Value = false;
            // Because model storage is enabled, the criteria are always replaced with a fresh
            // object. Ordering then defaults to newest created first.
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new SalesContractIntegrationSearchQueryParametersModel();
            }
            Model.SearchCriteria.Value.OrderParam.Value = SalesContractIntegrationSearchOrderParamDataContract.CreatedDesc;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Error, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            PerformSearch(false);
            // Set false again after PerformSearch, so the grid shows results while the reset state
            // still reports no executed search.
            Model.SearchExecuted.Value = false;
            InitializeFieldsPartial();
            ResetSearchWidget();
            RefreshMatchingResultsGrid(0);
            SetUpGridTitle();
            WriteFieldsPartial();

            return new EmptyResult();
        }
        
        /// <summary>
        /// Returns an EmptyResult without touching Model or the page.
        /// </summary>
        protected virtual ActionResult SaveSearchAjaxInternal()
        {

            return new EmptyResult();
        }
        
        /// <summary>
        /// Reports an error through the message panel and returns an EmptyResult; credits are then
        /// charged only if IsActionSuccesful still holds.
        /// </summary>
        protected virtual ActionResult IntegrateSalesContractsInternal()
        {
            RefreshMessagePanel(MessageType.Error, "Integrate is not yet implemented.");
            return new EmptyResult();
        }
        
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            // StartIdx and EndIdx here appear to be zero-based, since 1 is added to each when they
            // are copied to Model.StartIndex and EndIndex.
            long? currentEndIdx = Model.SearchCriteria.Value.EndIdx.Value;
            // Uses the model's current EndIndex as the page size when set, else the configured
            // default.
            int currentPageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // Re-queries when nothing is loaded or the requested end is past both the loaded rows
            // and the page size. Example: page size 20, 20 rows loaded, EndIdx 40 gives StartIndex
            // StartIdx+1 and EndIndex 41. A null EndIdx makes both comparisons false, so the
            // loaded rows are reused.
            if (Model.MatchingResult.Value == null || (currentEndIdx > Model.MatchingResult.Value.ChildNodesCount && currentEndIdx > currentPageSize))
            {
                // SearchCriteria.StartIdx must hold a value here, because the cast to int rejects
                // null.
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = (int)currentEndIdx + 1;
                PerformSearch(ModelStorageEnabled);
            }
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);

            return new EmptyResult();
        }
        
        /// <summary>
        /// GET only; it forwards the sort column, direction, selection, perspective and every
        /// search argument unchanged to ResultListOrderByInternal.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, SalesContractIntegrationBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SalesContractIntegrationSearchOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string state, string createdFrom, string createdTo)
        {

            return ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, reference, state, createdFrom, createdTo);
        }
    }
}
