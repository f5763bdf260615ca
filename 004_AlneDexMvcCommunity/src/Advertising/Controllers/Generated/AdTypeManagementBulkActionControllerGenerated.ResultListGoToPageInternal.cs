namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using System;
    using System.Configuration;
    using System.CodeDom.Compiler;
    using System.Linq;
    using System.Net.Mail;
    using System.ServiceModel;
    using System.Web.Mvc;
    using System.Web.Security;
    using System.Web.UI;
    using AlneDex.Archive.Client;
    using AlneDex.CertificateValidator.Client;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.ReferenceData.Mvc.Client;
    using AlneDex.Services.Community.Contracts.Advertising;
    using Newtonsoft.Json;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MvcBase.ReferenceData;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Resources;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Mvc;
    using AlneDex.Mvc.Community.Advertising.Models;
    using AlneDex.Services.Community.Contracts.Common;

    /// <summary>
    /// Manage Bulk Action of AdTypes to Publish, Unpblish or Archive bulk AdTypes at once.
    ///         With the possibility to also list Matching AdTypes and select any set of AdTypes
    ///         to be processed
    /// </summary>
    public abstract partial class AdTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdTypeManagementBulkActionModel>
    {
        /// <summary>
        /// Internal method for GoToPageInternal to handle the actual logic
        /// </summary>
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            var endIndex = this.Model.SearchCriteria.Value.EndIdx.Value;
            // When EndIndex has no value the page size comes from the DefaultGridPageSize app
            // setting, which must be present and numeric or int.Parse throws.
            var pageSize = this.Model.EndIndex.HasValue ? this.Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // A new search runs only when no results are held yet, or when the requested end index
            // lies past both the rows already loaded and one page; otherwise the page is served
            // from the rows already held.
            if (this.Model.MatchingResult.Value == null || (endIndex > this.Model.MatchingResult.Value.ChildNodesCount && endIndex > pageSize))
            {
                // Both indexes are shifted by one before the search, so a zero-based StartIdx of
                // 20 becomes StartIndex 21 and EndIdx 40 becomes EndIndex 41.
                this.Model.StartIndex.Value = (int)this.Model.SearchCriteria.Value.StartIdx.Value + 1;
                this.Model.EndIndex.Value = (int)endIndex + 1;
                this.PerformSearch(this.ModelStorageEnabled);
            }

            // The grid is refreshed whether or not a search ran, using the page number already on
            // the model.
            this.RefreshMatchingResultsGrid((int)this.Model.PageNumber.Value.Value);

            return new EmptyResult();
        }

        /// <summary>
        /// Handle Order By of the result list using a simple flag as the ending parameter in order for the Order By to hapen
        /// </summary>
        /// <param name="columnId">a string with the id of the column on wich the order by is going to be done</param>
        /// <param name="sort">a string with the type of order to by done ASC or DESC</param>
        /// <param name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection">a semicolon separated string denoting previous selected rows, may contain numbers, 
        /// data like "id=5;name=test;", and a plus sign in front of a digit or data line means that the row is to be selected, 
        /// and a minus sign in front denotes unsetting a selection. An empty string denotes unselecting all selected lines.</param>
        /// <returns>An EmptyResult as this is an AJAX call</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(
            string columnId, 
            string sort, 
            string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, 
            AdTypeManagementBulkActionPerspectiveEnum? perspective, 
            AdTypeManagementBulkActionInitActionEnum? currentInitAction, 
            string allWords2Search, 
            int? pageNumber, 
            long? startIdx, 
            long? endIdx, 
            int? currentPagingStyle, 
            bool? displayAdvancedParams, 
            AdTypeSearchOrderParamDataContract? orderParam, 
            bool? searchExecuted, 
            string name, 
            AdTypeFormatTypeDataContract? format, 
            bool? displayTextOnly)
        {
            return this.ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, perspective, currentInitAction, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name, format, displayTextOnly);
        }

        /// <summary>
        /// ResultListOrderByInternal for ResultListOrderBy to handle the actual logic
        /// </summary>
        /// <param name="columnId">a string with the id of the column on wich the order by is going to be done</param>
        /// <param name="sort">a string with the type of order to by done ASC or DESC</param>
        /// <param name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection">a semicolon separated string denoting previous selected rows, may contain numbers, 
        /// data like "id=5;name=test;", and a plus sign in front of a digit or data line means that the row is to be selected, 
        /// and a minus sign in front denotes unseleccting a selection. An empty string denotes unselecting all selected lines.</param>
        /// <returns>An EmptyResult as this is an AJAX call</returns>
        protected virtual ActionResult ResultListOrderByInternal(
            string columnId, 
            string sort, 
            string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, 
            AdTypeManagementBulkActionPerspectiveEnum? perspective, 
            AdTypeManagementBulkActionInitActionEnum? currentInitAction, 
            string allWords2Search, 
            int? pageNumber, 
            long? startIdx, 
            long? endIdx, 
            int? currentPagingStyle, 
            bool? displayAdvancedParams, 
            AdTypeSearchOrderParamDataContract? orderParam, 
            bool? searchExecuted, 
            string name, 
            AdTypeFormatTypeDataContract? format, 
            bool? displayTextOnly)
        {
            this._advancedSearchAjaxAllWords2Search = allWords2Search;
            this._advancedSearchAjaxPageNumber = pageNumber;
            this._advancedSearchAjaxStartIdx = startIdx;
            this._advancedSearchAjaxEndIdx = endIdx;
            this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._advancedSearchAjaxOrderParam = orderParam;
            this._advancedSearchAjaxSearchExecuted = searchExecuted;
            this._advancedSearchAjaxName = name;
            this._advancedSearchAjaxFormat = format;
            this._advancedSearchAjaxDisplayTextOnly = displayTextOnly;

            this._currentPerspective = perspective;
            // Without model storage the model is not kept between requests, so it is rebuilt here
            // from the posted arguments before any search state is applied.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                // The perspective was already assigned just above, so this branch only repeats the
                // same value.
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }

                this._currentInitAction = currentInitAction;

                // The model must exist before the bound arguments are processed and the selection
                // is applied, since both write into it.
                this.InitializeModel(false, null, null, null);

                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "AdType Bulk Action"));
            }

            // The search arguments stored in the fields above are pushed into the model here, so
            // they must be set before this call.
            this.ProcessAdvancedSearchAjaxBoundArguments();

            // The selection string is applied before the search so that rows chosen earlier stay
            // selected after the results are re-sorted.
            this.Model.AdTypesSelected.SetValueFromSelectionList(this.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));

            // An empty or whitespace sort keeps the current order and index window; any given sort
            // clears both indexes so the search starts again from the first row.
            if (!string.IsNullOrWhiteSpace(sort))
            {
                this.Model.StartIndex.Value = null;
                this.Model.EndIndex.Value = null;
                this.Model.SearchCriteria.Value.OrderParam.Value = this.GetSortOrder<AdTypeSearchOrderParamDataContract>(sort);
            }

            // Runs with model storage disabled, unlike the paging action, which passes the current
            // storage setting.
            this.PerformSearch(false);

            this.InitializeFieldsPartial();

            // A null page number falls back to page 0.
            this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value != null ? this.Model.PageNumber.Value.Value : 0);

            return new EmptyResult();
        }

        /// <summary>
        /// Action to handle the first initialization of the controller’s Model with data from the database.
        /// <br/><br/>
        /// 
        ///  This action may be overridden within AdTypeManagementBulkActionControllerCustomized, to allow any optional customization.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, no service call is made and the model is
            // not filled or titled here.
            if (!this.AvoidCallingInitTransaction)
            {
                InitAdTypeManagementBulkActionModelResponseMessage resp = null;
                // The client is disposed when the using block ends, so the response is read inside
                // it and only used afterwards.
                using (var client = new AdvertisingServiceClient())
                {
                    var req = new InitAdTypeManagementBulkActionModelRequestMessage(this.CurrentUserContext);
                    // Derived controllers add their own request fields in
                    // FillInitModelRequestMessage before the service call.
                    this.FillInitModelRequestMessage(req);

                    resp = client.InitAdTypeManagementBulkActionModel(req);
                }

                this.FillModel(resp);

                // The page title is set after FillModel so that the filled response cannot replace
                // it.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "AdType Bulk Action"));
            }
        }
    }
}
