/*
 * Reorders the result grid of the template bulk-action screen, and loads the model's initial data
 * from the administrative documents service. ResultListOrderByInternal copies the posted search
 * state into controller fields and builds a model only when model storage is off and none exists.
 * It then applies the grid selection and any new sort order, reruns the search and refreshes the
 * matching-results grid. InitModelInternal sends an init request carrying the current user context
 * and fills the model from the response, unless the base class says to skip that call.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using AlneDex.Services.Community.Contracts.Administrativedocuments;
    using AlneDex.Services.Contracts.Core;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Filters;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Authorization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
    using Fenlalio.CommonLibrary.Services.Contracts.General;
    using Fenlalio.CommonLibrary.Services.Contracts.MetaModels;
    using Fenlalio.CommonLibrary.Services.Contracts.ReferenceData;
    using Fenlalio.CommonLibrary.Services.Contracts.Translator;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;
    using Fenlalio.Translator.Services.Contracts;
    using AlneDex.Mvc.Community.Administrativedocuments.Models;
    
    
    public abstract partial class AdministrativeDocumentTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdministrativeDocumentTemplateManagementBulkActionModel> {
        
        /// <summary>
        /// Always returns an EmptyResult, so anything the client sees must come from the calls made
        /// before the return.
        /// </summary>
        protected virtual global::System.Web.Mvc.ActionResult ResultListOrderByInternal(global::System.String columnId, global::System.String sort, global::System.String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, global::System.Nullable<global::AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum> perspective, global::System.Nullable<global::AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateManagementBulkActionInitActionEnum> currentInitAction, global::System.String allWords2Search, global::System.Nullable<global::System.Int32> pageNumber, global::System.Nullable<global::System.Int64> startIdx, global::System.Nullable<global::System.Int64> endIdx, global::System.Nullable<global::System.Int32> currentPagingStyle, global::System.Nullable<global::System.Boolean> displayAdvancedParams, global::System.Nullable<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateSearchQueryOrderParamDataContract> orderParam, global::System.Nullable<global::System.Boolean> searchExecuted, global::System.String documentTemplateName, global::System.String dossierTemplateName, global::System.Nullable<global::System.Boolean> validationTime, global::System.Nullable<global::System.Boolean> periodicity, global::System.Nullable<global::System.Boolean> specificLanguage, global::System.Nullable<global::Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state) {
            // These fields are stored before any model work, so they are already set when
            // ProcessAdvancedSearchAjaxBoundArguments runs after the model is ready.
            this._advancedSearchAjaxAllWords2Search = allWords2Search;
            this._advancedSearchAjaxPageNumber = pageNumber;
            this._advancedSearchAjaxStartIdx = startIdx;
            this._advancedSearchAjaxEndIdx = endIdx;
            this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._advancedSearchAjaxOrderParam = orderParam;
            this._advancedSearchAjaxSearchExecuted = searchExecuted;
            this._advancedSearchAjaxDocumentTemplateName = documentTemplateName;
            this._advancedSearchAjaxDossierTemplateName = dossierTemplateName;
            this._advancedSearchAjaxValidationTime = validationTime;
            this._advancedSearchAjaxPeriodicity = periodicity;
            this._advancedSearchAjaxSpecificLanguage = specificLanguage;
            this._advancedSearchAjaxState = state;
            this._currentPerspective = perspective;
            // When model storage is enabled, or a model already exists, this block is skipped and
            // the existing base.Model is used as it stands.
            if ((this.ModelStorageEnabled == false)) {
                if ((base.Model == null)) {
                    if ((this._currentPerspective.HasValue == false)) {
                        this._currentPerspective = perspective;
                    }
                    this._currentInitAction = currentInitAction;
                    this.InitializeModel(false, null);
                    // The page title is looked up as a screen-label sentence for ScreenCode, with
                    // the English text passed as the sentence to find.
                    base.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "AdministrativeDocumentTemplate Bulk Action"));
                }
            }
            // Runs only after the model is guaranteed to exist on the storage-disabled path,
            // because the steps that follow write straight into base.Model.
            this.ProcessAdvancedSearchAjaxBoundArguments();
            // The posted grid selection string is parsed and stored as the selected templates, so
            // checked rows survive the re-sort.
            base.Model.AdministrativeDocumentTemplatesSelected.SetValueFromSelectionList(base.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
            // Only a non-blank sort changes the order; with a null, empty or whitespace sort, the
            // bound OrderParam and the index window are left as they are.
            if ((string.IsNullOrWhiteSpace(sort) == false)) {
                // Clearing both indexes drops the old result window, so the re-sorted search does
                // not reuse it. For example, a StartIndex of 20 and an EndIndex of 39 both become
                // null.
                base.Model.StartIndex.Value = default(global::System.Nullable<global::System.Int32>);
                base.Model.EndIndex.Value = default(global::System.Nullable<global::System.Int32>);
                base.Model.SearchCriteria.Value.OrderParam.Value = new global::System.Nullable<global::AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateSearchQueryOrderParamDataContract>(base.GetSortOrder<global::AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateSearchQueryOrderParamDataContract>(sort));
            }
            // The search runs after the new order and cleared indexes are in place, so its results
            // reflect them.
            this.PerformSearch(false);
            this.InitializeFieldsPartial();
            // A null PageNumber refreshes the grid at page 0.
            this.RefreshMatchingResultsGrid(base.Model.PageNumber.Value.GetValueOrDefault(0));
            return new global::System.Web.Mvc.EmptyResult();
        }
        
        /// <summary>
        /// When AvoidCallingInitTransaction is true, nothing happens here: no service call is made,
        /// and the model and page name stay unchanged.
        /// </summary>
        protected override void InitModelInternal() {
            if ((base.AvoidCallingInitTransaction == false)) {
                InitAdministrativeDocumentTemplateManagementBulkActionModelResponseMessage response = null;
                // The client is disposed when the using block ends, so FillModel processes the
                // response after the connection is closed.
                using (AdministrativedocumentsServiceClient client = new AdministrativedocumentsServiceClient()) {
                    InitAdministrativeDocumentTemplateManagementBulkActionModelRequestMessage message = new InitAdministrativeDocumentTemplateManagementBulkActionModelRequestMessage(this.CurrentUserContext);
                    // The request already carries the user context from its constructor, and
                    // FillInitModelRequestMessage can add further data before it is sent.
                    this.FillInitModelRequestMessage(message);
                    response = client.InitAdministrativeDocumentTemplateManagementBulkActionModel(message);
                }
                this.FillModel(response);
                // The page name is set after FillModel, so the screen-label title is what remains
                // on the model.
                base.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "AdministrativeDocumentTemplate Bulk Action"));
            }
        }
    }
}
