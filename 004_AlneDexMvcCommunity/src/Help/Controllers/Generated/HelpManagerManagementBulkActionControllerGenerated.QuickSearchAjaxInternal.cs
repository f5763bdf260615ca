/*
 * Implements the search, paging, sorting and bulk-delete actions of the help manager bulk action
 * screen, plus the service call that initializes its model. Each search action sets up the paging
 * window on the shared Model, checks the criteria and runs PerformSearch. It then refreshes the
 * fields partial and the results grid, and returns an EmptyResult, so the visible output comes
 * from the partial and widget write calls rather than from the action result. Deletion wraps one
 * service call in a delegate, passes it to InvokeMultipleHelpManagerService, and handles its
 * exceptions inside the delegate.
 */
using System.Diagnostics;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Community.Help.Controllers;
using AlneDex.Mvc.Community.Help.Models;
using AlneDex.Services.Community.Contracts.Help;
using System;
using System.Configuration;
using System.Web.Mvc;
using System.Linq;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.STS;
namespace AlneDex.Mvc.Community.Help.Controllers.Generated
{
    public abstract partial class HelpManagerManagementBulkActionControllerGenerated: CommunityManagementControllerBase<AlneDex.Mvc.Community.Help.Models.HelpManagerManagementBulkActionModel>
    {
        #region Actions
        /// <summary>
        /// Quick search: hides the advanced parameters and restarts paging at the first page before
        /// searching.
        /// </summary>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            Model.DisplayAdvancedParams.Value = false;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // The window runs from 1 to the configured page size, so with DefaultGridPageSize "20"
            // it is rows 1 to 20; int.Parse throws if the setting is missing or not numeric.
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // On failed validation only a warning is queued and nothing is searched or rewritten,
            // leaving the grid as it was.
            if (!this.ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Warning, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            // Order matters: the search fills the model first, then the fields partial and the
            // grid are rebuilt from it, and WriteFieldsPartial is called last.
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid();

            // The advanced title is blanked so that only the quick search title shows.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            // Appends the search words to the current title, e.g. "Quick search" with words "faq"
            // becomes "Quick search 'faq' (".
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + Model.SearchCriteria.Value.AllWords2Search + "' (");
            UpdateSearchWidget();

            WriteFieldsPartial();

            return new EmptyResult();
        }

