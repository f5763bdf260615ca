/*
 * Runs the support data searches and renders parts of the management page straight into the HTTP
 * response. A standard search goes from PerformSearch through FillQueryParameters and
 * ValidateSearchParameters to the support data service, and its result set is adapted into
 * Model.MatchingResult. A custom search runs the selected folder's stored query through the query
 * builder service with paging. The refresh methods set the page number, make sure the form element
 * tree exists, set grid state and then render only the affected elements. The SafeGet helpers
 * return view element fields or fixed flag values.
 */
namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated {
    using System;
    using System.Configuration;
    using Fenlalio.CommonLibrary.Common.Extension;
    using Fenlalio.CommonLibrary.MvcLib.Menu.Models;
    using Fenlalio.CommonLibrary.MvcLib.Utilities;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using AlneDex.CommonBusiness.Mvc.Communication;
    using AlneDex.Mvc.Community.SupportData.Communication;
    using AlneDex.Mvc.Community.SupportData.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.Common.ServiceInterface;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    
    /// <summary>
    /// Class <see cref="SupportDataManagementControllerGenerated"/> is the generated base class for SupportDataManagementController controller implementation.
    /// </summary>
    public abstract partial class SupportDataManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.SupportData.Models.SupportDataManagementModel> {

        /// <summary>
        /// Gives the filtering, advanced search, quick search and grid end title spans new wrappers
        /// built with no argument, replacing whatever text they held before the titles are set
        /// again.
        /// </summary>
        public virtual void CleanUpTitleFields() {
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
        }

        public virtual void RenderTitleFields() {
            // The writer wraps Response.Output, so markup goes directly into the response; the
            // title row renders first and the friendly search text row after it, in that order.
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(writer);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(writer);
            }
        }

        /// <summary>
        /// Marks the search as executed before validation, so a search whose parameters fail
        /// validation still counts as executed while MatchingResult keeps its old value. With
        /// mantainPreviousValues false, the adapter gets null as its target and builds the result
        /// from the service data alone. With true, it gets the current MatchingResult value
        /// instead.
        /// </summary>
        public virtual void PerformSearch(bool mantainPreviousValues) {
            this.Model.SearchExecuted.Value = true;
            using (AlneDex.Services.Community.Contracts.SupportData.SupportDataServiceClient supportData = new AlneDex.Services.Community.Contracts.SupportData.SupportDataServiceClient()) {
                Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.SupportDataSearchQueryResultSetDataContract> _supportDataSearchQueryResultSetDataContractList = null;
                AlneDex.Services.Community.Contracts.SupportData.SupportDataSearchRequestMessage _supportDataSearchRequestMessage = new AlneDex.Services.Community.Contracts.SupportData.SupportDataSearchRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                _supportDataSearchRequestMessage.QueryParameters = new AlneDex.Services.Community.Contracts.SupportData.SupportDataSearchQueryParametersDataContract();
                // Must run before validation, because ValidateSearchParameters checks the contract
                // that this call fills from the model.
                this.FillQueryParameters(_supportDataSearchRequestMessage.QueryParameters);
                if (this.ValidateSearchParameters(_supportDataSearchRequestMessage.QueryParameters)) {
                    AlneDex.Services.Community.Contracts.SupportData.SupportDataSearchResponseMessage _supportDataSearchResponseMessage = supportData.SupportDataSearch(_supportDataSearchRequestMessage);
                    _supportDataSearchQueryResultSetDataContractList = _supportDataSearchResponseMessage.QueryResult;
                    if (!mantainPreviousValues) {
                        this.Model.MatchingResult.Value = AlneDex.Mvc.Community.SupportData.Models.SupportDataModelsAdapter.Transform(null, _supportDataSearchQueryResultSetDataContractList);
                    } else {
                        this.Model.MatchingResult.Value = AlneDex.Mvc.Community.SupportData.Models.SupportDataModelsAdapter.Transform(this.Model.MatchingResult.Value, _supportDataSearchQueryResultSetDataContractList);
                    }
                }
            }
        }

        protected virtual void PerformCustomSearch() {
            // Requires SelectedFolder and its Query to hold values. The folder's result columns
            // are stored on the model first so the request columns and the grid later use the same
            // set.
            this.Model.CustomQueryColumns.Value = this.Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
            using (Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient querybuilder = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient()) {
                Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage _queryExecutionRequest = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage(this.CurrentUserContext);
                _queryExecutionRequest.Columns = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value);
                _queryExecutionRequest.QueryText = this.Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                // Paging is always on. StartIndex and EndIndex are read through Value.Value, so
                // both must be set; a null nullable here throws InvalidOperationException.
                _queryExecutionRequest.HasPagingLogic = true;
                _queryExecutionRequest.StartIndex = this.Model.StartIndex.Value.Value;
                _queryExecutionRequest.EndIndex = this.Model.EndIndex.Value.Value;
                Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryResponseMessage _queryExecutionResponse = querybuilder.ExecuteQuery(_queryExecutionRequest);
                // The existing CustomQueryResult object is passed as the adapter's target and
                // nothing is assigned from the call, so the model changes only through that
                // object.
                Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, _queryExecutionResponse.QueryResult);
            }
        }

        /// <summary>
        /// Returns true at once when SimpleSearchMinCharacters is zero or less. When advanced
        /// parameters are shown, missing words pass and only words shorter than the minimum fail.
        /// Otherwise (false or null, since the test is != true), both missing and short words fail.
        /// With a minimum of 3: "ab" fails in both modes, no words passes advanced mode but fails
        /// simple mode, and "abc" passes both.
        /// </summary>
        protected virtual bool ValidateSearchModel() {
            if ((Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters > 0)) {
                if ((((this.Model.DisplayAdvancedParams.Value == true) 
                            && (this.Model.SearchCriteria.Value.AllWords2Search.HasValue == true) 
                            && (this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters)) 
                            || ((this.Model.DisplayAdvancedParams.Value != true) 
                            && ((this.Model.SearchCriteria.Value.AllWords2Search.HasValue == false) 
                            || (this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters))))) {
                    return false;
                }
            }

            return true;
        }

        protected virtual void FillQueryParameters(AlneDex.Services.Community.Contracts.SupportData.SupportDataSearchQueryParametersDataContract queryPrms) {
            // The free text is trimmed but not wrapped in wildcards, unlike the identifier and
            // description below.
            if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue) {
                queryPrms.AllWords2Search = this.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }

            // The advanced filters are sent when a folder is selected or the advanced panel is
            // shown; otherwise only the free text, ordering and paging reach the service.
            if ((this.Model.SelectedFolder.HasValue 
                        || (this.Model.DisplayAdvancedParams.HasValue 
                        && this.Model.DisplayAdvancedParams.Value.Value))) {
                if (this.Model.SearchCriteria.Value.UniqueIdentifier.HasValue) {
                    // Wraps the trimmed value in % wildcards for a contains-style match, for
                    // example " ab1 " becomes "%ab1%".
                    queryPrms.UniqueIdentifier = string.Format("%{0}%", this.Model.SearchCriteria.Value.UniqueIdentifier.Value.Trim());
                }

                if (this.Model.SearchCriteria.Value.Description.HasValue) {
                    queryPrms.Description = string.Format("%{0}%", this.Model.SearchCriteria.Value.Description.Value.Trim());
                }

                // AccessType and Type are copied whether or not they hold a value, so an unset
                // selection is sent as whatever Value returns when empty.
                queryPrms.AccessType = this.Model.SearchCriteria.Value.AccessType.Value;
                queryPrms.Type = this.Model.SearchCriteria.Value.Type.Value;
            }

            // OrderParam is sent in every mode, including simple searches.
            queryPrms.OrderParam = this.Model.SearchCriteria.Value.OrderParam.Value;
            // With no start index the range starts at 1.
            if (this.Model.StartIndex.HasValue) {
                queryPrms.StartIdx = ((System.Nullable<long>)(this.Model.StartIndex.Value));
            }
            else {
                queryPrms.StartIdx = 1;
            }

            if (this.Model.EndIndex.HasValue) {
                queryPrms.EndIdx = ((System.Nullable<long>)(this.Model.EndIndex.Value));
            }
            else {
                // With no end index the page size comes from the DefaultGridPageSize app setting,
                // so a missing or non-numeric setting makes int.Parse throw. For example, a
                // setting of "20" with neither index set gives the range 1 to 20.
                queryPrms.EndIdx = ((long)(int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"])));
            }
        }

        /// <summary>
        /// The steps run in a fixed order: update the context URL, store the requested page, build
        /// the form tree if it is absent, set the grid state, then render the grid title and the
        /// result grid. Rendering before InitializeFieldsPartial would find the form elements
        /// unbuilt on a fresh controller.
        /// </summary>
        public virtual void RefreshMatchingResultsGrid(int pageNumber) {
            this.UpdateCurrentContextUrl();
            this.Model.PageNumber.Value = pageNumber;
            this.InitializeFieldsPartial();
            this.SetGridState();
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
            }
        }

        /// <summary>
        /// Follows the same order as RefreshMatchingResultsGrid, but applies the custom search grid
        /// state and renders only the custom query grid.
        /// </summary>
        public virtual void RefreshCustomSearchGrid(int pageNumber) {
            this.UpdateCurrentContextUrl();
            this.Model.PageNumber.Value = pageNumber;
            this.InitializeFieldsPartial();
            this.SetCustomSearchGridState();
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
                this._grdCustomQueryResultGrid.Render(writer);
            }
        }

        /// <summary>
        /// Updates before writing so the rendered widget reflects the current advanced-search flag.
        /// </summary>
        public virtual void ResetSearchWidget() {
            this.UpdateSearchWidget();
            this.WriteSearchWidget();
        }

        public virtual void UpdateSearchWidget() {
            // Reads DisplayAdvancedParams through Value.Value, so the flag must be set or this
            // throws InvalidOperationException.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
        }

        protected virtual void InitializeFieldsPartial() {
            // Builds the form tree only when it is still null, so repeated partial refreshes reuse
            // the existing elements instead of rebuilding them.
            if ((this._tblMainTableTrRowMiddleTdCell1TblForm == null)) {
                this.InitializeMainTableRowMiddleCell1FormElement();
            }
        }

        /// <summary>
        /// Renders the whole form table, so it assumes InitializeFieldsPartial or another
        /// initializer has already built it.
        /// </summary>
        public virtual void WriteFieldsPartial() {
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
                this._tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
            }
        }

        public virtual void WriteSearchWidget() {
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
            }
        }

        /// <summary>
        /// Passes straight through to GetPerpectiveFoldersSelectedItem with no extra handling.
        /// </summary>
        private System.Nullable<SupportDataManagementControllerGenerated.PerpectiveFoldersEnum> SafeGet_ccKQxu_GetPerpectiveFoldersSelectedItem() {
            return this.GetPerpectiveFoldersSelectedItem();
        }

        /// <summary>
        /// Ignores folderName and wraps only folderLabel, so the returned text depends on the label
        /// alone.
        /// </summary>
        private static Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> SafeGet_cSWypY_GetSelectFolderMetadataV2(string folderName, string folderLabel) {
            return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
        }

        /// <summary>
        /// Each element getter from here on returns the matching field unchanged, and several
        /// return the same field, such as _txtAllWords2SearchAdvanced, _txtUniqueIdentifier,
        /// _txtDescription, _selAccessType and _selType.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement SafeGet_cyMlEw_GetTxtAllWords2SearchElement() {
            return this._txtAllWords2Search;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement SafeGet_cYhtHd_GetTxtAllWords2SearchAdvancedElement() {
            return this._txtAllWords2SearchAdvanced;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement SafeGet_cycmEi_GetTxtUniqueIdentifierElement() {
            return this._txtUniqueIdentifier;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement SafeGet_cIafKs_GetTxtDescriptionElement() {
            return this._txtDescription;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement SafeGet_cmpZQ__GetSelAccessTypeElement() {
            return this._selAccessType;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement SafeGet_cHAxqn_GetSelTypeElement() {
            return this._selType;
        }

        /// <summary>
        /// Returns a fixed false, ignoring any request state.
        /// </summary>
        private static bool SafeGet_cLe8P5_GetHasRefreshTreeParameter() {
            return false;
        }

        /// <summary>
        /// Returns a fixed false, ignoring any request state.
        /// </summary>
        private static bool SafeGet_cpsfpx_GetHasPerspectiveParameter() {
            return false;
        }

        /// <summary>
        /// Returns a fixed false, ignoring any request state.
        /// </summary>
        private static bool SafeGet_cGpUgq_GetHasPagerPartialId() {
            return false;
        }

        /// <summary>
        /// Returns a fixed false, like the other flag helpers below it apart from the refresh-model
        /// one.
        /// </summary>
        private static bool SafeGet_ckrbUt_GetHasTargetArea() {
            return false;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement SafeGet_cwfBei_GetTxtAllWords2SearchAdvancedElement() {
            return this._txtAllWords2SearchAdvanced;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement SafeGet_cKLSwX_GetTxtUniqueIdentifierElement() {
            return this._txtUniqueIdentifier;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement SafeGet_csxzgE_GetTxtDescriptionElement() {
            return this._txtDescription;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement SafeGet_co9991_GetSelAccessTypeElement() {
            return this._selAccessType;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement SafeGet_cwVD96_GetSelTypeElement() {
            return this._selType;
        }

        private static bool SafeGet_cFebKB_GetHasTargetArea() {
            return false;
        }

        private static bool SafeGet_cZqwhG_GetHasTargetArea() {
            return false;
        }

        /// <summary>
        /// Returns true as a nullable bool, so callers never receive null from it.
        /// </summary>
        private static System.Nullable<bool> SafeGet_cfIccf_GetHasRefreshModel() {
            return true;
        }

        /// <summary>
        /// Returns a fixed false.
        /// </summary>
        private static bool SafeGet_cU8Z38_GetHasIgnoreParams() {
            return false;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement SafeGet_cMZl7M_GetTxtAllWords2SearchAdvancedElement() {
            return this._txtAllWords2SearchAdvanced;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement SafeGet_cUVgH4_GetTxtUniqueIdentifierElement() {
            return this._txtUniqueIdentifier;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement SafeGet_cpxDFb_GetTxtDescriptionElement() {
            return this._txtDescription;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement SafeGet_cWSn2F_GetSelAccessTypeElement() {
            return this._selAccessType;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement SafeGet_cwY2AF_GetSelTypeElement() {
            return this._selType;
        }
    }
}
