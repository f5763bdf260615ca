/*
 * Handles an AJAX re-sort of the holiday bulk-action result grid and builds the screen model from
 * the tendering service's init response. ResultListOrderByInternal stores its request arguments in
 * the controller's _advancedSearchAjax fields and creates the model only when model storage is off
 * and no model exists. It then applies those fields through
 * ProcessAdvancedSearchAjaxBoundArguments, applies the sort, reruns the search and refreshes the
 * grid. InitModelInternal asks the service for initial data, sending search parameters filled by
 * FillQueryParameters. FillModel then copies each value present in the response into the model,
 * setting both Value and OriginalValue.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Business;
using Fenlalio.CommonLibrary.Logger;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Extensions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Fenlalio.CommonLibrary.MvcLib.Json;
using Fenlalio.CommonLibrary.MvcBase.ViewModels;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class HolidayManagementBulkActionControllerGenerated : CommunityManagementControllerBase<HolidayManagementBulkActionModel>
    {
        /// <summary>
        /// Returns EmptyResult, so the action sends no view of its own; the grid is refreshed by
        /// RefreshMatchingResultsGrid near the end.
        /// </summary>
        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, HolidayManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, HolidayIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string publicHolidayId, string name, string countryCode, string publisDateTo, string modificationDateFrom)
        {

            // These fields are read by ProcessAdvancedSearchAjaxBoundArguments further down, so
            // they must all be assigned before that call.
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxPublicHolidayId = publicHolidayId;
            _advancedSearchAjaxName = name;
            // An empty country code is stored as null, the same as when no code was sent.
            _advancedSearchAjaxCountryCode = string.IsNullOrEmpty(countryCode) ? null : countryCode;

            // A date string that fails to parse becomes null instead of throwing, and so does a
            // null or empty one. TryParse uses the current culture.
            DateTime _advancedSearchAjaxPublisDateTo_date;
            if (DateTime.TryParse(publisDateTo, out _advancedSearchAjaxPublisDateTo_date))
                _advancedSearchAjaxPublisDateTo = _advancedSearchAjaxPublisDateTo_date;
            else _advancedSearchAjaxPublisDateTo = null;

            DateTime _advancedSearchAjaxModificationDateFrom_date;
            if (DateTime.TryParse(modificationDateFrom, out _advancedSearchAjaxModificationDateFrom_date))
                _advancedSearchAjaxModificationDateFrom = _advancedSearchAjaxModificationDateFrom_date;
            else _advancedSearchAjaxModificationDateFrom = null;
                


            _currentPerspective = perspective;
            // A new model is built only when nothing is kept between requests and no model exists
            // yet; otherwise the existing model is reused as it is.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!(_currentPerspective.HasValue)) _currentPerspective = perspective;
                InitializeModel();
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Holiday Bulk Action"));
            }
            // The staged search fields are applied only after the model is known to exist.
            ProcessAdvancedSearchAjaxBoundArguments();
            // The posted grid selection is parsed into HolidaysSelected, so rows checked before
            // the re-sort stay selected afterwards.
            Model.HolidaysSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));

            // A blank sort leaves the current order in place. A non-blank one clears the stored
            // start and end indexes before replacing the order parameter, so the next search is
            // not tied to the old range.
            if (!string.IsNullOrWhiteSpace(sort))
            {
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<AlneDex.Services.Community.Contracts.Tendering.HolidayIndexedSearchOrderParamDataContract>(sort);
            }

            PerformSearch(false);

            InitializeFieldsPartial();
            // A missing page number is treated as page 0.
            RefreshMatchingResultsGrid(Model.PageNumber.Value ?? 0);
            return new EmptyResult();
        }

        /// <summary>
        /// Does nothing when AvoidCallingInitTransaction is set. The using block disposes the
        /// client before FillModel runs, so FillModel works only on the returned message.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                InitHolidayManagementBulkActionModelResponseMessage resp = null;
                using (var svc = new TenderingServiceClient())
                {
                    // The request carries the current user context, and
                    // FillInitModelRequestMessage adds the initial search parameters before the
                    // call.
                    var req = new InitHolidayManagementBulkActionModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(req);
                    resp = svc.InitHolidayManagementBulkActionModel(req);
                }
                FillModel(resp);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Holiday Bulk Action"));
            }
        }

        /// <summary>
        /// Each value is copied only when the response has it: not null for single values, and both
        /// not null and not empty for lists. Missing values leave the model's current value and
        /// OriginalValue untouched. OriginalValue is set to the same object as Value, not to a
        /// separate copy.
        /// </summary>
        protected virtual void FillModel(InitHolidayManagementBulkActionModelResponseMessage resp)
        {
			// An empty list counts as absent, so a response with zero matches keeps whatever
			// MatchingResult the model already had.
			if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
			{
				Model.MatchingResult.Value = TenderingModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
				Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
			}
			if (resp.SearchCriteria != null)
			{
				Model.SearchCriteria.Value = TenderingModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
				Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
			}
			bool? _DisplayAdvancedParams = resp.DisplayAdvancedParams;
            if (_DisplayAdvancedParams != null)
			{
				Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
				Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
			}
			bool? _SearchExecuted = resp.SearchExecuted;
            if (_SearchExecuted != null)
			{
				Model.SearchExecuted.Value = resp.SearchExecuted;
				Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
			}
			int? _PageNumber = resp.PageNumber;
            if (_PageNumber != null)
			{
				Model.PageNumber.Value = resp.PageNumber;
				Model.PageNumber.OriginalValue = Model.PageNumber.Value;
			}
			int? _StartIndex = resp.StartIndex;
            if (_StartIndex != null)
			{
				Model.StartIndex.Value = resp.StartIndex;
				Model.StartIndex.OriginalValue = Model.StartIndex.Value;
			}
			int? _EndIndex = resp.EndIndex;
            if (_EndIndex != null)
			{
				Model.EndIndex.Value = resp.EndIndex;
				Model.EndIndex.OriginalValue = Model.EndIndex.Value;
			}
			if (resp.CurrentPagingStyle != null)
			{
				Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
				Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
			}
			if (resp.CustomSearchMode != null)
			{
				Model.CustomSearchMode.Value = resp.CustomSearchMode;
				Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
			}
			if (resp.SelectedFolder != null)
			{
				Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
				Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
			}
			if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
			{
				Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
				Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
			}
			
			
			if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
			{
				Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
				Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
			}
			if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
			{
				Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
				Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
			}
			// The selection is rebuilt from scratch, and OriginalValue points to the same node.
			// The children added in the loop therefore show up through both properties; for
			// example, items 5 and 9 give two Int64ValueNode children.
			if (resp.HolidaysSelected != null && resp.HolidaysSelected.Count > 0)
			{
				Model.HolidaysSelected.Value = new NodeBase<Int64ValueNode>();
				Model.HolidaysSelected.OriginalValue = Model.HolidaysSelected.Value;
				foreach (var e in resp.HolidaysSelected.Items)
				{
					Model.HolidaysSelected.Value.AddChildNode(new Int64ValueNode(e));
				}
			}
			// The hook runs after every copy, even when the response supplied nothing.
			OnAfterFillModel();
        }

        protected virtual void FillInitModelRequestMessage(InitHolidayManagementBulkActionModelRequestMessage req)
        {
            // A new parameters object is created on each call, so nothing from an earlier request
            // carries over before FillQueryParameters fills it.
            req.InitialSearchParameters = new HolidayIndexedSearchQueryParametersDataContract();
            
			FillQueryParameters(req.InitialSearchParameters);
        }
    }
}
