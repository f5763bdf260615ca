/*
 * Drives the search grids of an administrative dossier template management screen: it resets
 * paging and sorting, loads further rows on page changes, applies column sorting sent by GET
 * requests, and fills the model from a service call. Both reset methods return to the first page,
 * using the "DefaultGridPageSize" app setting as the page size. They then run a search, clear
 * SearchExecuted and re-render the grid. The two go-to-page methods only search again when the
 * requested end index is beyond both the loaded rows and the page size. Otherwise they page
 * through rows already held in the model.
 */
#pragma warning disable

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    using System;
    using System.Configuration;
    using System.CodeDom;
    using System.Collections.Generic;
    using System.Web.UI;
    using System.Web.Compilation;  
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using System.Security.Permissions;
    using System.Security.Principal;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.Administrativedocuments;
    using AlneDex.Services.Community.Contracts.Registry;
    using AlneDex.Services.Community.Contracts.Translations;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Common;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using AlneDex.CommonBusiness.Mvc.Common;
    using Fenlalio.CommonLibrary.MvcBase.Configuration;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Security;
    using AlneDex.Mvc.Common;
    using AlneDex.Mvc.Community.Administrativedocuments.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using AlneDex.Mvc.Community.Administrativedocuments.Models;
    using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;
    using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;
    using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    
    
    
    public abstract partial class AdministrativeDossierTemplateManagementControllerGenerated : CommunityManagementControllerBase<AdministrativeDossierTemplateManagementModel>
    {
        /// <summary>
        /// When updatePerspective is true, this also recomputes the perspective, collapses advanced
        /// parameters (only with model storage enabled) and refreshes the folder widget. Paging and
        /// sort order are reset in every case.
        /// </summary>
        private void ResetManagement(bool updatePerspective)
        {
            if (updatePerspective)
            {
                if (ModelStorageEnabled)
                    Model.DisplayAdvancedParams.Value = false;
                Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            }
            
            
            // Each reset replaces the sort order with the folder's default, so any column sort
            // chosen earlier is discarded.
            Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
            
            // Paging goes back to the first page. For example, with DefaultGridPageSize set to 25
            // this gives page 0, rows 1 to 25. int.Parse throws if the setting is missing or not
            // numeric.
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            
            // The search runs with the paging and order values set just above, so it must stay
            // after them.
            PerformSearch(false);
                        
            // The flag is cleared after the search has run, so a reset leaves SearchExecuted false
            // even though results were fetched.
            Model.SearchExecuted.Value = false;
            if (updatePerspective)
                RefreshFolderWidget(FolderFolderName);
                        
            InitializeMainTableRowMiddleCell1Element();
            
			// The title is replaced with the upper-cased folder label only when a selected folder
			// with an owner exists and the title span was created. Otherwise the text from
			// InitializeMainTableRowMiddleCell1Element stays.
			if(Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
            
            // The refreshed cell is written through a writer from CreateHtmlTextWriter, which the
            // using block disposes once the cell is written.
            using (System.Web.UI.HtmlTextWriter __w = CreateHtmlTextWriter())
            {
                WriteCell(__w, _tblMainTableTrRowMiddleTdCell1);
            }
        }
        
        /// <summary>
        /// Unlike ResetManagement, this always recomputes the perspective and refreshes the folder
        /// widget, and it has no advanced-parameter or sort-order step.
        /// </summary>
        private void ResetCustomFolderManagement()
        {
            Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            
            // The custom result is replaced with an empty tree before PerformCustomSearch, so rows
            // from the previous query are dropped.
            Model.CustomQueryResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
            
            PerformCustomSearch();
            
            Model.SearchExecuted.Value = false;

            InitializeFieldsPartial();
            // The grid is redrawn at page 0, matching the PageNumber reset above.
            RefreshCustomSearchGrid(0);
            RefreshFolderWidget(FolderFolderName);
            
            CleanUpTitleFields();
            
            // The title is set to fixed text after CleanUpTitleFields has run.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("CUSTOM SEARCH");
            
            WriteFieldsPartial();
        }

        protected virtual ActionResult ResultListGoToPageInternal()
        {
            // The end index requested by the client is the row limit this page change needs.
            System.Nullable<long> __pageBreakVar = Model.SearchCriteria.Value.EndIdx.Value;
            // The page size is the model's EndIndex when set, otherwise the configured default.
            int __pageSizeToUse = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);


            // A new search is skipped when results exist and the requested end does not exceed
            // both the loaded row count and the page size. Example: with 50 rows loaded and page
            // size 25, an end of 40 reuses loaded rows, while 75 (above 50 and 25) searches again.
            // A null end index makes both comparisons false, so no search runs while results
            // exist.
            if (Model.MatchingResult.Value != null && !(__pageBreakVar > Model.MatchingResult.Value.ChildNodesCount && __pageBreakVar > __pageSizeToUse))
            {
                
            }
            else
            {
                
                // Indexes from the criteria are shifted up by one. For example, StartIdx 50 and
                // EndIdx 75 become StartIndex 51 and EndIndex 76.
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
                Model.EndIndex.Value = (int)__pageBreakVar + 1;
                PerformSearch(ModelStorageEnabled);
            }

            // The grid redraws at the model's current page number; .Value.Value throws if
            // PageNumber is null.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }
        

        
            
        /// <summary>
        /// GET action that receives the whole grid state as query arguments and forwards them
        /// unchanged to the overridable internal method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(string columnId, string sort, 
            System.Nullable<AdministrativeDossierTemplateManagementPerspectiveEnum> perspective,
            string allWords2Search,
            System.Nullable<int> pageNumber,
            System.Nullable<long> startIdx,
            System.Nullable<long> endIdx,
            System.Nullable<int> currentPagingStyle,
            System.Nullable<bool> displayAdvancedParams,
            System.Nullable<AdministrativeDossierTemplateSearchQueryOrderParamDataContract> orderParam,
            System.Nullable<bool> searchExecuted,
            string name,
            string description,
            string country,
            System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state)
        {
            return ResultListOrderByInternal(columnId,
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
                name,
                description,
                country,
                state);
        }
        
        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, 
            System.Nullable<AdministrativeDossierTemplateManagementPerspectiveEnum> perspective, 
            string allWords2Search,
            System.Nullable<int> pageNumber,
            System.Nullable<long> startIdx,
            System.Nullable<long> endIdx,
            System.Nullable<int> currentPagingStyle,
            System.Nullable<bool> displayAdvancedParams,
            System.Nullable<AdministrativeDossierTemplateSearchQueryOrderParamDataContract> orderParam,
            System.Nullable<bool> searchExecuted,
            string name,
            string description,
            string country,
            System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state
        )
        {
            // The arguments are stored in fields before any model work;
            // ProcessAdvancedSearchAjaxBoundArguments applies them further down.
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxName =  name;
            _advancedSearchAjaxDescription =  description;
            _advancedSearchAjaxCountry =  country;
            _advancedSearchAjaxState = state;
            _currentPerspective = perspective;
            // Without model storage and with no model loaded yet, a fresh model is built through
            // InitializeModel before the arguments are applied.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel();
                Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Administration Dossiers Management"));
            }
            // This must follow model creation, since the stored arguments are written onto Model.
            ProcessAdvancedSearchAjaxBoundArguments();

            // A non-blank sort clears StartIndex and EndIndex and derives the order from the sort
            // string. A blank sort keeps the current order and paging.
            if (!string.IsNullOrWhiteSpace(sort))
            {
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<AdministrativeDossierTemplateSearchQueryOrderParamDataContract>(sort);
            }
            
            PerformSearch(false);

            InitializeFieldsPartial();
            
            // Here a missing page number falls back to 0, unlike the go-to-page methods, which
            // read it directly.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
            
            return new EmptyResult();
        }


        /// <summary>
        /// Same paging rule as ResultListGoToPageInternal, applied to CustomQueryResult and
        /// refilled by PerformCustomSearch instead.
        /// </summary>
        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
            System.Nullable<long> __pageBreakVar = Model.SearchCriteria.Value.EndIdx.Value;
            int __pageSizeToUse = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            
            
            if (Model.CustomQueryResult.Value != null && !(__pageBreakVar > Model.CustomQueryResult.Value.ChildNodesCount && __pageBreakVar > __pageSizeToUse))
            {
                
            }
            else
            {
                
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
                Model.EndIndex.Value = (int)__pageBreakVar + 1;
                PerformCustomSearch();
            }

            RefreshCustomSearchGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

            
        /// <summary>
        /// GET action that forwards the column id and sort string to the overridable internal
        /// method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
        {
            return CustomQueryResultGridOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// When AvoidCallingInitTransaction is set, this does nothing and the model is left as it
        /// is. Otherwise it builds a request from CurrentUserContext, lets
        /// FillInitModelRequestMessage add to it, and calls the service.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                AlneDex.Services.Community.Contracts.Administrativedocuments.InitAdministrativeDossierTemplateManagementModelResponseMessage response = null;

                // The using block disposes the service client as soon as the call returns; only
                // the response is kept.
                using (AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativedocumentsServiceClient client = new AdministrativedocumentsServiceClient())
                {
                    AlneDex.Services.Community.Contracts.Administrativedocuments.InitAdministrativeDossierTemplateManagementModelRequestMessage request = new AlneDex.Services.Community.Contracts.Administrativedocuments.InitAdministrativeDossierTemplateManagementModelRequestMessage(CurrentUserContext);                    
                    FillInitModelRequestMessage(request);
                    
                    response = client.InitAdministrativeDossierTemplateManagementModel(request);
                }
                
                // FillModel runs after the client is disposed and works only from the response
                // held in the local variable.
                FillModel(response);
                
                // The page name is set last, after FillModel, by looking up the screen label for
                // ScreenCode with the given text.
                Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Administration Dossiers Management"));
            }
        }
    }
}

#pragma warning restore
