/*
 * Resets, pages, sorts and redraws the password policy search screen, for both the standard result
 * list and the custom query grid, and loads the first model from the users service. The reset
 * methods put paging back to page 0 with an index window from 1 to the configured
 * DefaultGridPageSize, run a search, and then set SearchExecuted back to false. The paging
 * handlers fetch again only when the requested end index lies beyond both the rows held and the
 * current end index; otherwise they redraw from the rows already in the model. The sort handler
 * binds the query arguments to the model, applies the sort, searches and redraws the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.HtmlExtensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class PasswordPolicyManagementControllerGenerated : CommunityManagementControllerBase<PasswordPolicyManagementModel>
    {
        #region Perspectives

        /// <summary>
        /// The default order, the paging window and the search are reset on every call;
        /// updatePerspective adds re-reading the folder's perspective, turning off advanced params
        /// when model storage is enabled, and refreshing the folder widget after the search.
        /// </summary>
        private void ResetManagement(bool updatePerspective)
        {
            if (updatePerspective)
            {
                if (ModelStorageEnabled)
                {
                    Model.DisplayAdvancedParams.Value = false;
                }

                Model.CurrentPerspective = this.GetCurrentPerspective(FolderFolderName);
            }

            // The folder's default order replaces any sort chosen earlier.
            Model.SearchCriteria.Value.OrderParam.Value = this.GetDefaultSearchOrderByFolder(FolderFolderName);
            Model.PageNumber.Value = 0;

            Model.StartIndex.Value = 1;
            // int.Parse throws if the setting is missing or not an integer; a setting of "20"
            // gives the window 1 to 20.
            Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);


            // Called with false here, whereas the result list paging handler passes
            // ModelStorageEnabled.
            this.PerformSearch(false);

            // Cleared after the search, so the flag ends false whatever PerformSearch left in it.
            Model.SearchExecuted.Value = false;

            if (updatePerspective)
            {
                RefreshFolderWidget(FolderFolderName);
            }

            // The cell is initialized before its title is changed and before the cell is written
            // below.
            InitializeMainTableRowMiddleCell1Element();
            // The title becomes the upper-cased folder label only for a folder that has an Owner
            // and only when the title span exists; otherwise it keeps its initialized text.
            if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
            }

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteCell(writer, _tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// This variant always updates the perspective and the folder widget, empties the custom
        /// results before searching, redraws the fields partial and the custom grid at page 0, and
        /// sets a fixed title.
        /// </summary>
        private void ResetCustomFolderManagement()
        {
            Model.CurrentPerspective = this.GetCurrentPerspective(FolderFolderName);

            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // Replaces any rows from an earlier custom query with an empty node before the new
            // search runs.
            Model.CustomQueryResult.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();

            PerformCustomSearch();

            Model.SearchExecuted.Value = false;

            InitializeFieldsPartial();
            RefreshCustomSearchGrid(0);

            RefreshFolderWidget(FolderFolderName);
            // Title fields are cleaned up first, so the fixed title set next is the one that
            // remains.
            CleanUpTitleFields();

            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
                        
            WriteFieldsPartial();
        }
        #endregion

        #region Result List

        /// <summary>
        /// Example: 20 rows held, EndIndex 20, requested EndIdx 40; since 40 exceeds both,
        /// StartIndex becomes StartIdx + 1, EndIndex becomes 41 and the search reruns. With a
        /// requested EndIdx of 15, no fetch happens and the grid is redrawn from the held rows.
        /// </summary>
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            Int64? lastIdx = Model.SearchCriteria.Value.EndIdx.Value;

            // Falls back to the configured page size when EndIndex is unset, as it is after a sort
            // clears it.
            int currentEndIndex = Model.EndIndex.HasValue ?
                Model.EndIndex.Value.Value : int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            if (Model.MatchingResult.Value == null ||
                (lastIdx > Model.MatchingResult.Value.ChildNodesCount && lastIdx > currentEndIndex))
            {
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
                Model.EndIndex.Value = ((int)lastIdx.Value) + 1; //the grid starts from 0, that's why sum 1
                this.PerformSearch(this.ModelStorageEnabled);
            }
            // Throws if PageNumber holds no value, unlike the sort handler, which uses page 0.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value); 

            return new EmptyResult();
        }

        /// <summary>
        /// GET endpoint that hands every argument to the overridable internal method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(string columnId, string sort, PasswordPolicyManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Users.PasswordPolicySearchOrderParamDataContract? orderParam, bool? searchExecuted, string policyName, string portal, string marketplace, long? company, string companyText, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
        {
            return this.ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, policyName, portal, marketplace, company, companyText, state);
        }

        /// <summary>
        /// Each query argument is stored in the _advancedSearchAjax fields and _currentPerspective;
        /// these must be set before ProcessAdvancedSearchAjaxBoundArguments runs, because that call
        /// reads them into the model.
        /// </summary>
        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, PasswordPolicyManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Users.PasswordPolicySearchOrderParamDataContract? orderParam, bool? searchExecuted, string policyName, string portal, string marketplace, long? company, string companyText, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
        {
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxPolicyName = policyName;
            _advancedSearchAjaxPortal = portal;
            _advancedSearchAjaxMarketplace = marketplace;
            _advancedSearchAjaxCompany = company;
            _advancedSearchAjaxCompanyText = companyText;
            _advancedSearchAjaxState = state;
            _currentPerspective = perspective;

            // Without model storage there may be no model yet, so a fresh one is built and given
            // its page name before the arguments are applied to it.
            if (!this.ModelStorageEnabled && Model == null)
            {
                if(!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }

                this.InitializeModel(false, null, null, null);
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Password Policies"));
            }

            ProcessAdvancedSearchAjaxBoundArguments();

            // A non-empty sort clears both indexes, so later paging falls back to the configured
            // page size, and replaces the order with the one GetSortOrder parses from the sort
            // string.
            if (!String.IsNullOrWhiteSpace(sort))
            {
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;

                Model.SearchCriteria.Value.OrderParam.Value = base.GetSortOrder<AlneDex.Services.Community.Contracts.Users.PasswordPolicySearchOrderParamDataContract>(sort);
            }

            PerformSearch(false);


            InitializeFieldsPartial();

            // Redraws at page 0 when no page number is held.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));

            return new EmptyResult();
        }

        #endregion

        #region Custom Query Result

        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
            Int64? lastIdx = Model.SearchCriteria.Value.EndIdx.Value;

            int currentEndIndex = Model.EndIndex.HasValue ?
                Model.EndIndex.Value.Value : int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // This checks CustomQueryResult and refetches through PerformCustomSearch, with the
            // same paging rule as the result list paging.
            if (Model.CustomQueryResult.Value == null ||
                (lastIdx > Model.CustomQueryResult.Value.ChildNodesCount && lastIdx > currentEndIndex))
            {
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
                Model.EndIndex.Value = ((int)lastIdx.Value) + 1; //the grid starts from 0, that's why sum 1
                this.PerformCustomSearch();
            }

            // The custom grid is redrawn at the current page whether or not a new fetch ran.
            RefreshCustomSearchGrid(Model.PageNumber.Value.Value);


            return new EmptyResult();
        }

        
        /// <summary>
        /// GET endpoint for custom grid sorting; only the column and the sort string are passed on.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
        {
            return this.CustomQueryResultGridOrderByInternal(columnId, sort);
        }

        #endregion

        #region Model

        /// <summary>
        /// Does nothing when AvoidCallingInitTransaction is true. Otherwise it builds a request
        /// from the current user context, lets FillInitModelRequestMessage add to it, and calls the
        /// service; the client is disposed before FillModel reads the response.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                AlneDex.Services.Community.Contracts.Users.InitPasswordPolicyManagementModelResponseMessage response = null;
                using (AlneDex.Services.Community.Contracts.Users.UsersServiceClient client = new AlneDex.Services.Community.Contracts.Users.UsersServiceClient())
                {
                    AlneDex.Services.Community.Contracts.Users.InitPasswordPolicyManagementModelRequestMessage request = new AlneDex.Services.Community.Contracts.Users.InitPasswordPolicyManagementModelRequestMessage(this.CurrentUserContext);
                    this.FillInitModelRequestMessage(request);
                    response = client.InitPasswordPolicyManagementModel(request);
                }

                this.FillModel(response);
                // Set after FillModel, so this label is the page name left on the model.
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Password Policies"));
            }
        }

        #endregion
    }
}
