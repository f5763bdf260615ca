using AlneDex.Mvc.Community.Companies.Constants;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using AlneDex.Mvc.Community.Companies.Models.Visitor;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Globalization;
using Fenlalio.CommonLibrary.Common.Hashing;
using Fenlalio.CommonLibrary.Common.Messaging.StandardMessaging;
using Fenlalio.CommonLibrary.Common.Session;
using Fenlalio.CommonLibrary.Common.Store;
using Fenlalio.CommonLibrary.Common.Store.Category;
using Fenlalio.CommonLibrary.Common.Store.Category.Store;
using Fenlalio.CommonLibrary.Common.Store.Generated;
using Fenlalio.CommonLibrary.Common.Store.Generated.Attributes;
using Fenlalio.CommonLibrary.Common.Store.Generated.Query;
using Fenlalio.CommonLibrary.Common.TypeMap;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Loader;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Mvc.BusinessUtil;
using Fenlalio.CommonLibrary.MvcBase.Activation;
using Fenlalio.CommonLibrary.MvcBase.Activation.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Macros;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.ReferenceData.Generated;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Factories;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.Startup;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Builder;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Wizards;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewServices;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.ACS;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Loader;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.WebContext;
using Fenlalio.Receiver.Services.Contracts.Receiver.DataContracts;
using Fenlalio.ReferenceData;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts.Generated;
using Fenlalio.Translator.Services.Contracts.Translator.DataContracts;
using Fenlalio.CommonLibrary.SOA.CodeGeneration;
using Fenlalio.ReferenceDataManager.Services.Contracts.PublicationRequest;
using Fenlalio.ReferenceDataManager.Services.Contracts.ReferenceDataRequest;
using Fenlalio.ReferenceDataManager.Services.Contracts.ReferenceDataVersion;
using Fenlalio.CommonLibrary.Common.Store.ChangeTracking;
using Fenlalio.CommonLibrary.MvcLib.Common.Attribute;
using Fenlalio.CommonLibrary.MvcLib.Converters;
using Fenlalio.CommonLibrary.MvcLib.Converters.Generated;
using Fenlalio.Receiver.Services.Contracts.Receiver.DataContracts.Common;
using Fenlalio.ReferenceData.Services.Contracts;
using System.IdentityModel.Tokens;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Mvc.Community.Companies.Models.Generated.Field;
using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.Translator.Services.Contracts.Translator;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.Field;
using Fenlalio.CommonLibrary.MvcBase.Common;
using LocalizationResources = Fenlalio.CommonLibrary.MvcBase.Localization.Resources;
using AlneDex.CommonBusiness.Mvc.Community.Common.Resources;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.ProjectInstaller.StartUp;
using Fenlalio.CommonLibrary.Mvc.StartUp.MenuTree;
using ModuleStartUp = Fenlalio.CommonLibrary.MvcBase.ProjectInstaller.StartUp.ModuleStartUp;
using Fenlalio.CommonLibrary.MvcBase.ProjectInstaller.App;
using Fenlalio.CommonLibrary.Mvc.StartUp.Header;
using Fenlalio.CommonLibrary.Mvc.StartUp.Theme;
using Fenlalio.CommonLibrary.MvcBase.ProjectInstaller;
using Fenlalio.CommonLibrary.MvcBase.ProjectInstaller.Authentication;
using Fenlalio.CommonLibrary.ViewElements.Elements.Generated;
using Fenlalio.CommonLibrary.MvcBase.Validation;
using Fenlalio.CommonLibrary.MvcBase.Common.Social;
using CommonResources = Fenlalio.CommonLibrary.MvcBase.Localization.Resources;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    /// <summary>
    /// Class that represents the generated part of the CompanyTypeManagementController.
    /// </summary>
    public abstract partial class CompanyTypeManagementControllerGenerated : CommunityManagementControllerBase<CompanyTypeManagementModel>
    {
        /// <summary>
        /// Reset the whole screen, flushing the search results and all the existing state
        /// </summary>
        /// <param name="updatePerspective">true, if the perspective control should be refreshed</param>
        private void ResetManagement(bool updatePerspective)
        {
            if (updatePerspective)
            {
                if (ModelStorageEnabled)
                {
                    // Advanced parameters are hidden only when the model is stored between
                    // requests. When it is not stored, the model is rebuilt from the request
                    // arguments anyway.
                    Model.DisplayAdvancedParams.Value = false;
                }
                Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            }

            // The default sort order for the current folder is restored, which drops any column
            // sort chosen earlier.
            Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
            // The page number is zero-based, while StartIndex and EndIndex are one-based.
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // The first page runs from row 1 to DefaultGridPageSize. The setting must be present
            // and numeric, or int.Parse throws.
            Model.EndIndex.Value = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // Passing false runs the search without using model storage, unlike the paging path,
            // which passes ModelStorageEnabled.
            PerformSearch(false);

            // The search above sets this flag, so it is cleared afterwards to mark the screen as
            // reset rather than searched by the user.
            Model.SearchExecuted.Value = false;

            if (updatePerspective)
            {
                // The folder widget is refreshed only when the perspective changed, so its counts
                // match the new selection.
                RefreshFolderWidget(FolderFolderName);
            }

            this.InitializeMainTableRowMiddleCell1Element();


            // The grid title is replaced only for a selected folder that has an owner, and only
            // once the title element exists. Otherwise the title that was just initialized is
            // kept.
            if(this.Model.SelectedFolder.HasValue && this.Model.SelectedFolder.Value.Owner.HasValue && this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
            {
                // The folder label is shown in upper case, matching the fixed "CUSTOM SEARCH"
                // title of custom folders.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text=new StringValueWrapper(((FolderModelGenerated)Model.SelectedFolder.Value).Label.Value.ToUpper());
            }
            

            // Only the middle cell is written back to the client, not the whole screen.
            using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                this.WriteCell(writer, _tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// Reset the whole screen, flushing the search results and all the existing state for custom Folders only(query builder)
        /// </summary>
        private void ResetCustomFolderManagement()
        {
            Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // The first page runs from row 1 to DefaultGridPageSize. The setting must be present
            // and numeric, or int.Parse throws.
            Model.EndIndex.Value = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // The old custom query rows are replaced with an empty tree before the new search, so
            // stale rows cannot remain.
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();


            PerformCustomSearch();

            // The search above sets this flag, so it is cleared afterwards to mark the screen as
            // reset rather than searched by the user.
            Model.SearchExecuted.Value = false;

            InitializeFieldsPartial();

            // Page 0 of the custom grid is shown straight after the reset.
            RefreshCustomSearchGrid(0);

            RefreshFolderWidget(FolderFolderName);

            //the mainTable.tr.rowMiddle.td.cell1.tblFormTr.titleRow.tdCell1.spnGridTitle is initialized server-side to something else at this stage, so change it to CUSTOM SEARCH
            CleanUpTitleFields();

            // This runs after CleanUpTitleFields so that the fixed title is the one written out by
            // WriteFieldsPartial.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text=new StringValueWrapper("CUSTOM SEARCH");
            WriteFieldsPartial();
           
        }



        /// <summary>
        /// Internal method that calls the related service and updates the screen accordingly.
        /// </summary>
        /// <returns>The corresponding ActionResult</returns>
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            long? newNextEndIdx = Model.SearchCriteria.Value.EndIdx.Value;

            // Falls back to the DefaultGridPageSize app setting when no end index is set.
            // int.Parse throws if that setting is absent or not numeric.
            int currSearchMaxNumberOfResults = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // Re-query only when nothing is cached yet, or when the requested end index runs past
            // both the cached rows and the current page limit. Example: 50 cached rows, limit 25,
            // request ending at 60 runs a new search; a request ending at 40 just redraws from the
            // cached rows.
            if (Model.MatchingResult.Value == null || (newNextEndIdx > Model.MatchingResult.Value.ChildNodesCount && newNextEndIdx > currSearchMaxNumberOfResults))
            {
                // The request indexes are zero-based while the model's indexes are one-based,
                // hence the +1. Example: StartIdx 25 and EndIdx 49 become StartIndex 26 and
                // EndIndex 50. The casts to int assume the indexes fit in an int.
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value+1;
                Model.EndIndex.Value = newNextEndIdx.HasValue ? (int)newNextEndIdx+1 : currSearchMaxNumberOfResults;

                PerformSearch(ModelStorageEnabled);
            }

            // regardless of whether search needed to be done (first portion of result is displayed in the grid anyway)
            // or just display was refreshed (already in model for repeated requests), display the correct number of entries in the grid
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            // The grid is redrawn as part of the refresh, so nothing else is returned to the
            // caller.
            return new EmptyResult();
        }

        /// <summary>
        /// Input method called by the screen to ask for a table sorting.
        /// </summary>
        /// <param name="columnId">The identifier of the column to sort.</param>
        /// <param name="sort">The order of the sort (ASC or DESC).</param>
        /// <param name="perspective">Argument has name as in screen. Description: Perspective</param>
        /// <param name="allWords2Search">Argument has name as in screen. Description: All words to search</param>
        /// <param name="pageNumber">Argument has name as in screen. Description: Page Number</param>
        /// <param name="startIdx">Argument has name as in screen. Description: Start Idx</param>
        /// <param name="endIdx">Argument has name as in screen. Description: End Idx</param>
        /// <param name="currentPagingStyle">Argument has name as in screen. Description: Current Paging Style</param>
        /// <param name="displayAdvancedParams">Argument has name as in screen. Description: Display Advanced Params</param>
        /// <param name="orderParam">Argument has name as in screen. Description: Order Param</param>
        /// <param name="searchExecuted">Argument has name as in screen. Description: Search Executed</param>
        /// <param name="reference">Argument has name as in screen. Description: Reference</param>
        /// <param name="name">Argument has name as in screen. Description: Name</param>
        /// <param name="description">Argument has name as in screen. Description: Description</param>
        /// <param name="companyTypeProfile">Argument has name as in screen. Description: Profile</param>
        /// <param name="state">Argument has name as in screen. Description: State</param>
        /// <returns>The corresponding ActionResult</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(string columnId, string sort, CompanyTypeManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, CompanyTypeSearchOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string name, string description, string companyTypeProfile, BaseStateDataContract? state)
        {
            return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, reference, name, description, companyTypeProfile, state);
        }

        /// <summary>
        /// /// Internal method that input method called by the screen to ask for a table sorting.
        /// </summary>
        /// <param name="columnId">The identifier of the column to sort.</param>
        /// <param name="sort">The order of the sort (ASC or DESC).</param>
        /// <param name="perspective">Argument has name as in screen. Description: Perspective</param>
        /// <param name="allWords2Search">Argument has name as in screen. Description: All words to search</param>
        /// <param name="pageNumber">Argument has name as in screen. Description: Page Number</param>
        /// <param name="startIdx">Argument has name as in screen. Description: Start Idx</param>
        /// <param name="endIdx">Argument has name as in screen. Description: End Idx</param>
        /// <param name="currentPagingStyle">Argument has name as in screen. Description: Current Paging Style</param>
        /// <param name="displayAdvancedParams">Argument has name as in screen. Description: Display Advanced Params</param>
        /// <param name="orderParam">Argument has name as in screen. Description: Order Param</param>
        /// <param name="searchExecuted">Argument has name as in screen. Description: Search Executed</param>
        /// <param name="reference">Argument has name as in screen. Description: Reference</param>
        /// <param name="name">Argument has name as in screen. Description: Name</param>
        /// <param name="description">Argument has name as in screen. Description: Description</param>
        /// <param name="companyTypeProfile">Argument has name as in screen. Description: Profile</param>
        /// <param name="state">Argument has name as in screen. Description: State</param>
        /// <returns>The corresponding ActionResult</returns>
        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, CompanyTypeManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, CompanyTypeSearchOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string name, string description, string companyTypeProfile, BaseStateDataContract? state)
        {
            // The screen arguments are kept in fields so that
            // ProcessAdvancedSearchAjaxBoundArguments can copy them into the model, which may not
            // exist yet at this point.
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxReference = reference;
            _advancedSearchAjaxName = name;
            _advancedSearchAjaxDescription = description;
            _advancedSearchAjaxCompanyTypeProfile = companyTypeProfile;
            _advancedSearchAjaxState = state;

            this._currentPerspective = perspective;

            // When the model is not stored between requests, it is rebuilt here from the service.
            // This has to happen before the bound arguments are applied.
            if (!ModelStorageEnabled && this.Model == null)
            {
                // This branch can only be reached when _currentPerspective is null. In that case
                // perspective is null too, so the assignment has no effect.
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }
                this.InitializeModel();
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Company Type Management"));
            }
            // This must run after the model exists, because it writes the stored arguments into
            // the model.
            ProcessAdvancedSearchAjaxBoundArguments();
            // executed only when the column header is clicked
            if (!String.IsNullOrWhiteSpace(sort))
            {
                // A new sort clears the index window so that the search starts from the beginning
                // with the new order.
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = this.GetSortOrder<CompanyTypeSearchOrderParamDataContract>(sort);
            }

            PerformSearch(false);

            InitializeFieldsPartial();

            // If no page number arrived with the request, the first page (0) is shown.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));

            return new EmptyResult();
        }

        /// <summary>
        /// Internal method that calls the related service and updates the screen accordingly.
        /// </summary>
        /// <returns>The corresponding ActionResult</returns>
        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
            long? newNextEndIdx = Model.SearchCriteria.Value.EndIdx.Value;

            // Falls back to the DefaultGridPageSize app setting when no end index is set.
            // int.Parse throws if that setting is absent or not numeric.
            int currSearchMaxNumberOfResults = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // Re-query only when nothing is cached yet, or when the requested end index runs past
            // both the cached rows and the current page limit. The test reads CustomQueryResult,
            // and the search below is PerformCustomSearch.
            if (Model.CustomQueryResult.Value == null || (newNextEndIdx > Model.CustomQueryResult.Value.ChildNodesCount && newNextEndIdx > currSearchMaxNumberOfResults))
            {
                // The request indexes are zero-based while the model's indexes are one-based,
                // hence the +1. Example: StartIdx 0 and EndIdx 24 become StartIndex 1 and EndIndex
                // 25.
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value+1;
                Model.EndIndex.Value = newNextEndIdx.HasValue ? (int)newNextEndIdx+1 : currSearchMaxNumberOfResults;

                PerformCustomSearch();
            }

            // regardless of whether search needed to be done (first portion of result is displayed in the grid anyway)
            // or just display was refreshed (already in model for repeated requests), display the correct number of entries in the grid
            RefreshCustomSearchGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// Input method called by the screen to ask for a table sorting.
        /// </summary>
        /// <param name="columnId">The identifier of the column to sort.</param>
        /// <param name="sort">The order of the sort (ASC or DESC).</param>
        /// <returns>The corresponding ActionResult</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
        {
            return CustomQueryResultGridOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Overridden method inherited from MVCControllerBase. .
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, the service is never called and the model
            // is left as it stands.
            if (!AvoidCallingInitTransaction)
            {
                InitCompanyTypeManagementModelResponseMessage response = null;

                // The client is disposed before the model is filled, so FillModel only uses the
                // response and never the open connection. An exception thrown by the service call
                // propagates to the caller.
                using (CompaniesServiceClient client = new CompaniesServiceClient())
                {
                    InitCompanyTypeManagementModelRequestMessage request = new InitCompanyTypeManagementModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(request);

                    response = client.InitCompanyTypeManagementModel(request);
                }

                this.FillModel(response);
                // The page name is set after FillModel so that it is not overwritten by anything
                // in the response.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Company Type Management"));


            }
        }
    }

}
