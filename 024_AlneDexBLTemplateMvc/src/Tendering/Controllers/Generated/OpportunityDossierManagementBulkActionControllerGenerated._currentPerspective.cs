/*
 * Drives a bulk-action search screen over opportunity dossiers: it resets and runs paged searches,
 * switches the paging style, moves between result pages and re-sorts the result grid, each action
 * redrawing the grid and returning an empty result. The sort action is a GET endpoint whose
 * query-string arguments are parked in private fields and then applied through
 * ProcessAdvancedSearchAjaxBoundArguments before the search runs. The model is initialized from a
 * tendering service call, after which the screen's page name is set from ScreenCode.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Marketplace.Contracts.DataContracts;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.BI.MvcLib;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Constants;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Entities;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcBase.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.MvcLib.Widgets;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.SOA.Contracts;
    using Fenlalio.CommonLibrary.SOA.Extensions;
    using Fenlalio.ReferenceData.Mvc.Client;

    public abstract partial class OpportunityDossierManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<OpportunityDossierManagementBulkActionModel>
    {

        /// <summary>
        /// Perspective taken from the sort request; assigned before any model initialization in
        /// ResultListOrderByInternal.
        /// </summary>
        private OpportunityDossierManagementBulkActionPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// These fields hold the search arguments bound in ResultListOrderByInternal for the same
        /// request, read later by ProcessAdvancedSearchAjaxBoundArguments; the date fields are null
        /// whenever the incoming text did not parse.
        /// </summary>
        private string _advancedSearchAjaxAllWords2Search;
        private int? _advancedSearchAjaxPageNumber;
        private long? _advancedSearchAjaxStartIdx;
        private long? _advancedSearchAjaxEndIdx;
        private int? _advancedSearchAjaxCurrentPagingStyle;
        private bool? _advancedSearchAjaxDisplayAdvancedParams;
        private OpportunityDossierSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
        private bool? _advancedSearchAjaxSearchExecuted;
        private string _advancedSearchAjaxUniqueIdentifier;
        private string _advancedSearchAjaxReference;
        private string _advancedSearchAjaxName;
        private string _advancedSearchAjaxDescription;
        private string _advancedSearchAjaxProcedureProfileLabel;
        private string _advancedSearchAjaxManagingAuthorityCompanyName;
        private string _advancedSearchAjaxLocation;
        private DateTime? _advancedSearchAjaxReplySubmissionDeadlineFrom;
        private DateTime? _advancedSearchAjaxReplySubmissionDeadlineTo;
        private DateTime? _advancedSearchAjaxCreateDateFrom;
        private DateTime? _advancedSearchAjaxCreateDateTo;
        private OpportunityDossierStateDataContract? _advancedSearchAjaxBaseState;
        /// <summary>
        /// Passed with a default label to GetScreenLabelSentenceValue to build the page name.
        /// </summary>
        public override string ScreenCode { get => "OPPORTUNITYDOSSIERMANAGEMENTBULKACTION"; }

        #region Actions

        /// <summary>
        /// Flips the paging style between 0 and 1, so any value other than 0 becomes 0; no new
        /// search is run, only the grid is redrawn.
        /// </summary>
        protected virtual ActionResult ChangePagingStyleInternal()
        {
            // Back to the first page so the redraw does not keep a page index from the other
            // style.
            Model.PageNumber.Value = 0;
            if (Model.CurrentPagingStyle.Value == 0)
            {
                Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                Model.CurrentPagingStyle.Value = 0;
            }

            // PageNumber was set just above, so .Value.Value cannot be null here.
            this.RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// Clears the executed flag and restores default criteria: PROCEDUREPROFILELABEL ordering,
        /// page 0 and an index window of 1 to 10.
        /// </summary>
        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            Model.SearchExecuted.Value = false;
            // A fresh criteria object is built when none exists or model storage is on; otherwise
            // the existing object is kept and only its ordering is overwritten.
            if (Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new OpportunityDossierSearchQueryParametersModel();
            }
            Model.SearchCriteria.Value.OrderParam.Value = OpportunityDossierSearchOrderParamDataContract.PROCEDUREPROFILELABEL;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = 10;
            // On failed validation the warning shows the configured minimum character count and no
            // search runs, although the reset values above are already applied.
            if (!this.ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Warning, string.Format(global::Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            // After the search the grid is redrawn from page 0, with the title and fields
            // rewritten, so the screen shows the reset state.
            this.PerformSearch(false);
            Model.SearchExecuted.Value = false;
            InitializeFieldsPartial();
            this.ResetSearchWidget();
            RefreshMatchingResultsGrid(0);
            SetUpGridTitle();
            WriteFieldsPartial();

            return new EmptyResult();
        }

        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            return new EmptyResult();
        }

        protected virtual ActionResult DeclineOpportunityDossiersInternal()
        {
            RefreshMessagePanel(MessageType.Warning, "Decline is not yet implemented.");
            return new EmptyResult();
        }

        protected virtual ActionResult ResultListGoToPageInternal()
        {
            // The requested end index comes from the search criteria, while the loaded window
            // falls back to an end of 10 when the model has none.
            long? nextEndIdx = Model.SearchCriteria.Value.EndIdx.Value;
            int currentEndIndex = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : 10;
            // A new search runs only when nothing is loaded, or the requested end lies beyond both
            // the loaded row count and the current end. Example: 10 rows loaded, EndIndex 10,
            // EndIdx 20 gives a search; EndIdx 10 just redraws the already loaded rows.
            if (Model.MatchingResult.Value == null || (nextEndIdx > Model.MatchingResult.Value.ChildNodesCount && nextEndIdx > currentEndIndex))
            {
                // The model indexes are set one above the criteria indexes: StartIdx 10 and EndIdx
                // 20 give StartIndex 11 and EndIndex 21.
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = (int)nextEndIdx + 1;
                this.PerformSearch(this.ModelStorageEnabled);
            }

            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// GET endpoint for grid sorting that forwards every query-string argument unchanged to the
        /// overridable ResultListOrderByInternal.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, OpportunityDossierManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, OpportunityDossierSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string reference, string name, string description, string procedureProfileLabel, string managingAuthorityCompanyName, string location, string replySubmissionDeadlineFrom, string replySubmissionDeadlineTo, string createDateFrom, string createDateTo, OpportunityDossierStateDataContract? baseState)
        {
            return this.ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, uniqueIdentifier, reference, name, description, procedureProfileLabel, managingAuthorityCompanyName, location, replySubmissionDeadlineFrom, replySubmissionDeadlineTo, createDateFrom, createDateTo, baseState);
        }

        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, OpportunityDossierManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, OpportunityDossierSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string reference, string name, string description, string procedureProfileLabel, string managingAuthorityCompanyName, string location, string replySubmissionDeadlineFrom, string replySubmissionDeadlineTo, string createDateFrom, string createDateTo, OpportunityDossierStateDataContract? baseState)
        {
            // Arguments are stored first so ProcessAdvancedSearchAjaxBoundArguments can apply them
            // once a model exists.
            this._advancedSearchAjaxAllWords2Search = allWords2Search;
            this._advancedSearchAjaxPageNumber = pageNumber;
            this._advancedSearchAjaxStartIdx = startIdx;
            this._advancedSearchAjaxEndIdx = endIdx;
            this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._advancedSearchAjaxOrderParam = orderParam;
            this._advancedSearchAjaxSearchExecuted = searchExecuted;
            this._advancedSearchAjaxUniqueIdentifier = uniqueIdentifier;
            this._advancedSearchAjaxReference = reference;
            this._advancedSearchAjaxName = name;
            this._advancedSearchAjaxDescription = description;
            this._advancedSearchAjaxProcedureProfileLabel = procedureProfileLabel;
            this._advancedSearchAjaxManagingAuthorityCompanyName = managingAuthorityCompanyName;
            this._advancedSearchAjaxLocation = location;
            // Each date string goes through DateTime.TryParse with the current culture; null,
            // empty or unparseable text leaves the field null rather than failing the request.
            DateTime parsedReplySubmissionDeadlineFrom;
            if (DateTime.TryParse(replySubmissionDeadlineFrom, out parsedReplySubmissionDeadlineFrom))
            {
                this._advancedSearchAjaxReplySubmissionDeadlineFrom = parsedReplySubmissionDeadlineFrom;
            }
            else
            {
                this._advancedSearchAjaxReplySubmissionDeadlineFrom = null;

            }

            DateTime parsedReplySubmissionDeadlineTo;
            if (DateTime.TryParse(replySubmissionDeadlineTo, out parsedReplySubmissionDeadlineTo))
            {
                this._advancedSearchAjaxReplySubmissionDeadlineTo = parsedReplySubmissionDeadlineTo;
            }
            else
            {
                this._advancedSearchAjaxReplySubmissionDeadlineTo = null;

            }

            DateTime parsedCreateDateFrom;
            if (DateTime.TryParse(createDateFrom, out parsedCreateDateFrom))
            {
                this._advancedSearchAjaxCreateDateFrom = parsedCreateDateFrom;
            }
            else
            {
                this._advancedSearchAjaxCreateDateFrom = null;

            }

            DateTime parsedCreateDateTo;
            if (DateTime.TryParse(createDateTo, out parsedCreateDateTo))
            {
                this._advancedSearchAjaxCreateDateTo = parsedCreateDateTo;
            }
            else
            {
                this._advancedSearchAjaxCreateDateTo = null;

            }

            // Base state is bound as an enum and needs no parsing.
            this._advancedSearchAjaxBaseState = baseState;

            // Without model storage and with no model yet, the model is built fresh from the
            // service and given its page name before the arguments are applied.
            this._currentPerspective = perspective;
            if (!this.ModelStorageEnabled && Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }
                InitializeModel(false);
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Opportunity Dossier Bulk Action"));
            }
            ProcessAdvancedSearchAjaxBoundArguments();
            // The grid's selection string is parsed into the selected-dossier list, so the current
            // selection carries over to the re-sorted grid.
            Model.OpportunityDossiersSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
            // A non-blank sort clears the start and end indexes and derives the order from the
            // sort text; a blank sort keeps the current order, but the search below still runs.
            if (!string.IsNullOrWhiteSpace(sort))
            {
                this.Model.StartIndex.Value = null;
                this.Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = this.GetSortOrder<OpportunityDossierSearchOrderParamDataContract>(sort);
            }

            // The grid is redrawn at the current page, or at page 0 when no page number is set.
            PerformSearch(false);
            InitializeFieldsPartial();
            this.RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
            return new EmptyResult();
        }

        /// <summary>
        /// Skipped entirely when AvoidCallingInitTransaction is set, leaving the model untouched.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!this.AvoidCallingInitTransaction)
            {
                InitOpportunityDossierManagementBulkActionModelResponseMessage initOpportunityDossierManagementBulkActionModelResponseMessage = null;
                // The service client lives only inside the using block, so it is disposed before
                // the response is copied into the model.
                using (var serviceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    // The request carries the current user context, and
                    // FillInitModelRequestMessage can add further values before the service call.
                    var initOpportunityDossierManagementBulkActionModelRequestMessage = new InitOpportunityDossierManagementBulkActionModelRequestMessage(this.CurrentUserContext);
                    FillInitModelRequestMessage(initOpportunityDossierManagementBulkActionModelRequestMessage);
                    initOpportunityDossierManagementBulkActionModelResponseMessage = serviceClient.InitOpportunityDossierManagementBulkActionModel(initOpportunityDossierManagementBulkActionModelRequestMessage);
                }

                // The page name is set after FillModel so that filling the model does not replace
                // it.
                FillModel(initOpportunityDossierManagementBulkActionModelResponseMessage);
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Opportunity Dossier Bulk Action"));
            }
        }

        #endregion

    }

}
