/*
 * Handles the AJAX actions of a bulk-action search screen for procedure type validation catalogs:
 * quick and advanced search, reset, toggling advanced parameters, paging style, page navigation
 * and column sorting, plus building the initial model from a service. Most actions follow one
 * order: adjust the paging and search state on this.Model, check it with ValidateSearchModel, run
 * PerformSearch, then rebuild the fields and the results grid and write the partials back. The
 * model's PageNumber, StartIndex, EndIndex, SearchCriteria and DisplayAdvancedParams are the state
 * shared by these actions. Each action returns an EmptyResult.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ServiceModel;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Archive;
using Fenlalio.CommonLibrary.Archive.Client;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Buttons;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Navigation.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Workflow;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Translator.Services.Contracts;
using Fenlalio.ReferenceData.MetaModel;
using System.Dynamic;
using System.Linq.Expressions;
using System.Transactions;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureTypeValidationCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogManagementBulkActionModel>
    {
        /// <summary>
        /// Runs a quick search from the first page: advanced parameters are hidden, paging starts
        /// at page 0 covering rows 1 to the DefaultGridPageSize setting, and the grid is rebuilt
        /// from the PerformSearch result.
        /// </summary>
        protected virtual global::System.Web.Mvc.ActionResult QuickSearchAjaxInternal()
        {
            this.Model.DisplayAdvancedParams.Value = false;
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            // int.Parse throws if the DefaultGridPageSize app setting is missing or not an
            // integer; with a value of 20 the first window is rows 1 to 20.
            this.Model.EndIndex.Value = int.Parse(global::System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // When validation fails, the warning names the minimum number of search characters and
            // the action stops before any search, keeping the paging reset already applied.
            if ((!this.ValidateSearchModel()))
            {
                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.WARNING, string.Format(global::Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, global::Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new global::System.Web.Mvc.EmptyResult();
            }
            // The search runs before InitializeFieldsPartial and RefreshMatchingResultsGrid so
            // they see the new result; the grid is then shown from page 0.
            this.PerformSearch(false);
            this.InitializeFieldsPartial();
            this.RefreshMatchingResultsGrid(0);
            // Clears the advanced title so only the quick-search title shows; that title gets the
            // searched words appended in single quotes.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + (" \'" + (this.Model.SearchCriteria.Value.AllWords2Search + "\' (")));
            this.UpdateSearchWidget();
            this.WriteFieldsPartial();
            return new global::System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Same sequence as the quick search, but advanced parameters are shown and the
        /// quick-search title is cleared instead of extended.
        /// </summary>
        protected virtual global::System.Web.Mvc.ActionResult AdvancedSearchAjaxInternal()
        {
            this.Model.DisplayAdvancedParams.Value = true;
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = int.Parse(global::System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if ((!this.ValidateSearchModel()))
            {
                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.WARNING, string.Format(global::Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, global::Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new global::System.Web.Mvc.EmptyResult();
            }
            this.PerformSearch(false);
            this.InitializeFieldsPartial();
            this.RefreshMatchingResultsGrid(0);
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            this.UpdateSearchWidget();
            this.WriteFieldsPartial();
            return new global::System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Flips DisplayAdvancedParams and re-initialises the search widget so its
        /// ShowAdvancedSearch matches the new value, without running a search.
        /// </summary>
        protected virtual global::System.Web.Mvc.ActionResult ToggleAdvancedSearchInternal()
        {
            this.Model.DisplayAdvancedParams.Value = !this.Model.DisplayAdvancedParams.Value;
            this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            // Reading .Value.Value needs DisplayAdvancedParams to hold a value; negating a null
            // bool? stays null, and reading its Value then throws InvalidOperationException.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch
                        = this.Model.DisplayAdvancedParams.Value.Value;
            // Only the default branch exists, so every perspective writes the search widget.
            switch (this.Model.CurrentPerspective)
            {
                default:
                    this.WriteSearchWidget();
                    break;
            }
            return new global::System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Switches between paging styles 0 and 1 and redisplays the grid from page 0 without
        /// running a new search.
        /// </summary>
        protected virtual global::System.Web.Mvc.ActionResult ChangePagingStyleInternal()
        {
            this.Model.PageNumber.Value = 0;
            // Only a stored 0 becomes 1; a 1, any other number or no value becomes 0.
            if (((this.Model.CurrentPagingStyle.Value == 0) 
                        && this.Model.CurrentPagingStyle.Value.HasValue))
            {
                this.Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                this.Model.CurrentPagingStyle.Value = 0;
            }
            this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
            return new global::System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Restores the search to its defaults (criteria, CreateDate order, first-page paging),
        /// then searches again and rebuilds the widget, the grid and its title.
        /// </summary>
        protected virtual global::System.Web.Mvc.ActionResult ResetSearchAjaxInternal()
        {
            this.Model.SearchExecuted.Value = false;
            // With model storage enabled the criteria are always replaced with a fresh instance;
            // otherwise an existing criteria object is kept and only its order is reset.
            if (((this.Model.SearchCriteria.Value == null) 
                        || this.ModelStorageEnabled))
            {
                this.Model.SearchCriteria.Value = new global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureTypeValidationCatalogIndexedSearchQueryParametersModel();
            }
            ((global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).OrderParam.Value = AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract.CreateDate;
            // By this point the criteria sort by CreateDate, and the paging below goes back to the
            // first window.
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = int.Parse(global::System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if ((!this.ValidateSearchModel()))
            {
                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.WARNING, string.Format(global::Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, global::Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new global::System.Web.Mvc.EmptyResult();
            }
            this.PerformSearch(false);
            // SearchExecuted is cleared again after PerformSearch, so after a reset the model
            // reports no executed search whatever PerformSearch did with the flag.
            this.Model.SearchExecuted.Value = false;

            this.InitializeFieldsPartial();
            this.ResetSearchWidget();
            this.RefreshMatchingResultsGrid(0);
            this.SetUpGridTitle();
            this.WriteFieldsPartial();
            return new global::System.Web.Mvc.EmptyResult();
        }

        protected virtual global::System.Web.Mvc.ActionResult SaveSearchAjaxInternal()
        {
            return new global::System.Web.Mvc.EmptyResult();
        }

        protected virtual global::System.Web.Mvc.ActionResult ActivateProcedureTypeValidationCatalogsInternal()
        {
            this.RefreshMessagePanel(Fenlalio.CommonLibrary.Messages.MessageType.WARNING, "Activate is not yet implemented.");
            return new global::System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Moves to another page of the results, fetching more rows only when the loaded result
        /// cannot cover the requested end index.
        /// </summary>
        protected virtual global::System.Web.Mvc.ActionResult ResultListGoToPageInternal()
        {
            var endIndex = this.Model.SearchCriteria.Value.EndIdx.Value;
            // Page size comes from the model's EndIndex when it has a value, otherwise from the
            // DefaultGridPageSize setting.
            var pageSize = this.Model.EndIndex.HasValue ? this.Model.EndIndex.Value.Value : int.Parse(global::System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]); // get the default settings
            // Fetches when no result is loaded, or when the end index is past both the loaded node
            // count and the page size. Example: page size 20, 20 nodes loaded, EndIdx 39 gives 39
            // > 20 and 39 > 20, so rows are requested with StartIndex = StartIdx + 1 and EndIndex
            // = 40; with EndIdx 15 nothing is fetched and the grid just redraws.
            if (((this.Model.MatchingResult.Value == null)
                            || ((endIndex > this.Model.MatchingResult.Value.ChildNodesCount)
                            && (endIndex > pageSize))))
            {
                // Model indexes are the criteria indexes shifted up by one and narrowed from long
                // to int.
                this.Model.StartIndex.Value
                            = ((int)(this.Model.SearchCriteria.Value.StartIdx.Value + 1));
                this.Model.EndIndex.Value
                            = ((int)(endIndex + 1));
                // Unlike the other actions, this search passes ModelStorageEnabled to
                // PerformSearch.
                this.PerformSearch(this.ModelStorageEnabled);
            }
            // PageNumber.Value.Value requires the page number to have a value here.
            this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
            return new global::System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// GET endpoint for sorting the result grid; every search and paging value arrives from the
        /// query string and is passed unchanged to ResultListOrderByInternal, which derived
        /// controllers can override.
        /// </summary>
        [global::System.Web.Mvc.AcceptVerbsAttribute(global::System.Web.Mvc.HttpVerbs.Get)]
        public global::System.Web.Mvc.ActionResult ResultListOrderBy(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, global::AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogStateDataContract? state, int? catalogVersion, string createDateFrom, string createDateTo)
        {
            return this.ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name, state, catalogVersion, createDateFrom, createDateTo);
        }

        /// <summary>
        /// Rebuilds the search state from the request arguments, applies the requested sort, reruns
        /// the search and redraws the grid on the current page.
        /// </summary>
        protected virtual global::System.Web.Mvc.ActionResult ResultListOrderByInternal(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, global::AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogStateDataContract? state, int? catalogVersion, string createDateFrom, string createDateTo)
        {
            // The bound arguments are staged in these fields before the model may exist;
            // ProcessAdvancedSearchAjaxBoundArguments is called only after the model is
            // initialised.
            this._advancedSearchAjaxAllWords2Search = allWords2Search;
            this._advancedSearchAjaxPageNumber = pageNumber;
            this._advancedSearchAjaxStartIdx = startIdx;
            this._advancedSearchAjaxEndIdx = endIdx;
            this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._advancedSearchAjaxOrderParam = orderParam;
            this._advancedSearchAjaxSearchExecuted = searchExecuted;
            this._advancedSearchAjaxName = name;
            this._advancedSearchAjaxState = state;
            this._advancedSearchAjaxCatalogVersion = catalogVersion;
            System.DateTime parseCreateDateFrom;
            // DateTime.TryParse uses the current culture; a null, empty or unparsable date becomes
            // null instead of failing the request.
            if (System.DateTime.TryParse(createDateFrom, out parseCreateDateFrom))
            {
                this._advancedSearchAjaxCreateDateFrom = parseCreateDateFrom;
            }
            else
            {
                this._advancedSearchAjaxCreateDateFrom = null;
            }
            System.DateTime parseCreateDateTo;
            if (System.DateTime.TryParse(createDateTo, out parseCreateDateTo))
            {
                this._advancedSearchAjaxCreateDateTo = parseCreateDateTo;
            }
            else
            {
                this._advancedSearchAjaxCreateDateTo = null;
            }
            this._currentPerspective = perspective;
            // Without model storage and with no model yet, a new model is initialised here,
            // including its translated page name, before the bound arguments are applied to it.
            if (((this.ModelStorageEnabled == false) && (this.Model == null)))
            {
                if ((this._currentPerspective.HasValue == false))
                {
                    this._currentPerspective = perspective;
                }
                // Model and inner objects
                this.InitializeModel(false, null, null, null);
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Procedure Type Validation Catalog Bulk Action"));
            }
            this.ProcessAdvancedSearchAjaxBoundArguments();
            // The grid selection string is parsed into the selected catalogs, so the current
            // selection carries across the sort.
            this.Model.ProcedureTypeValidationCatalogsSelected.SetValueFromSelectionList(this.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
            // ResultListOrderByAction
            if ((string.IsNullOrWhiteSpace(sort) == false))
            {
                this.Model.StartIndex.Value = null;
                this.Model.EndIndex.Value = null;
                this.Model.SearchCriteria.Value.OrderParam.Value = this.GetSortOrder<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract>(sort);
            }
            this.PerformSearch(false);
            this.InitializeFieldsPartial();
            // A missing page number falls back to page 0.
            this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.GetValueOrDefault(0));
            return new global::System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Unless AvoidCallingInitTransaction is set, asks the ProcedureProfile service to build
        /// the initial model and fills this.Model from its response.
        /// </summary>
        protected override void InitModelInternal()
        {
            if ((this.AvoidCallingInitTransaction == false))
            {
                AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.InitProcedureTypeValidationCatalogManagementBulkActionModelResponseMessage initModelResponse = null;
                // The client is disposed when the using block ends, also when the call throws; in
                // that case FillModel is never reached.
                using (AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient serviceClient = new AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient())
                {
                    AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.InitProcedureTypeValidationCatalogManagementBulkActionModelRequestMessage initRequest
                                = new AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.InitProcedureTypeValidationCatalogManagementBulkActionModelRequestMessage(this.CurrentUserContext);
                    this.FillInitModelRequestMessage(initRequest);
                    initModelResponse = serviceClient.InitProcedureTypeValidationCatalogManagementBulkActionModel(initRequest);
                }
                // FillModel runs after the client is disposed and works only from the response;
                // the page name is then set from the screen's label sentence.
                this.FillModel(initModelResponse);
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Procedure Type Validation Catalog Bulk Action"));
            }
        }
    }
}
