/*
 * Drives the folder, paging and sorting behaviour of the annual purchasing plan management screen.
 * Folder resets and sort requests rewrite the model's search criteria, paging window and
 * perspective. They then run either the standard search or the custom search and re-render the
 * matching grid or cell. Paging requests query again only when the requested end index reaches
 * past the rows already held in the model, and otherwise just redraw the page. Every method works
 * on the shared Model; the sort action builds it itself when model storage is off and none exists,
 * and model initialisation fills it from a service call unless the controller opts out.
 */
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Models.Generated;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Mvc.Marketplace.App.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.App;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.App;
using AlneDex.Services.Marketplace.Contracts.Lists;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.ActionFilters;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Parsers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc.Definitions;
using Fenlalio.ReferenceData.Mvc.Client.Models;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.BusinessItemLibrary.MVC;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Newtonsoft.Json;
using BusinessItemLibraryServiceContracts = AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.EntitiesBase;


namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanManagementControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementModel>
    {

        /// <summary>
        /// Finds the extra folder whose name and code both equal the arguments. Returns null when
        /// the model has no extra folders, none match, or the matching node is not a
        /// FolderModelValueNode. SingleOrDefault throws InvalidOperationException if two folders
        /// share the same name and code, so duplicates are not tolerated.
        /// </summary>
        private FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            FolderModel result = null;
            // The count check skips the lookup on an empty folder tree as well as on an absent
            // one.
            if (Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0) {
                var extraFolders = Model.ExtraFolders.Value;
                var matchingFolderNode = extraFolders.SingleOrDefault(f => f.Value.Name.Value == folderName && f.Value.FolderCode == folderCode) as FolderModelValueNode;
                if (matchingFolderNode != null)
                    result = matchingFolderNode.Value;
            }

            return result;
        }

        /// <summary>
        /// Returns the standard grid to its first page with the folder's default ordering, reruns
        /// the search and re-renders the middle cell. When updatePerspective is true it also
        /// recomputes the perspective from FolderFolderName and refreshes the folder widget; false
        /// keeps the current perspective.
        /// </summary>
        private void ResetManagement(bool updatePerspective)
        {
            if (updatePerspective) {
                if (ModelStorageEnabled)
                    Model.DisplayAdvancedParams.Value = false;

                Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            }
            // The ordering is reset before PerformSearch, so the search runs with the folder's
            // default sort rather than any column sort chosen earlier.
            Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);			
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // The window runs from index 1 up to the configured page size. Int32.Parse throws if
            // the DefaultGridPageSize setting is missing or not an integer.
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            PerformSearch(false);
            // SearchExecuted is set to false after PerformSearch has run, so the reset leaves the
            // model marked as not searched even though results were loaded.
            Model.SearchExecuted.Value = false;
            if (updatePerspective)
                RefreshFolderWidget(FolderFolderName);
            InitializeMainTableRowMiddleCell1Element();
            // The title becomes the upper-cased folder label only when a folder with an owner is
            // selected and the title element exists after initialisation. Otherwise it keeps
            // whatever InitializeMainTableRowMiddleCell1Element gave it.
            if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
            // The using block disposes the writer once the cell has been written.
            using (HtmlTextWriter writer = CreateHtmlTextWriter()) {
                WriteCell(writer, _tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// Custom-search counterpart of ResetManagement. It always recomputes the perspective,
        /// empties the custom result set, reruns the custom search from index 1, redraws the custom
        /// grid at page 0 and gives it the fixed title "CUSTOM SEARCH".
        /// </summary>
        private void ResetCustomFolderManagement()
        {
            Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);			
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // Replacing the result with an empty node discards the rows of any earlier custom
            // query before the new search runs.
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            PerformCustomSearch();
            Model.SearchExecuted.Value = false;

            InitializeFieldsPartial();
            RefreshCustomSearchGrid(0);
            RefreshFolderWidget(FolderFolderName);

            CleanUpTitleFields();

            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");

            WriteFieldsPartial();
        }
/// <summary>
/// Serves a page change on the standard grid, where lastMatchingIndex is the requested end index.
/// The search is rerun over the wider window when no results are loaded, or when that index lies
/// beyond both the rows already held and the default end index. Otherwise the held rows are only
/// redrawn for the current page.
/// </summary>
protected virtual ActionResult ResultListGoToPageInternal()
{
				long? lastMatchingIndex = Model.SearchCriteria.Value.EndIdx.Value;
				
				int defaultEndIndex = (Model.EndIndex.HasValue) ? Model.EndIndex.Value.Value : Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
				
				// Example: with 20 rows held and a default end index of 20, an EndIdx of 39
				// exceeds both, so StartIndex becomes StartIdx + 1 and EndIndex becomes 40 before
				// a new search. An EndIdx of 15 skips the search. A null EndIdx makes both lifted
				// comparisons false, so only a missing result set triggers the search.
				if (Model.MatchingResult.Value == null ||
					(lastMatchingIndex > Model.MatchingResult.Value.ChildNodesCount &&
					lastMatchingIndex > defaultEndIndex))
				{
					// Both bounds are copied from the criteria with one added, and each long is
					// cast to int.
					Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
					Model.EndIndex.Value = (int)lastMatchingIndex + 1;
					// PerformSearch receives ModelStorageEnabled here, whereas the reset and sort
					// paths pass false.
					PerformSearch(ModelStorageEnabled);
				}
				RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
					return new EmptyResult();
}

/// <summary>
/// POST action for sorting the standard grid. It only forwards every bound form value to the
/// virtual ResultListOrderByInternal, so derived controllers change behaviour there rather than in
/// the action.
/// </summary>
[AcceptVerbs(HttpVerbs.Post)]
public ActionResult ResultListOrderBy(string columnId, string sort, AnnualPurchasingPlanManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AnnualPurchasingPlanSearchOrderParamDataContract? orderParam, bool? searchExecuted, string year, string publishingDateFrom, string publishingDateTo, string versionDateFrom, string versionDateTo, string locationCode, string locationCodeText, long? businessOperationId, string businessOperationIdText, string budgetGlobalValueFrom, string budgetGlobalValueTo, AlneDex.Services.Marketplace.Contracts.App.AppStateDataContract? baseState, string createAuthor, string versionAuthor)
        {        return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, year, publishingDateFrom, publishingDateTo, versionDateFrom, versionDateTo, locationCode, locationCodeText, businessOperationId, businessOperationIdText, budgetGlobalValueFrom, budgetGlobalValueTo, baseState, createAuthor, versionAuthor);        }
        /// <summary>
        /// Stores the bound values in the _advancedSearchAjax fields, creates the model if needed
        /// and applies those fields. It then applies any column sort, reruns the search and redraws
        /// the grid.
        /// </summary>
        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, AnnualPurchasingPlanManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AnnualPurchasingPlanSearchOrderParamDataContract? orderParam, bool? searchExecuted, string year, string publishingDateFrom, string publishingDateTo, string versionDateFrom, string versionDateTo, string locationCode, string locationCodeText, long? businessOperationId, string businessOperationIdText, string budgetGlobalValueFrom, string budgetGlobalValueTo, AlneDex.Services.Marketplace.Contracts.App.AppStateDataContract? baseState, string createAuthor, string versionAuthor)
        {
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxYear = year;
            // Dates are parsed with DateTime.TryParse under the thread's current culture. An
            // empty, null or unparsable value leaves the bound field null instead of failing the
            // request.
            DateTime publishingDateFromValue;
            if (DateTime.TryParse(publishingDateFrom, out publishingDateFromValue))
                _advancedSearchAjaxPublishingDateFrom = publishingDateFromValue;
            else
				_advancedSearchAjaxPublishingDateFrom = null;
            DateTime publishingDateToValue;
            if (DateTime.TryParse(publishingDateTo, out publishingDateToValue))
                _advancedSearchAjaxPublishingDateTo = publishingDateToValue;
            else
				_advancedSearchAjaxPublishingDateTo = null;
            DateTime versionDateFromValue;
            if (DateTime.TryParse(versionDateFrom, out versionDateFromValue))
                _advancedSearchAjaxVersionDateFrom = versionDateFromValue;
            else
				_advancedSearchAjaxVersionDateFrom = null;
            DateTime versionDateToValue;
            if (DateTime.TryParse(versionDateTo, out versionDateToValue))
                _advancedSearchAjaxVersionDateTo = versionDateToValue;
            else
				_advancedSearchAjaxVersionDateTo = null;
            _advancedSearchAjaxLocationCode = locationCode;
            _advancedSearchAjaxLocationCodeText = locationCodeText;
            _advancedSearchAjaxBusinessOperationId = businessOperationId;
            _advancedSearchAjaxBusinessOperationIdText = businessOperationIdText;
            decimal budgetGlobalValueFromValue;
            // Budget bounds are parsed with NumberStyles.Number and MvcCultureHelper.Current, so
            // group separators and a decimal point in that culture's form are accepted. Anything
            // else, including an empty box, becomes null.
            if (Decimal.TryParse(budgetGlobalValueFrom, NumberStyles.Number, MvcCultureHelper.Current, out budgetGlobalValueFromValue))
                _advancedSearchAjaxBudgetGlobalValueFrom = budgetGlobalValueFromValue;
            else
				_advancedSearchAjaxBudgetGlobalValueFrom = null;
            decimal budgetGlobalValueToValue;
            if (Decimal.TryParse(budgetGlobalValueTo, NumberStyles.Number, MvcCultureHelper.Current, out budgetGlobalValueToValue))
                _advancedSearchAjaxBudgetGlobalValueTo = budgetGlobalValueToValue;
            else
				_advancedSearchAjaxBudgetGlobalValueTo = null;
            _advancedSearchAjaxBaseState = baseState;
            _advancedSearchAjaxCreateAuthor = createAuthor;
            _advancedSearchAjaxVersionAuthor = versionAuthor;
            // _currentPerspective is assigned before InitializeModel runs, so it already holds the
            // requested perspective while a new model is built.
            _currentPerspective = perspective;
            // A model is built here only when storage is off and none is loaded; with storage on,
            // this branch never runs.
            if (!ModelStorageEnabled && Model == null) {
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;
                InitializeModel();
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Annual Purchasing Plan Management"));
            }
            // Runs only after all the fields above are assigned and after any model creation.
            ProcessAdvancedSearchAjaxBoundArguments();
            // A non-blank sort string replaces the ordering and clears both window bounds to null
            // before the search.
            if (!String.IsNullOrWhiteSpace(sort)) {
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<AnnualPurchasingPlanSearchOrderParamDataContract>(sort);
            }
            PerformSearch(false);
            InitializeFieldsPartial();
            // GetValueOrDefault(0) falls back to the first page when the page number is unset.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
            return new EmptyResult();
        }
        /// <summary>
        /// Custom-grid twin of ResultListGoToPageInternal, with the same window arithmetic and the
        /// same rule for when to query again.
        /// </summary>
        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
				long? lastMatchingIndex = Model.SearchCriteria.Value.EndIdx.Value;
				
				int defaultEndIndex = (Model.EndIndex.HasValue) ? Model.EndIndex.Value.Value : Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
				
				// Tests CustomQueryResult, so custom-grid paging decides on and refreshes the
				// custom result set.
				if (Model.CustomQueryResult.Value == null ||
					(lastMatchingIndex > Model.CustomQueryResult.Value.ChildNodesCount &&
					lastMatchingIndex > defaultEndIndex))
				{
					Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
					Model.EndIndex.Value = (int)lastMatchingIndex + 1;
					PerformCustomSearch();
				}
				RefreshCustomSearchGrid(Model.PageNumber.Value.Value);
					return new EmptyResult();
}

