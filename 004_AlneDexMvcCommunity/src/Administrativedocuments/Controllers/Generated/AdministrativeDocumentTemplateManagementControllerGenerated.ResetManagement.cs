/*
 * Resets, pages and re-sorts the document template search screen, and loads its model from the
 * administrative documents service. The two reset methods put paging back to the first window, run
 * a search, clear SearchExecuted and rewrite part of the page. The go-to-page methods query again
 * only when no result is stored or the requested end index passes both the stored rows and the
 * current window; otherwise they redraw the grid from stored rows. ResultListOrderByInternal
 * stores every posted argument in an _advancedSearchAjax field before
 * ProcessAdvancedSearchAjaxBoundArguments runs, and builds the model first when model storage is
 * off.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcBase.Translation;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.Receiver.Services.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts.Common;
    using AlneDex.CommonBusiness.Mvc.Common;
    using System.Configuration;
    using AlneDex.CommonBusiness.Common;
    using AlneDex.Services.Community.Contracts.Administrativedocuments;
    using AlneDex.Mvc.Community.Administrativedocuments.Models;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts;

    /// <summary>
    /// Administrative Document Template Management controller
    /// </summary>
    public abstract partial class AdministrativeDocumentTemplateManagementControllerGenerated : CommunityManagementControllerBase<AdministrativeDocumentTemplateManagementModel>
    {
        /// <summary>
        ///  Encapsulate all logic for managing an instance of the model.
        /// </summary>
        private void ResetManagement(bool updatePerspective)
        {
            // When updatePerspective is false, the current perspective and the advanced-parameter
            // display are left as they were.
            if (updatePerspective)
            {
                if (ModelStorageEnabled)
                {
                    Model.DisplayAdvancedParams.Value = false;
                }
                Model.CurrentPerspective = this.GetCurrentPerspective(FolderFolderName);
            }
            // Sort order goes back to the folder's default, so a sort the user picked earlier does
            // not survive a reset.
            Model.SearchCriteria.Value.OrderParam.Value = this.GetDefaultSearchOrderByFolder(FolderFolderName);
            // Page 0 with a 1-based window from 1 to the configured page size; with
            // DefaultGridPageSize set to 20 the window is 1..20. int.Parse throws if the setting
            // is absent or not a number.
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // The search runs after paging and order are reset, so it uses the first-page window
            // and the default order.
            PerformSearch(false);

            // Set after the search, so a reset leaves the flag false even though rows were just
            // loaded.
            Model.SearchExecuted.Value = false;
            if (updatePerspective)
            {
                // The folder widget is redrawn only when the perspective was recomputed.
                this.RefreshFolderWidget(FolderFolderName);
            }
            // Rebuilds the middle cell elements; the title step below checks the title span for
            // null, and writes the upper-cased folder label only when a folder with an owner is
            // selected.
            this.InitializeMainTableRowMiddleCell1Element();

            #region Folder Title

            // Set folder title

            if (this.Model.SelectedFolder.HasValue && this.Model.SelectedFolder.Value.Owner.HasValue && this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(this.Model.SelectedFolder.Value.Label.Value.ToUpper());

            #endregion Folder Title

            // The whole middle cell is rendered after the title is set, so the new title is part
            // of the output; the using block disposes the writer.
            using (System.Web.UI.HtmlTextWriter cellWriter = this.CreateHtmlTextWriter())
            {
                this.WriteCell(cellWriter, this._tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// Encapsulate all logic for resetting the field management
        /// </summary>
        private void ResetCustomFolderManagement()
        {
            // Unlike ResetManagement there is no flag here: the perspective is always recomputed
            // and the folder widget always redrawn.
            Model.CurrentPerspective = this.GetCurrentPerspective(FolderFolderName);
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // Previous custom rows are replaced by an empty node before the custom search runs.
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();

            PerformCustomSearch();

            Model.SearchExecuted.Value = false;

            // Fields are initialised and the custom grid is drawn at page 0, matching the
            // PageNumber reset above.
            this.InitializeFieldsPartial();
            this.RefreshCustomSearchGrid(0);
            this.RefreshFolderWidget(FolderFolderName);

            // Title fields are cleared first, then the span gets fixed text; this path does not
            // check the span for null.
            CleanUpTitleFields();

            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");

            // Output goes through the fields partial, not the middle cell used by ResetManagement.
            this.WriteFieldsPartial();
        }

        /// <summary>
        /// Encapsulate all logic for going to a page of the results list (next, previous, or arbitrary pages).
        /// </summary>		
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            // endIdx is the end of the requested range; newEndIndex is the current window end, or
            // the configured page size when the model has none.
            long? endIdx = Model.SearchCriteria.Value.EndIdx.Value;
            int newEndIndex = (Model.EndIndex.HasValue) ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // Example: 20 stored rows, window end 20, requested end 40: 40 > 20 twice, so the
            // search runs again. With a requested end of 15 the stored rows are reused. A null
            // result always triggers a search.
            if ((Model.MatchingResult.Value == null) || ((endIdx > Model.MatchingResult.Value.ChildNodesCount) && (endIdx > newEndIndex)))
            {
                // Both criteria indices are raised by one: StartIdx 20 and EndIdx 39 become
                // StartIndex 21 and EndIndex 40.
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
                Model.EndIndex.Value = (int)endIdx.Value + 1;
                PerformSearch(ModelStorageEnabled);
            }
            // The grid is redrawn at PageNumber whether or not a new search ran; the grid refresh
            // produces the output, so an empty result is returned.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// Encapsulate all logic for ordering the results list.
        /// </summary>
        /// <param name="sort">Parameter <see cref="sort"/> is of type <see cref="string"/>.</param>        
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ResultListOrderBy(
            string columnId,
            string sort,
            AdministrativeDocumentTemplateManagementPerspectiveEnum? perspective,
            String allWords2Search,
            int? pageNumber,
            long? startIdx,
            long? endIdx,
            int? currentPagingStyle,
            bool? displayAdvancedParams,
            AdministrativeDocumentTemplateSearchQueryOrderParamDataContract? orderParam,
            bool? searchExecuted,
            String documentTemplateName,
            String dossierTemplateName,
            bool? validationTime,
            bool? periodicity,
            bool? specificLanguage,
            BaseStateDataContract? state)
        {
            // The posted action only forwards to the virtual Internal method, so subclasses can
            // change behaviour without changing the route.
            return this.ResultListOrderByInternal(columnId,
            sort,
                                    perspective,
                                    allWords2Search,
                                    pageNumber,
                                    startIdx,
                                    endIdx,
                                    currentPagingStyle,
                                    displayAdvancedParams,
                                    orderParam,
                                    searchExecuted,
                                    documentTemplateName,
                                    dossierTemplateName,
                                    validationTime,
                                    periodicity,
                                    specificLanguage,
                                    state);
        }

        /// <summary>
        /// Encapsulate all logic for ordering the results list.
        /// </summary>
        /// <param name="sort">Parameter <see cref="sort"/> is of type <see cref="string"/>.</param>        
        protected virtual ActionResult ResultListOrderByInternal(
            string columnId,
            string sort,
            AdministrativeDocumentTemplateManagementPerspectiveEnum? perspective,
            String allWords2Search,
            int? pageNumber,
            long? startIdx,
            long? endIdx,
            int? currentPagingStyle,
            bool? displayAdvancedParams,
            AdministrativeDocumentTemplateSearchQueryOrderParamDataContract? orderParam,
            bool? searchExecuted,
            String documentTemplateName,
            String dossierTemplateName,
            bool? validationTime,
            bool? periodicity,
            bool? specificLanguage,
            BaseStateDataContract? state)
        {
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxDocumentTemplateName = documentTemplateName;
            _advancedSearchAjaxDossierTemplateName = dossierTemplateName;
            _advancedSearchAjaxValidationTime = validationTime;
            _advancedSearchAjaxPeriodicity = periodicity;
            _advancedSearchAjaxSpecificLanguage = specificLanguage;
            _advancedSearchAjaxState = state;

            // The perspective argument always replaces the stored perspective, whether or not a
            // model exists.
            _currentPerspective = perspective;

            // A model is built here only when model storage is disabled and none exists yet. It is
            // not bound to state, and its page name comes from the screen label for ScreenCode.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if(_currentPerspective == null)
                {
                    _currentPerspective = perspective;
                }
                this.InitializeModel(bindToState:false);

                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Administrative Document Templates"));
            }

            // Runs after all the fields above are assigned, so it sees this request's values.
            ProcessAdvancedSearchAjaxBoundArguments();

            // A sort that is null, empty or whitespace keeps the current order and window. Any
            // other sort clears both indices and replaces the order with the one parsed from sort.
            if (!string.IsNullOrWhiteSpace(sort))
            {
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = base.GetSortOrder<AdministrativeDocumentTemplateSearchQueryOrderParamDataContract>(sort);
            }

            // Search, fields, then grid; GetValueOrDefault draws page 0 when PageNumber is null.
            this.PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
            return new EmptyResult();
        }

        /// <summary>
        /// Encapsulate all logic for going to an arbitrary page of the custom query results list.
        /// </summary>		
        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
            long? endIdx = Model.SearchCriteria.Value.EndIdx.Value;
            int newEndIndex = (Model.EndIndex.HasValue) ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // Same refetch rule as ResultListGoToPageInternal, applied to CustomQueryResult and its
            // grid.
            if ((Model.CustomQueryResult.Value == null) || ((endIdx > Model.CustomQueryResult.Value.ChildNodesCount) && (endIdx > newEndIndex)))
            {
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
                Model.EndIndex.Value = (int)endIdx.Value + 1;
                // The custom search takes no storage flag, unlike PerformSearch in
                // ResultListGoToPageInternal.
                PerformCustomSearch();
            }
            // Redraws the custom grid from CustomQueryResult at PageNumber; the grid refresh
            // produces the output, so an empty result is returned.
            RefreshCustomSearchGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// Encapsulate all logic for ordering the custom query results list.
        /// </summary>
        /// <param name="sort">Parameter <see cref="sort"/> is of type <see cref="string"/>.</param>        
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
        {
            // Only the column and sort are forwarded; none of the search arguments that
            // ResultListOrderBy binds are passed.
            return this.CustomQueryResultGridOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Contains the logic executed to init the model, calls the external service to retrieve all required information.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, no service call is made and neither the
            // model nor the page name is filled here.
            if (!this.AvoidCallingInitTransaction)
            {
                InitAdministrativeDocumentTemplateManagementModelResponseMessage response;

                using (var client = new AdministrativedocumentsServiceClient())
                {
                    // The request starts from the current user context;
                    // FillInitModelRequestMessage then adds to it before the call.
                    var request = new InitAdministrativeDocumentTemplateManagementModelRequestMessage(this.CurrentUserContext);
                    this.FillInitModelRequestMessage(request);
                    // The service client is disposed when the using block ends; only the response
                    // is used after that.
                    response = client.InitAdministrativeDocumentTemplateManagementModel(request);
                }

                this.FillModel(response);
                // The page name is set after FillModel, using the same screen label as the model
                // built in ResultListOrderByInternal.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Administrative Document Templates"));
            }
        }
    }
}
