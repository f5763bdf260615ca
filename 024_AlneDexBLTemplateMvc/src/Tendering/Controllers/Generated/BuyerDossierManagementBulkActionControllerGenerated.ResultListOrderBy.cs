/*
 * Serves a GET ajax request that re-sorts and refreshes the results grid of the buyer dossier bulk
 * action search, and fills the screen model from the tendering service the first time it is
 * initialized. The public action passes every argument unchanged to a virtual internal method.
 * That method copies the raw search arguments into controller fields, builds a model if none is
 * kept, restores the grid selection, applies any new sort order, runs the search and redraws the
 * grid. The order matters: the _advancedSearchAjax fields must be written before
 * ProcessAdvancedSearchAjaxBoundArguments reads them.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Model;
    using Fenlalio.CommonLibrary.WCF;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MetaModels;





    /// <summary>
    /// controller generated automatically
    /// 
    /// interface to add actions/functions to data/model object of view(screen) that handles validations and binds these actions/functions to a view
    /// </summary>
    public abstract partial class BuyerDossierManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierManagementBulkActionModel>
    {
        /// <summary>
        /// This action provides results for ajax calls for updating result for BuyerDossierManagementBulkAction search listing.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierManagementBulkActionPerspectiveEnum> perspective, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string reference, string uniqueIdentifier, string name, string description, Nullable<long> businessOperationId, string businessOperationIdText, string procedureProfileType, Nullable<int> totalReplies, string createDateFrom, string createDateTo, Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierStateDataContract> baseState)
        {
            // The routed action only forwards its arguments, so derived controllers can override
            // the virtual Internal method to change behaviour without changing the action
            // signature that requests bind to.
            return this.ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, reference, uniqueIdentifier, name, description, businessOperationId, businessOperationIdText, procedureProfileType, totalReplies, createDateFrom, createDateTo, baseState);
        }
        
        /// <summary>
        /// This action provides results for ajax calls for updating result for BuyerDossierManagementBulkAction search listing.
        /// </summary>
        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierManagementBulkActionPerspectiveEnum> perspective, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string reference, string uniqueIdentifier, string name, string description, Nullable<long> businessOperationId, string businessOperationIdText, string procedureProfileType, Nullable<int> totalReplies, string createDateFrom, string createDateTo, Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierStateDataContract> baseState)
        {
            // These fields are not used until ProcessAdvancedSearchAjaxBoundArguments runs further
            // down, so every assignment here has to come before that call.
            this._advancedSearchAjaxAllWords2Search = allWords2Search;
            this._advancedSearchAjaxPageNumber = pageNumber;
            this._advancedSearchAjaxStartIdx = startIdx;
            this._advancedSearchAjaxEndIdx = endIdx;
            this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._advancedSearchAjaxOrderParam = orderParam;
            this._advancedSearchAjaxSearchExecuted = searchExecuted;
            this._advancedSearchAjaxReference = reference;
            this._advancedSearchAjaxUniqueIdentifier = uniqueIdentifier;
            this._advancedSearchAjaxName = name;
            this._advancedSearchAjaxDescription = description;
            this._advancedSearchAjaxBusinessOperationId = businessOperationId;
            this._advancedSearchAjaxBusinessOperationIdText = businessOperationIdText;
            this._advancedSearchAjaxProcedureProfileType = procedureProfileType;
            this._advancedSearchAjaxTotalReplies = totalReplies;
            DateTime createDateFromParsed;
            // DateTime.TryParse uses the current culture, and null, empty or unreadable text
            // simply leaves the criterion null instead of failing the request. The two dates are
            // handled separately, so "2020-01-05" and "abc" give a set lower bound and a null
            // upper bound.
            if (DateTime.TryParse(createDateFrom, out createDateFromParsed))
            {
                this._advancedSearchAjaxCreateDateFrom = createDateFromParsed;
            }
            else
            {
                this._advancedSearchAjaxCreateDateFrom = default(Nullable<DateTime>);
            }
            DateTime createDateToParsed;
            if (DateTime.TryParse(createDateTo, out createDateToParsed))
            {
                this._advancedSearchAjaxCreateDateTo = createDateToParsed;
            }
            else
            {
                this._advancedSearchAjaxCreateDateTo = default(Nullable<DateTime>);
            }
            this._advancedSearchAjaxBaseState = baseState;
            // The requested perspective is stored before the model can be built below, so a newly
            // created model starts under that perspective.
            this._currentPerspective = perspective;
            // A fresh model is built only when model storage is off and no model exists yet. In
            // every other case the existing this.Model is used as it stands.
            if ((!this.ModelStorageEnabled && (this.Model == null)))
            {
                if ((this._currentPerspective == null))
                {
                    this._currentPerspective = perspective;
                }
                this.InitializeModel(false, null, null);
                // This is the same page-name label that InitModelInternal sets, so the page name
                // is the same whichever path creates the model.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Buyer Dossier Bulk Action"));
            }
            this.ProcessAdvancedSearchAjaxBoundArguments();
            // The selection string posted by the grid is parsed back into BuyerDossiersSelected,
            // so rows the user ticked stay selected after the list is re-sorted.
            this.Model.BuyerDossiersSelected.SetValueFromSelectionList(base.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
            // Only a non-blank sort changes the ordering. Clearing StartIndex and EndIndex stops
            // the old paging window from carrying over into the newly ordered list. The new
            // OrderParam replaces whatever order the model held at this point, including one set
            // from the orderParam argument.
            if ((!string.IsNullOrWhiteSpace(sort)))
            {
                this.Model.StartIndex.Value = default(Nullable<int>);
                this.Model.EndIndex.Value = default(Nullable<int>);
                this.Model.SearchCriteria.Value.OrderParam.Value = new Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierSearchOrderParamDataContract>(this.GetSortOrder<AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierSearchOrderParamDataContract>(sort));
            }
            // The search runs before the fields are initialized and the grid is refreshed. The
            // grid is refreshed at the model's page number, or at page 0 when that number is null.
            this.PerformSearch(false);
            this.InitializeFieldsPartial();
            this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.GetValueOrDefault(0));
            // The action renders nothing itself and returns an empty response body.
            return new EmptyResult();
        }
        
        /// <summary>
        /// Initializes model (called only first time)
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is true, the service is not called, the model is
            // not filled and the page name is not set here.
            if ((base.AvoidCallingInitTransaction == false))
            {
                Services.Contracts.Tendering.InitBuyerDossierManagementBulkActionModelResponseMessage response = null;
                using (Services.Contracts.Tendering.TenderingServiceClient proxy = new Services.Contracts.Tendering.TenderingServiceClient())
                {
                    // The request carries the current user context as the caller.
                    // FillInitModelRequestMessage can add further fields before the request is
                    // sent.
                    Services.Contracts.Tendering.InitBuyerDossierManagementBulkActionModelRequestMessage requestMessage = new Services.Contracts.Tendering.InitBuyerDossierManagementBulkActionModelRequestMessage(((IRequestCaller)(this.CurrentUserContext)));
                    this.FillInitModelRequestMessage(requestMessage);
                    response = proxy.InitBuyerDossierManagementBulkActionModel(requestMessage);
                }
                // The proxy has already been disposed by the using block at this point, and only
                // the response is used. If the service call throws, the exception propagates and
                // FillModel is never reached.
                this.FillModel(response);
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Buyer Dossier Bulk Action"));
            }
        }
    }
}
