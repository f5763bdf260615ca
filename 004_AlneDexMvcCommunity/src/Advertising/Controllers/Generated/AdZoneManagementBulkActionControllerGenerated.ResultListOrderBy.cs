/*
 * Handles the column-header sort request for the ad zone bulk action result grid, and fills the
 * screen model from the advertising service's init response. The public GET action hands every
 * bound value to a virtual internal method. That method stores the advanced-search values in
 * controller fields and rebuilds the model if none exists. It then applies the grid selection and
 * any new sort order, reruns the search and refreshes the grid. InitModelInternal calls the
 * service unless AvoidCallingInitTransaction is set, and FillModel copies each non-null (and, for
 * lists, non-empty) response field into both Value and OriginalValue before calling
 * OnAfterFillModel.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using AlneDex.Mvc.Community.Advertising.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.Common.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Services.Community.Contracts.Advertising;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    /// <summary>
    /// Generated base class for the Controller handling logic for the 'AdZone Bulk Action' screen.
    /// </summary>
    public abstract partial class AdZoneManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdZoneManagementBulkActionModel> {      

        #region Sort
        /// <summary>
        /// Order the list by the given sorting parameters. This gets called, whenever a user clicks a column header.
        /// BOUND FIELDS
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(string columnId, string sort
            , string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection
            , AdZoneManagementBulkActionPerspectiveEnum? perspective
            , AdZoneManagementBulkActionInitActionEnum? currentInitAction
            , string allWords2Search
            , int? pageNumber
            , long? startIdx
            , long? endIdx
            , int? currentPagingStyle
            , bool? displayAdvancedParams
            , AdZoneSearchOrderParamDataContract? orderParam
            , bool? searchExecuted
            , string name
            , int? minimumWidth
            , int? maximumWidth
            , int? minimumHeight
            , int? maximumHeight
            , string allowedTypes
            ) {

            // Forwarding to a protected virtual method lets a derived controller change the sort
            // behaviour while this action keeps its bound signature.
            return ResultListOrderByInternal(columnId, sort
                , tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection
                , perspective
                , currentInitAction
                , allWords2Search
                , pageNumber
                , startIdx
                , endIdx
                , currentPagingStyle
                , displayAdvancedParams
                , orderParam
                , searchExecuted
                , name
                , minimumWidth
                , maximumWidth
                , minimumHeight
                , maximumHeight
                , allowedTypes
                );
        }

        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort
            , string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection
            , AdZoneManagementBulkActionPerspectiveEnum? perspective
            , AdZoneManagementBulkActionInitActionEnum? currentInitAction
            , string allWords2Search
            , int? pageNumber
            , long? startIdx
            , long? endIdx
            , int? currentPagingStyle
            , bool? displayAdvancedParams
            , AdZoneSearchOrderParamDataContract? orderParam
            , bool? searchExecuted
            , string name
            , int? minimumWidth
            , int? maximumWidth
            , int? minimumHeight
            , int? maximumHeight
            , string allowedTypes
            ) {
            // These fields are set before any model rebuild below, so the request's search values
            // are in place for InitializeModel and for the later
            // ProcessAdvancedSearchAjaxBoundArguments call.
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxName = name;
            _advancedSearchAjaxMinimumWidth = minimumWidth;
            _advancedSearchAjaxMaximumWidth = maximumWidth;
            _advancedSearchAjaxMinimumHeight = minimumHeight;
            _advancedSearchAjaxMaximumHeight = maximumHeight;
            _advancedSearchAjaxAllowedTypes = allowedTypes;
            
            // The requested perspective is stored whether or not the model already exists, so a
            // null argument clears any earlier value.
            _currentPerspective = perspective;
            if (Model == null)
            {
                // Workaround for repeated initialization of the same action in multi-windows (broswer tabs) not working correctly
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;
                // The init action argument is used only when the model is rebuilt; with an
                // existing model it is ignored.
                _currentInitAction = currentInitAction;
                // If model is null and a grid result action is invoked, instanciate model as well as possible but trigger sanity checking error afterwards
                InitializeModel();
                // InitModelInternal sets this label only when the init transaction runs, so
                // setting it here gives the rebuilt model the label either way.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "AdZone Bulk Action"));
            }

            ProcessAdvancedSearchAjaxBoundArguments();
            // The posted selection string is parsed and written into AdZonesSelected, so rows
            // checked before the header click stay checked after the re-sort.
            Model.AdZonesSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
            
            // A null, empty or whitespace sort keeps the current order and result window. Any
            // other value clears StartIndex and EndIndex, so the old window is not reused for the
            // new order.
            if (!String.IsNullOrWhiteSpace(sort)) {
                Model.StartIndex.Value = null; 
                Model.EndIndex.Value = null;
                // The parsed sort replaces whatever order the bound orderParam may have set during
                // argument processing, so the clicked column wins.
                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<AdZoneSearchOrderParamDataContract>(sort);
            }
            
            // The search runs only after the selection and sort have been applied, so the results
            // come back in the requested order.
            PerformSearch(false);
            
            InitializeFieldsPartial();          
            // With no page number stored on the model, the grid refresh falls back to page 0.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));

            // An EmptyResult adds no content of its own to the response.
            return new EmptyResult();
        }
        #endregion  
        
        /// <summary>
        /// Initializes the model by calling InitAdZoneManagementBulkActionModel service method.
        /// </summary>
        protected override void InitModelInternal()
        {
            // If initializiation is called by LoadExecutionStateService, perform init transaction in another time and populate model object separatly 
            if (!AvoidCallingInitTransaction)
            {
                // The response is declared outside the using block, so the service client is
                // disposed before FillModel reads the response.
                InitAdZoneManagementBulkActionModelResponseMessage resp = null;
                using (var serviceClient = new AdvertisingServiceClient())
                {
                    // The request carries the current user context, and
                    // FillInitModelRequestMessage fills further request fields before it is sent.
                    var req = new InitAdZoneManagementBulkActionModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(req);
                    resp = serviceClient.InitAdZoneManagementBulkActionModel(req);
                }
                // If the service call throws, the client is still disposed, the exception
                // propagates and the model is left unfilled.
                FillModel(resp);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "AdZone Bulk Action"));
            }
        }

        /// <summary>
        /// Populates all related model fields from the response messsage
        /// </summary>
        protected virtual void FillModel(InitAdZoneManagementBulkActionModelResponseMessage resp)
        {
            // Lists are copied only when they hold at least one item, so an empty list from the
            // service leaves the model's existing value untouched.
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0) {
                // Transform is given the model's current value together with the response data,
                // and its result becomes both the value and the original value.
                Model.MatchingResult.Value = AdvertisingModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
                Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
            }

            if (resp.SearchCriteria != null) {
                Model.SearchCriteria.Value = AdvertisingModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
                Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
            }

            // Nullable scalars overwrite the model only when the response has a value; a null
            // leaves whatever the model already held.
            bool? respDisplayAdvancedParams = resp.DisplayAdvancedParams;
            if (respDisplayAdvancedParams.HasValue){
                Model.DisplayAdvancedParams.Value  = resp.DisplayAdvancedParams;
                // Setting OriginalValue to the just-assigned value leaves each filled field with
                // no difference between its current and original value.
                Model.DisplayAdvancedParams.OriginalValue  = Model.DisplayAdvancedParams.Value;
            }

            bool? respSearchExecuted = resp.SearchExecuted;
            if (respSearchExecuted.HasValue){
                Model.SearchExecuted.Value  = resp.SearchExecuted;
                Model.SearchExecuted.OriginalValue  = Model.SearchExecuted.Value;
            }

            int? respPageNumber = resp.PageNumber;
            if (respPageNumber.HasValue){
                Model.PageNumber.Value  = resp.PageNumber;
                Model.PageNumber.OriginalValue  = Model.PageNumber.Value;
            }

            int? respStartIndex = resp.StartIndex;
            if (respStartIndex.HasValue){
                Model.StartIndex.Value  = resp.StartIndex;
                Model.StartIndex.OriginalValue  = Model.StartIndex.Value;
            }

            int? respEndIndex = resp.EndIndex;
            if (respEndIndex.HasValue){
                Model.EndIndex.Value  = resp.EndIndex;
                Model.EndIndex.OriginalValue  = Model.EndIndex.Value;
            }

            // CurrentPagingStyle and CustomSearchMode follow the same rule, reading HasValue
            // directly on the response.
            if (resp.CurrentPagingStyle.HasValue){
                Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                Model.CurrentPagingStyle.OriginalValue  = Model.CurrentPagingStyle.Value;
            }
            
            if (resp.CustomSearchMode.HasValue){
                Model.CustomSearchMode.Value = resp.CustomSearchMode;
                Model.CustomSearchMode.OriginalValue  = Model.CustomSearchMode.Value;
            }
            
            // SelectedFolder is a single object, so only a null check applies, unlike the list
            // fields around it.
            if (resp.SelectedFolder != null) {
                Model.SelectedFolder.Value = CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
                Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
            }

            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0) {
                Model.ExtraFolders.Value = CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
                Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
            }

            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0) {
                Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
                Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
            }

            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0) {
                Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
            }

            if (resp.AdZonesSelected != null && resp.AdZonesSelected.Count > 0) {
                // The selection is rebuilt from scratch rather than merged, so earlier selected
                // ids are dropped. OriginalValue is assigned before the children are added.
                Model.AdZonesSelected.Value = new NodeBase<Int64ValueNode>();
                Model.AdZonesSelected.OriginalValue = Model.AdZonesSelected.Value;
                // Each id becomes its own Int64ValueNode child in response order; items are typed
                // Int64?, so a null id is added as a node too.
                foreach (Int64? eachAdZonesSelectedItem in resp.AdZonesSelected.Items) {
                    Model.AdZonesSelected.Value.AddChildNode(new Int64ValueNode(eachAdZonesSelectedItem));
                }
            }
            // The hook runs only after every field has been filled, so an override sees the
            // complete model.
            OnAfterFillModel();
        }
    }
}