/// <summary>
/// POST sort action for the custom grid, which only forwards to
/// CustomQueryResultGridOrderByInternal.
/// </summary>
[AcceptVerbs(HttpVerbs.Post)]
public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
        {        return CustomQueryResultGridOrderByInternal(columnId, sort);        }


        /// <summary>
        /// Fills the model from the application service unless AvoidCallingInitTransaction is set,
        /// in which case nothing is loaded and the page name is not set here. The request carries
        /// CurrentUserContext plus whatever FillInitModelRequestMessage adds. The using block
        /// disposes the client before FillModel reads the response.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!this.AvoidCallingInitTransaction) {
                var response = default(AlneDex.BLTemplate.Services.Contracts.App.InitAnnualPurchasingPlanManagementModelResponseMessage);
                using (var client = new AlneDex.BLTemplate.Services.Contracts.App.AppServiceClient()) {
                    var requestMessage = new AlneDex.BLTemplate.Services.Contracts.App.InitAnnualPurchasingPlanManagementModelRequestMessage(CurrentUserContext);
                    this.FillInitModelRequestMessage(requestMessage);
                    response = client.InitAnnualPurchasingPlanManagementModel(requestMessage);
                }
                this.FillModel(response);
                // Assigned after FillModel, so this label is the final page name whatever
                // FillModel wrote.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Annual Purchasing Plan Management"));
                        }
        }
    }
}
