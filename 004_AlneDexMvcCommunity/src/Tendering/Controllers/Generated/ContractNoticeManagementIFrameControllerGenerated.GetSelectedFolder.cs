namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Community.Tendering.Controllers;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Exceptions;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Querybuilder;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Util;
    using Fenlalio.Translator.Mvc;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using System.Web.UI;

    /// <summary>
    ///Controller class for Contract Notice Management I Frame.
    /// </summary>
    public abstract partial class ContractNoticeManagementIFrameControllerGenerated : 
        CommunityManagementControllerBase<ContractNoticeManagementIFrameModel>
    {
        /// <summary>
        ///This method will go through the folder model structure to get the folder instance
        ///that is currently selected in the user interface.
        /// </summary>
        /// <param name="folderName">
        ///Name of the folder.
        /// </param>
        /// <param name="folderCode">
        ///Code of the folder.
        /// </param>
        /// <returns>
        ///The current selected folder.
        /// </returns>
        private FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            FolderModel folderModel = null;
            // Returns null when there are no extra folders or when the top node has no children.
            if ((!Model.ExtraFolders.HasValue || Model.ExtraFolders.Value.ChildNodesCount <= 0))
            {
                return folderModel;
            }

            var topNodeHolder = Model.ExtraFolders.Value;
            // A folder is matched on both its name and its folder code. SingleOrDefault throws if
            // more than one folder matches both, and returns null if none does.
            var selectedNode = topNodeHolder.SingleOrDefault(folder => folder.Value.Name.Value == folderName && folder.Value.FolderCode == folderCode);
            if (selectedNode != null)
            {
                folderModel = selectedNode.Value;
            }

            return folderModel;
        }

        /// <summary>
        ///Resets the management. A full retrieve will be made and a new model will be initialized.
        /// </summary>
        /// <param name="updatePerspective">
        ///Signal to update perspective or not.
        /// </param>
        private void ResetManagement(bool updatePerspective)
        {
            if (updatePerspective)
            {
                // The advanced parameters are collapsed only when model storage is on, so the
                // stored model reopens in the simple view.
                if (this.ModelStorageEnabled)
                {
                    this.Model.DisplayAdvancedParams.Value = false;
                }

                Model.CurrentPerspective = this.GetCurrentPerspective(FolderFolderName);
            }

            // The default order for the current folder replaces any sort the user picked earlier.
            Model.SearchCriteria.Value.OrderParam.Value = this.GetDefaultSearchOrderByFolder(FolderFolderName);
            // Paging restarts on the first page. StartIndex 1 and EndIndex 10 cover a first page
            // of ten rows.
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = 10;
            this.PerformSearch(false);
            // SearchExecuted is cleared after the reset search, so the result is marked as a
            // folder reset rather than a search started by the user.
            Model.SearchExecuted.Value = false;
            if (updatePerspective)
            {
                this.RefreshFolderWidget(FolderFolderName);
            }

            this.InitializeMainTableRowMiddleCell1Element();
            // The title is changed only for a selected folder with an owner, and only when the
            // title element exists. Otherwise the existing title is kept.
            if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
            }

            // The middle cell is written to the response after the title is set, so the rendered
            // output includes the new title.
            using (HtmlTextWriter __hmtlTextWriter = this.CreateHtmlTextWriter())
            {
                WriteCell(__hmtlTextWriter, this._tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        ///Resets the management custom folder.  A full retrieve will be made and a new model will be initialized.
        /// </summary>
        private void ResetCustomFolderManagement()
        {
            Model.CurrentPerspective = this.GetCurrentPerspective(FolderFolderName);
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = 10;
            // The custom result is replaced with an empty node before the search, so rows from an
            // earlier custom search cannot remain if the new search adds nothing.
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            this.PerformCustomSearch();
            // Cleared after the search, in the same way as ResetManagement.
            Model.SearchExecuted.Value = false;
            this.InitializeFieldsPartial();
            // The custom grid is redrawn from page 0.
            this.RefreshCustomSearchGrid(0);
            this.RefreshFolderWidget(FolderFolderName);
            // CleanUpTitleFields runs before the fixed title is set, so the fixed title is not
            // overwritten. This method has no null check on the title element, unlike
            // ResetManagement.
            this.CleanUpTitleFields();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
            this.WriteFieldsPartial();
        }

        /// <summary>
        ///This action is used in the AJAX case. Will go to page of the results for the matching grid.
        /// </summary>
        /// <returns>
        ///Action result.
        /// </returns>
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            var __lastEndIdxValue = Model.SearchCriteria.Value.EndIdx.Value;
            // The page size comes from EndIndex when it has a value, otherwise 10, which matches
            // the EndIndex set by the reset methods.
            int __configuredPageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : 10;
            // Refetches only when there are no results yet, or when the requested end index is
            // past the rows already held and past one configured page. A request that stays inside
            // the cached rows or the first page is served from MatchingResult without a service
            // call.
            if (Model.MatchingResult.Value == null || (__lastEndIdxValue > Model.MatchingResult.Value.ChildNodesCount && __lastEndIdxValue > __configuredPageSize))
            {
                // The criteria indexes are shifted up by one into the model's range. For example,
                // criteria StartIdx 10 and EndIdx 20 become StartIndex 11 and EndIndex 21.
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = (int)__lastEndIdxValue + 1;
                this.PerformSearch(true);
            }

            // PageNumber.Value.Value throws InvalidOperationException when PageNumber has no
            // value. ResultListOrderByInternal uses GetValueOrDefault(0) to handle that case
            // instead.
            this.RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        /// <summary>
        ///This action is used in the AJAX case. Will go to page of the results for the matching grid.
        /// </summary>
        /// <param name="columnId">
        ///Column id.
        /// </param>
        /// <param name="sort">
        ///Sort.
        /// </param>
        /// <param name="perspective">
        ///Appendix call argument for bound argument perspective.
        /// </param>
        /// <param name="externalId">
        ///Aparameter from UI.
        /// </param>
        /// <param name="logicalId">
        ///Aparameter from UI.
        /// </param>
        /// <param name="companyCode">
        ///Aparameter from UI.
        /// </param>
        /// <param name="languageCode">
        ///Aparameter from UI.
        /// </param>
        /// <param name="authorityVat">
        ///Aparameter from UI.
        /// </param>
        /// <param name="allWords2Search">
        ///Aparameter from UI.
        /// </param>
        /// <param name="pageNumber">
        ///Aparameter from UI.
        /// </param>
        /// <param name="startIdx">
        ///Aparameter from UI.
        /// </param>
        /// <param name="endIdx">
        ///Aparameter from UI.
        /// </param>
        /// <param name="currentPagingStyle">
        ///Aparameter from UI.
        /// </param>
        /// <param name="displayAdvancedParams">
        ///Aparameter from UI.
        /// </param>
        /// <param name="orderParam">
        ///Aparameter from UI.
        /// </param>
        /// <param name="searchExecuted">
        ///Aparameter from UI.
        /// </param>
        /// <param name="authorityName">
        ///Aparameter from UI.
        /// </param>
        /// <param name="reference">
        ///Aparameter from UI.
        /// </param>
        /// <param name="description">
        ///Aparameter from UI.
        /// </param>
        /// <param name="mainCategory">
        ///Aparameter from UI.
        /// </param>
        /// <param name="mainCategoryText">
        ///Aparameter from UI.
        /// </param>
        /// <param name="categorizationSystemCode">
        ///Aparameter from UI.
        /// </param>
        /// <param name="country">
        ///Aparameter from UI.
        /// </param>
        /// <param name="region">
        ///Aparameter from UI.
        /// </param>
        /// <param name="regulation">
        ///Aparameter from UI.
        /// </param>
        /// <param name="requestType">
        ///Aparameter from UI.
        /// </param>
        /// <param name="requestStatus">
        ///Aparameter from UI.
        /// </param>
        /// <param name="procedureType">
        ///Aparameter from UI.
        /// </param>
        /// <param name="publishDateFrom">
        ///Aparameter from UI.
        /// </param>
        /// <param name="publishDateTo">
        ///Aparameter from UI.
        /// </param>
        /// <param name="tendersDeadlineFrom">
        ///Aparameter from UI.
        /// </param>
        /// <param name="tendersDeadlineTo">
        ///Aparameter from UI.
        /// </param>
        /// <param name="openDateFrom">
        ///Aparameter from UI.
        /// </param>
        /// <param name="openDateTo">
        ///Aparameter from UI.
        /// </param>
        /// <returns>
        ///Action result.
        /// </returns>
        /// <exception cref="ModelNotInitializedException">
        ///Is triggered when model is not initialized.
        /// </exception>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(string columnId, string sort, ContractNoticeManagementIFramePerspectiveEnum? perspective, string externalId, string logicalId, string companyCode, string languageCode, string authorityVat, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Tendering.ContractNoticePublicSearchOrderParamDataContract? orderParam, bool? searchExecuted, string authorityName, string reference, string description, string mainCategory, string mainCategoryText, string categorizationSystemCode, string country, string region, string regulation, string requestType, Fenlalio.CommonLibrary.Services.Contracts.Common.ContractNoticeStateDataContract? requestStatus, string procedureType, string publishDateFrom, string publishDateTo, string tendersDeadlineFrom, string tendersDeadlineTo, string openDateFrom, string openDateTo)
        {
            // begin-user-code
            return ResultListOrderByInternal(columnId, sort, perspective, externalId, logicalId, companyCode, languageCode, authorityVat, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, authorityName, reference, description, mainCategory, mainCategoryText, categorizationSystemCode, country, region, regulation, requestType, requestStatus, procedureType, publishDateFrom, publishDateTo, tendersDeadlineFrom, tendersDeadlineTo, openDateFrom, openDateTo);
            // end-user-code
        }

        /// <summary>
        ///This action is used in the AJAX case. Will go to page of the results for the matching grid.
        /// </summary>
        /// <param name="columnId">
        ///Column id.
        /// </param>
        /// <param name="sort">
        ///Sort.
        /// </param>
        /// <param name="perspective">
        ///Appendix call argument for bound argument perspective.
        /// </param>
        /// <param name="externalId">
        ///Aparameter from UI.
        /// </param>
        /// <param name="logicalId">
        ///Aparameter from UI.
        /// </param>
        /// <param name="companyCode">
        ///Aparameter from UI.
        /// </param>
        /// <param name="languageCode">
        ///Aparameter from UI.
        /// </param>
        /// <param name="authorityVat">
        ///Aparameter from UI.
        /// </param>
        /// <param name="allWords2Search">
        ///Aparameter from UI.
        /// </param>
        /// <param name="pageNumber">
        ///Aparameter from UI.
        /// </param>
        /// <param name="startIdx">
        ///Aparameter from UI.
        /// </param>
        /// <param name="endIdx">
        ///Aparameter from UI.
        /// </param>
        /// <param name="currentPagingStyle">
        ///Aparameter from UI.
        /// </param>
        /// <param name="displayAdvancedParams">
        ///Aparameter from UI.
        /// </param>
        /// <param name="orderParam">
        ///Aparameter from UI.
        /// </param>
        /// <param name="searchExecuted">
        ///Aparameter from UI.
        /// </param>
        /// <param name="authorityName">
        ///Aparameter from UI.
        /// </param>
        /// <param name="reference">
        ///Aparameter from UI.
        /// </param>
        /// <param name="description">
        ///Aparameter from UI.
        /// </param>
        /// <param name="mainCategory">
        ///Aparameter from UI.
        /// </param>
        /// <param name="mainCategoryText">
        ///Aparameter from UI.
        /// </param>
        /// <param name="categorizationSystemCode">
        ///Aparameter from UI.
        /// </param>
        /// <param name="country">
        ///Aparameter from UI.
        /// </param>
        /// <param name="region">
        ///Aparameter from UI.
        /// </param>
        /// <param name="regulation">
        ///Aparameter from UI.
        /// </param>
        /// <param name="requestType">
        ///Aparameter from UI.
        /// </param>
        /// <param name="requestStatus">
        ///Aparameter from UI.
        /// </param>
        /// <param name="procedureType">
        ///Aparameter from UI.
        /// </param>
        /// <param name="publishDateFrom">
        ///Aparameter from UI.
        /// </param>
        /// <param name="publishDateTo">
        ///Aparameter from UI.
        /// </param>
        /// <param name="tendersDeadlineFrom">
        ///Aparameter from UI.
        /// </param>
        /// <param name="tendersDeadlineTo">
        ///Aparameter from UI.
        /// </param>
        /// <param name="openDateFrom">
        ///Aparameter from UI.
        /// </param>
        /// <param name="openDateTo">
        ///Aparameter from UI.
        /// </param>
        /// <returns>
        ///Action result.
        /// </returns>
        /// <exception cref="ModelNotInitializedException">
        ///Is triggered when model is not initialized.
        /// </exception>
        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, ContractNoticeManagementIFramePerspectiveEnum? perspective, string externalId, string logicalId, string companyCode, string languageCode, string authorityVat, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Tendering.ContractNoticePublicSearchOrderParamDataContract? orderParam, bool? searchExecuted, string authorityName, string reference, string description, string mainCategory, string mainCategoryText, string categorizationSystemCode, string country, string region, string regulation, string requestType, Fenlalio.CommonLibrary.Services.Contracts.Common.ContractNoticeStateDataContract? requestStatus, string procedureType, string publishDateFrom, string publishDateTo, string tendersDeadlineFrom, string tendersDeadlineTo, string openDateFrom, string openDateTo)
        {
            this._advancedSearchAjaxExternalId = externalId;
            this._advancedSearchAjaxLogicalId = logicalId;
            this._advancedSearchAjaxCompanyCode = companyCode;
            this._advancedSearchAjaxLanguageCode = languageCode;
            this._advancedSearchAjaxAuthorityVat = authorityVat;
            this._advancedSearchAjaxAllWords2Search = allWords2Search;
            this._advancedSearchAjaxPageNumber = pageNumber;
            this._advancedSearchAjaxStartIdx = startIdx;
            this._advancedSearchAjaxEndIdx = endIdx;
            this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._advancedSearchAjaxOrderParam = orderParam;
            this._advancedSearchAjaxSearchExecuted = searchExecuted;
            this._advancedSearchAjaxAuthorityName = authorityName;
            this._advancedSearchAjaxReference = reference;
            this._advancedSearchAjaxDescription = description;
            this._advancedSearchAjaxMainCategory = mainCategory;
            this._advancedSearchAjaxMainCategoryText = mainCategoryText;
            this._advancedSearchAjaxCategorizationSystemCode = categorizationSystemCode;
            // An empty country is stored as null, so it counts the same as no country. The other
            // string criteria are stored exactly as received.
            this._advancedSearchAjaxCountry = string.IsNullOrEmpty(country) ? null : country;
            this._advancedSearchAjaxRegion = region;
            this._advancedSearchAjaxRegulation = regulation;
            this._advancedSearchAjaxRequestType = requestType;
            this._advancedSearchAjaxRequestStatus = requestStatus;
            this._advancedSearchAjaxProcedureType = procedureType;
            // Each date arrives as a string. Any value that DateTime.TryParse rejects, including
            // null or empty, becomes a null DateTime? and so does not filter the search. Parsing
            // uses the current thread culture.
            DateTime publishDateFromParse;
            if (DateTime.TryParse(publishDateFrom, out publishDateFromParse))
            {
                this._advancedSearchAjaxPublishDateFrom = publishDateFromParse;
            }
            else
            {
                this._advancedSearchAjaxPublishDateFrom = default(DateTime?);
            }

            DateTime publishDateToParse;
            if (DateTime.TryParse(publishDateTo, out publishDateToParse))
            {
                this._advancedSearchAjaxPublishDateTo = publishDateToParse;
            }
            else
            {
                this._advancedSearchAjaxPublishDateTo = default(DateTime?);
            }

            DateTime tendersDeadlineFromParse;
            if (DateTime.TryParse(tendersDeadlineFrom, out tendersDeadlineFromParse))
            {
                this._advancedSearchAjaxTendersDeadlineFrom = tendersDeadlineFromParse;
            }
            else
            {
                this._advancedSearchAjaxTendersDeadlineFrom = default(DateTime?);
            }

            DateTime tendersDeadlineToParse;
            if (DateTime.TryParse(tendersDeadlineTo, out tendersDeadlineToParse))
            {
                this._advancedSearchAjaxTendersDeadlineTo = tendersDeadlineToParse;
            }
            else
            {
                this._advancedSearchAjaxTendersDeadlineTo = default(DateTime?);
            }

            DateTime openDateFromParse;
            if (DateTime.TryParse(openDateFrom, out openDateFromParse))
            {
                this._advancedSearchAjaxOpenDateFrom = openDateFromParse;
            }
            else
            {
                this._advancedSearchAjaxOpenDateFrom = default(DateTime?);
            }

            DateTime openDateToParse;
            if (DateTime.TryParse(openDateTo, out openDateToParse))
            {
                this._advancedSearchAjaxOpenDateTo = openDateToParse;
            }
            else
            {
                this._advancedSearchAjaxOpenDateTo = default(DateTime?);
            }

            this._currentPerspective = perspective;
            // The model is built here only when model storage is off and no model exists yet. With
            // storage on, the stored model is expected to be present already.
            if (!ModelStorageEnabled && Model == null)
            {
                // This branch runs right after _currentPerspective was set from perspective, so
                // the assignment inside it writes the same value again.
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }

                this.InitializeModel();
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Contract Notice Management"));
            }

            // The bound arguments captured above are applied to the model here. This has to come
            // after InitializeModel, because Model must exist before it can be filled.
            this.ProcessAdvancedSearchAjaxBoundArguments();
            // Only a non-blank sort changes the order. Clearing StartIndex and EndIndex drops the
            // previous paging window so the re-sorted search is not limited to the old range.
            if (!string.IsNullOrWhiteSpace(sort))
            {
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                // GetSortOrder turns the sort string into the order-by value of the public search
                // contract.
                Model.SearchCriteria.Value.OrderParam.Value = this.GetSortOrder<AlneDex.Services.Community.Contracts.Tendering.ContractNoticePublicSearchOrderParamDataContract>(sort);
            }

            // The search has to run before the grid refresh, because the grid is drawn from the
            // result the search produces.
            this.PerformSearch(false);
            this.InitializeFieldsPartial();
            // A missing page number falls back to page 0.
            this.RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
            return new EmptyResult();
        }


        /// <summary>
        ///This action is used in the AJAX case. Will go to page of the results for the custom query result grid.
        /// </summary>
        /// <returns>
        ///Action result.
        /// </returns>
        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
            var __lastEndIdxValue = Model.SearchCriteria.Value.EndIdx.Value;
            int __configuredPageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : 10;
            // The same refetch rule as ResultListGoToPageInternal, applied to CustomQueryResult
            // and the custom query result grid.
            if (Model.CustomQueryResult.Value == null || (__lastEndIdxValue > Model.CustomQueryResult.Value.ChildNodesCount && __lastEndIdxValue > __configuredPageSize))
            {
                // Criteria StartIdx and EndIdx are shifted up by one, so criteria 0 and 10 become
                // StartIndex 1 and EndIndex 11.
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = (int)__lastEndIdxValue + 1;
                this.PerformCustomSearch();
            }

            // Throws InvalidOperationException when PageNumber has no value.
            this.RefreshCustomSearchGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        /// <summary>
        ///This action is used in the AJAX case. Will go to page of the results for the custom query result grid.
        /// </summary>
        /// <param name="columnId">
        ///Column id.
        /// </param>
        /// <param name="sort">
        ///Sort.
        /// </param>
        /// <returns>
        ///Action result.
        /// </returns>
        /// <exception cref="ModelNotInitializedException">
        ///Is triggered when model is not initialized.
        /// </exception>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
        {
            // begin-user-code
            return CustomQueryResultGridOrderByInternal(columnId, sort);
            // end-user-code
        }

        /// <summary>
        ///Inits the model.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, no service call is made and the model is
            // left as it is, including its page name.
            if (!AvoidCallingInitTransaction)
            {
                AlneDex.Services.Community.Contracts.Tendering.InitContractNoticeManagementIFrameModelResponseMessage __response = null;
                // The client is disposed when the using block ends, which happens before
                // FillModel. Only the response message is used after that point.
                using (var __serviceProxyTenderingService = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
                {
                    // The request carries the current user context. FillInitModelRequestMessage
                    // can add further fields before the call is made.
                    var __request = new AlneDex.Services.Community.Contracts.Tendering.InitContractNoticeManagementIFrameModelRequestMessage(this.CurrentUserContext);
                    this.FillInitModelRequestMessage(__request);
                    __response = __serviceProxyTenderingService.InitContractNoticeManagementIFrameModel(__request);
                }

                // If the service call throws, FillModel is never reached and the exception
                // propagates to the caller.
                this.FillModel(__response);
                // The screen label lookup uses the given text when no label is found, and the same
                // text is used in ResultListOrderByInternal.
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Contract Notice Management"));
            }
        }
    }
}