        /// <summary>
        /// Advanced search follows the same steps as the quick search, but shows the advanced
        /// parameters and blanks the quick search title instead.
        /// </summary>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            Model.DisplayAdvancedParams.Value = true;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (!this.ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Warning, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid();

            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            WriteFieldsPartial();
            return new EmptyResult();
        }

        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            // Lifted negation leaves a null flag null, so the .Value.Value read below requires the
            // flag to already hold true or false.
            Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value;
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            WriteSearchWidget();
            return new EmptyResult();
        }

        /// <summary>
        /// Resets to the first page and flips the paging style: 0 becomes 1, and any other value,
        /// null included, becomes 0.
        /// </summary>
        protected virtual ActionResult ChangePagingStyleInternal()
        {
            Model.PageNumber.Value = 0;
            if (Model.CurrentPagingStyle.Value == (int?)(0) && Model.CurrentPagingStyle.Value != null)
            {
                Model.CurrentPagingStyle.Value = (int?)(1);
            }
            else
            {
                Model.CurrentPagingStyle.Value = (int?)(0);
            }
            
            // The grid is redrawn from the loaded results without a new search.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }
        
        protected virtual ActionResult ResetSearchAjaxInternal()
        {

            // set switch to avoid possible conflicting searches
            Model.SearchExecuted.Value = false;


            // Stored criteria are discarded whenever model storage is enabled, so a reset always
            // starts from default parameters in that case.
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new HelpManagerSearchQueryParametersModel();
            }
            // Reset ordering is by last modify date, descending.
            Model.SearchCriteria.Value.OrderParam.Value = AlneDex.Services.Community.Contracts.Help.HelpManagerSearchOrderParamDataContract.LastModifyDateDesc;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (!this.ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Warning, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            PerformSearch(false);
            // The flag is cleared again after the search, so the reset ends with SearchExecuted
            // false whatever PerformSearch left in it.
            Model.SearchExecuted.Value = false;
            InitializeFieldsPartial();
            // Unlike the quick and advanced searches, the reset also resets the search widget and
            // sets up the grid title before writing the partial.
            ResetSearchWidget();
            RefreshMatchingResultsGrid();
            SetUpGridTitle();
            WriteFieldsPartial();
            return new EmptyResult();
        }

        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            return new EmptyResult();
        }

        protected virtual ActionResult DeleteHelpManagersInternal()
        {
            // The delegate receives the client and the selected ids and sends a single CUD request
            // that carries only entities to delete.
            ServiceInvoker _deleteHelpManagersTargetMethod = delegate (HelpServiceClient client, CustomList<long> selectedIds)
            {
                CUDHelpManagerRequestMessage requestMessage = new CUDHelpManagerRequestMessage(UserContext.CurrentUserContext);
                
                requestMessage.EntitiesToDelete = new CustomListDataContract<long>(selectedIds);

                // Every exception is caught and handed to a handler, so nothing is rethrown from
                // the delegate; the general Exception catch has to come last, after the more
                // specific types.
                try
                {
                    // perform the service call
                    client.CUDHelpManager(requestMessage);
                }
                catch (Fenlalio.CommonLibrary.MvcBase.Helpers.Projectionist.ProjectionistException e)
                {
                    ProcessProjectionistServiceErrors(e);
                }
                catch (FaultException<Fenlalio.CommonLibrary.Exception.ContractBaseFaultDataContract> faultEx)
                {
                    Debug.WriteLine("Framework error: " + faultEx.Detail);
                    // Fault details carry both a message and an inner exception message, and both
                    // are passed on together with setting the reload flag.
                    ProcessExceptionAndSetReloadFlag(faultEx.Detail.Message, faultEx.Detail.InnerExceptionMessage);
                }
                catch (Exception commonEx)
                {
                    Debug.WriteLine(commonEx.Message);
                    // An absent inner exception is passed as an empty string rather than null.
                    ProcessException(commonEx.Message, commonEx.InnerException != null ? commonEx.InnerException.ToString() : string.Empty);
                }
            };
            // The success and warning messages use the same entity key and name, so both refer to
            // the same entity type.
            return InvokeMultipleHelpManagerService(_deleteHelpManagersTargetMethod, BuildEntitiesSuccessMessages("Community.Help.HelpManager", "HelpManager", 4), BuildBulkActionsWarningMessage("Community.Help.HelpManager", "HelpManager", 4));
        }
    

        protected virtual ActionResult ResultListGoToPageInternal()
        {
            // 1. is the value present in the grid page(EndIdx is the current page, and the individual elements if opened!)?
            // if yes, we don't search, just change the view
            // if no, we search for the next page
            long? newEndIdx = Model.SearchCriteria.Value.EndIdx.Value;
            // Without a stored end index, the configured page size is used as the loaded range.
            int endIndex = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // Loaded data is reused when the requested end is not past the loaded child count or
            // not past endIndex. With 20 loaded rows and endIndex 20, a request ending at 15
            // reuses them, while one ending at 40 queries the server. A null end index makes both
            // comparisons false, so loaded results are reused.
            if (Model.MatchingResult.Value != null && (!(newEndIdx > (long)Model.MatchingResult.Value.ChildNodesCount) || !(newEndIdx > (long)endIndex)))
            {
                // value present in current search results
                // do nothing, the new page is displayed from the already loaded data
            }
            else
            {
                // we need to query the server first
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
                Model.EndIndex.Value = (int)(newEndIdx.Value + 1);
                PerformSearch(ModelStorageEnabled);
            }
            // PageNumber must hold a value here, since .Value.Value is read.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);

            return new EmptyResult();
        }

        /// <param name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection">A reference to the selection path for Grid 'GrdResultList'.</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, HelpManagerManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Help.HelpManagerSearchOrderParamDataContract? orderParam, bool? searchExecuted, string pageId, string pageTitle, string urlForWiki)
        {
            // Public GET entry point that forwards every bound query argument unchanged to the
            // overridable internal method.
            return ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, pageId, pageTitle, urlForWiki);
        }

        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, HelpManagerManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Help.HelpManagerSearchOrderParamDataContract? orderParam, bool? searchExecuted, string pageId, string pageTitle, string urlForWiki)
        {
            // The bound arguments are stored in fields before
            // ProcessAdvancedSearchAjaxBoundArguments runs below, so they are set when it is
            // called.
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxPageId = pageId;
            _advancedSearchAjaxPageTitle = pageTitle;
            _advancedSearchAjaxUrlForWiki = urlForWiki;

            _currentPerspective = perspective;
            // When model storage is off and no model exists yet, a fresh model is initialized and
            // given its page name before the arguments are applied.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel(false);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "HelpManager Bulk Action"));
            }
            ProcessAdvancedSearchAjaxBoundArguments();
            // The selection string from the request is parsed back into the selected help
            // managers, so the selection is carried through a re-sort.
            Model.HelpManagersSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
            // A blank sort keeps the current ordering and paging window, while a sort value clears
            // both indices and sets the order parameter from the sort string.
            if (!string.IsNullOrWhiteSpace(sort))
            {
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<AlneDex.Services.Community.Contracts.Help.HelpManagerSearchOrderParamDataContract>(sort);
            }
            PerformSearch(false);
            InitializeFieldsPartial();
            // Unlike the other grid refreshes, a missing page number falls back to page 0 here.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));

            return new EmptyResult();
        }

        #endregion Actions
        
        
        #region Model Driven Methods

        /// <summary>
        /// Initialize the Model
        /// </summary>
        /// <exception cref="System.ServiceModel.FaultException"></exception>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, no service call is made and the model is
            // left untouched by this method.
            if (!AvoidCallingInitTransaction)
            {
                AlneDex.Services.Community.Contracts.Help.InitHelpManagerManagementBulkActionModelResponseMessage initModelWebServiceResult = null;
                // The response is kept in a variable declared outside the using block, so the
                // client is disposed before FillModel consumes the result.
                using (AlneDex.Services.Community.Contracts.Help.HelpServiceClient client = new AlneDex.Services.Community.Contracts.Help.HelpServiceClient())
                {
                    AlneDex.Services.Community.Contracts.Help.InitHelpManagerManagementBulkActionModelRequestMessage initHelpManagerManagementBulkActionModelRequestMessage = new AlneDex.Services.Community.Contracts.Help.InitHelpManagerManagementBulkActionModelRequestMessage(CurrentUserContext);
                    // The request is completed through FillInitModelRequestMessage before it is
                    // sent, which lets that step add to what the service receives.
                    FillInitModelRequestMessage(initHelpManagerManagementBulkActionModelRequestMessage);
                    initModelWebServiceResult = client.InitHelpManagerManagementBulkActionModel(initHelpManagerManagementBulkActionModelRequestMessage);
                }
                FillModel(initModelWebServiceResult);
                // The page name is assigned after FillModel, so it is the last value this method
                // writes to CurrentPageName.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode,
                  "HelpManager Bulk Action"));
            }
        }                                
        #endregion Model Driven Methods

    }
}
