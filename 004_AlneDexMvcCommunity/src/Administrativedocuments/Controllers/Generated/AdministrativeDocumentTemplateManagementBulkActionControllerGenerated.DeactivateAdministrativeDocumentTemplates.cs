/*
 * Handles the bulk deactivate action for the selected administrative document templates, along
 * with the search, paging and perspective actions of the same bulk-action screen. The public
 * DeactivateAdministrativeDocumentTemplates action records the requested perspective and loads the
 * grid selection text into the model. That happens directly when model storage is on, or through
 * InitializeModel when no model exists yet. It then runs the credit check, the before-action hook,
 * the internal logic, the after-action hook and, on success, the credit charge. The activate and
 * deactivate internals pass a ServiceInvoker delegate, which receives a client and the selected
 * ids, to a shared helper, and differ only in request type and message code. The search, toggle
 * and paging internals read and change the shared Model and widget fields without null checks and
 * return an empty result, so the model must already be in place.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    using System;
    using System.Configuration;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.WebPages;
    using AlneDex.Mvc.Community.Administrativedocuments.Models;
    using AlneDex.Services.Community.Contracts.Administrativedocuments;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager.Models;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ActionResults;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using AlneDex.CommonBusiness.Mvc.Helpers;
    using AlneDex.Mvc.Community.Administrativedocuments.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Wrappers;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>
    /// Generated base class for the AdministrativeDocumentTemplateManagementBulkAction controller.
    /// </summary>
    public abstract partial class AdministrativeDocumentTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdministrativeDocumentTemplateManagementBulkActionModel>
    {
        /// <summary>
        /// Controller action to deactivate the selected [AdministrativeDocumentTemplate] entities.
        /// The controller will route the request appropriately based on the incoming view perspective.
        /// The perspective must be a valid AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum.
        /// </summary>
        /// <returns>The action result for the response</returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeactivateAdministrativeDocumentTemplates(AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum? perspective, AdministrativeDocumentTemplateManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // Stored before any model work so that initialization and the selection callback see
            // the perspective asked for in this call; a null argument clears whatever value the
            // field held before.
            _currentPerspective = perspective;

            // With storage on, the selection text is written straight into this.Model, so the
            // model must already be present here; a null model would fail inside the selection
            // handler.
            if (ModelStorageEnabled)
            {
                this.ProcessDeactivateAdministrativeDocumentTemplatesSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                this.UpdateCurrentContextUrl();
            }

            // Without storage and with no model, a fresh model is built. The selection handler and
            // its text are passed to InitializeModel rather than called here, because Model is
            // still null at this point.
            if (!ModelStorageEnabled && this.Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }

                // The init action is recorded only on this path, when a new model is about to be
                // built; with an existing model the argument is ignored.
                _currentInitAction = currentInitAction;
                this.InitializeModel(false, null, this.ProcessDeactivateAdministrativeDocumentTemplatesSelectionArguments, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                // The page name is looked up through the screen labels for the current screen
                // code, passing the fixed phrase along with it.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "AdministrativeDocumentTemplate Bulk Action"));
            }

            // This empty result stays in place when a gate fails on an Ajax request, so an Ajax
            // caller gets no markup back.
            ActionResult result = new EmptyResult();

            // Two gates run in order: the credit check keyed by the unprefixed action name, then
            // the before-action hook. The internal logic runs only if both pass.
            if (this.HasCreditsToPerformAction("AdministrativeDocumentTemplateManagementBulkAction.DeactivateAdministrativeDocumentTemplates"))
            {
                if (this.ExecuteBeforeActionMetaAction("DeactivateAdministrativeDocumentTemplates"))
                {
                    result = this.DeactivateAdministrativeDocumentTemplatesInternal();

                    // The after-action hook runs whenever the internal logic ran, whether or not
                    // it succeeded; the credit is charged only after the hook and only on success.
                    this.ExecuteAfterActionMetaAction("DeactivateAdministrativeDocumentTemplates");

                    if (this.IsActionSuccesful())
                    {
                        // Unlike the key checked above, this key is prefixed with the screen code.
                        // For example, a screen code X gives
                        // "X.AdministrativeDocumentTemplateManagementBulkAction.DeactivateAdministrativeDocumentTemplates".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdministrativeDocumentTemplateManagementBulkAction.DeactivateAdministrativeDocumentTemplates", "AdministrativeDocumentTemplateManagementBulkAction", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("DeactivateAdministrativeDocumentTemplates");

                    // For a full-page request the elements and view are rebuilt so the failure
                    // message appears in the page; Ajax requests keep the empty result.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // Same fallback as a failed hook: the message is added first, then a full view is
                // returned only for non-Ajax requests.
                this.AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Populates the selection of [AdministrativeDocumentTemplate] for [DeactivateAdministrativeDocumentTemplates] from a text representation of the selection [tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection].
        /// </summary>
        /// <param name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection">Text representation of the selection of [Community.Administrativedocuments.AdministrativeDocumentTemplate] to [DeactivateAdministrativeDocumentTemplates]</param>
        protected virtual void ProcessDeactivateAdministrativeDocumentTemplatesSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // The raw selection text is parsed by ParseGridSelection, and the resulting list
            // replaces the model's selected-templates value.
            this.Model.AdministrativeDocumentTemplatesSelected.SetValueFromSelectionList(this.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }

        /// <summary>
        /// Invokes the actual [Activate] controller action logic.
        /// </summary>
        /// <returns>The action result for the response</returns>
        protected virtual ActionResult ActivateInternal()
        {
            // The redirect flag is checked only after InitModel. When it is set, no elements or
            // view are built, and the empty result leaves the redirect response as it is.
            this.InitModel();

            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // Elements are built unless AvoidInitializingElements is set.
            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
            }

            SetUpGridTitle();
            // The perspective is set on the model last, so the rendered view and later Ajax calls
            // such as ToggleAdvancedSearchInternal see Activate.
            this.Model.CurrentPerspective = AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum.Activate;
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Invokes the actual [Deactivate] controller action logic.
        /// </summary>
        /// <returns>The action result for the response</returns>
        protected virtual ActionResult DeactivateInternal()
        {
            // Same sequence as ActivateInternal; only the perspective differs, and that
            // perspective later steers the locked state filter in ToggleAdvancedSearchInternal.
            this.InitModel();

            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
            }

            SetUpGridTitle();
            this.Model.CurrentPerspective = AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum.Deactivate;
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Invokes the actual [QuickSearchAjax] controller action logic.
        /// </summary>
        /// <returns>The action result for the response</returns>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            // A quick search hides the advanced fields and restarts at page 0 with the window 1 to
            // N, where N is the DefaultGridPageSize setting; a page size of 20 gives StartIndex 1
            // and EndIndex 20.
            this.Model.DisplayAdvancedParams.Value = false;
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            // int.Parse throws if the DefaultGridPageSize setting is missing or not a whole
            // number, and every search action here parses it the same way.
            this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // On validation failure no search runs and the message shows the configured minimum
            // character count. The paging fields set above stay reset.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel((MessageType)2, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            // Order matters: the search runs first, then the fields and the grid at page 0 are
            // rebuilt from its results, and the titles are set before WriteFieldsPartial.
            this.PerformSearch(false);
            this.InitializeFieldsPartial();
            this.RefreshMatchingResultsGrid(0);
            // The advanced title is blanked. The quick title becomes its current text followed by
            // the searched words and an opening parenthesis; "Results" and "tax" give "Results
            // 'tax' (".
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + this.Model.SearchCriteria.Value.AllWords2Search + "' (");
            UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        }

        /// <summary>
        /// Invokes the actual [AdvancedSearchAjax] controller action logic.
        /// </summary>
        /// <returns>The action result for the response</returns>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            // Same flow as the quick search, except that the advanced fields stay shown, only the
            // quick-search title is blanked and the search widget is not updated.
            this.Model.DisplayAdvancedParams.Value = true;
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (!ValidateSearchModel())
            {
                AddMessageToPanel((MessageType)2, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            this.PerformSearch(false);
            this.InitializeFieldsPartial();
            this.RefreshMatchingResultsGrid(0);
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            WriteFieldsPartial();
            return new EmptyResult();
        }

        /// <summary>
        /// Invokes the actual [ToggleAdvancedSearch] controller action logic.
        /// </summary>
        /// <returns>The action result for the response</returns>
        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            // A flag that was never set counts as false, so DisplayAdvancedParams holds true or
            // false after the toggle.
            this.Model.DisplayAdvancedParams.Value = !(this.Model.DisplayAdvancedParams.Value ?? false);
            // The widget element is rebuilt before ShowAdvancedSearch is set. Value.Value cannot
            // be null here because the line above just stored a bool.
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
            // In the Activate and Deactivate perspectives, the state criterion is locked to the
            // fixed raw values 0 and 1 respectively, so the advanced search cannot change which
            // state is searched. Any other perspective leaves the state as it was.
            switch (this.Model.CurrentPerspective)
            {
                case AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum.Activate:
                    this.Model.SearchCriteria.Value.State.IsEnabled = false;
                    this.Model.SearchCriteria.Value.State.Value = (BaseStateDataContract)0;
                    break;
                case AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum.Deactivate:
                    this.Model.SearchCriteria.Value.State.IsEnabled = false;
                    this.Model.SearchCriteria.Value.State.Value = (BaseStateDataContract)1;
                    break;
            }

            this.WriteSearchWidget();
            return new EmptyResult();
        }

        /// <summary>
        /// Invokes the actual [ChangePagingStyle] controller action logic.
        /// </summary>
        /// <returns>The action result for the response</returns>
        protected virtual ActionResult ChangePagingStyleInternal()
        {
            // Switching the paging style always returns to the first page.
            this.Model.PageNumber.Value = 0;
            // Toggles between the raw styles 0 and 1: only a stored 0 becomes 1, while 1, any
            // other number or null becomes 0.
            if ((this.Model.CurrentPagingStyle.Value == 0) && (this.Model.CurrentPagingStyle.Value != null))
            {
                this.Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                this.Model.CurrentPagingStyle.Value = 0;
            }

            // PageNumber was just set to 0, so the grid is redrawn from the first page.
            RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// Invokes the actual [ResetSearchAjax] controller action logic.
        /// </summary>
        /// <returns>The action result for the response</returns>
        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            this.Model.SearchExecuted.Value = false;
            // The criteria are replaced by a new empty model when they are missing or whenever
            // model storage is on. Otherwise the existing criteria object is kept, and only its
            // order and the paging are reset.
            if ((this.Model.SearchCriteria.Value == null) || this.ModelStorageEnabled)
            {
                this.Model.SearchCriteria.Value = new AdministrativeDocumentTemplateSearchQueryQueryParametersModel();
            }

            // The order parameter is reset to the raw value 9.
            this.Model.SearchCriteria.Value.OrderParam.Value = (AdministrativeDocumentTemplateSearchQueryOrderParamDataContract)9;
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (!ValidateSearchModel())
            {
                AddMessageToPanel((MessageType)2, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            PerformSearch(false);
            // SearchExecuted is cleared again after PerformSearch, so the reset grid counts as an
            // unexecuted search even though a search ran to fill it.
            this.Model.SearchExecuted.Value = false;
            InitializeFieldsPartial();
            ResetSearchWidget();
            RefreshMatchingResultsGrid(0);
            SetUpGridTitle();
            WriteFieldsPartial();
            return new EmptyResult();
        }

        /// <summary>
        /// Invokes the actual [SaveSearchAjax] controller action logic.
        /// </summary>
        /// <returns>The action result for the response</returns>
        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            // Returns an empty result and changes nothing; it is virtual, so a derived class can
            // supply the behavior.
            return new EmptyResult();
        }

        /// <summary>
        /// Invokes the actual [ActivateAdministrativeDocumentTemplates] controller action logic.
        /// </summary>
        /// <returns>The action result for the response</returns>
        protected virtual ActionResult ActivateAdministrativeDocumentTemplatesInternal()
        {
            // The delegate builds a request carrying the current user context and the selected
            // ids, then calls the activate operation. The client and ids arrive as delegate
            // parameters from the helper it is passed to.
            ServiceInvoker serviceInvoker = (client, selectedIds) =>
            {
                var activateTemplate = new AdministrativeDocumentTemplateActivateRequestMessage(UserContext.CurrentUserContext);
                activateTemplate.AdministrativeDocumentTemplatesToActivate = new EntityIdListDataRecord(selectedIds);
                client.AdministrativeDocumentTemplateActivate(activateTemplate);
            };

            // The success and warning messages are built before the call, using the same entity
            // names and the raw message code 0, and are handed to the helper with the delegate.
            return this.InvokeMultipleAdministrativeDocumentTemplateService(serviceInvoker, this.BuildEntitiesSuccessMessages("Community.Administrativedocuments.AdministrativeDocumentTemplate", "AdministrativeDocumentTemplate", 0), this.BuildBulkActionsWarningMessage("Community.Administrativedocuments.AdministrativeDocumentTemplate", "AdministrativeDocumentTemplate", 0));
        }

        /// <summary>
        /// Invokes the actual [DeactivateAdministrativeDocumentTemplates] controller action logic.
        /// </summary>
        /// <returns>The action result for the response</returns>
        protected virtual ActionResult DeactivateAdministrativeDocumentTemplatesInternal()
        {
            // Mirrors the activate delegate, but builds a deactivate request and calls the
            // deactivate operation.
            ServiceInvoker serviceInvoker = (client, selectedIds) =>
            {
                var deactivateTemplate = new AdministrativeDocumentTemplateDeactivateRequestMessage(UserContext.CurrentUserContext);
                deactivateTemplate.AdministrativeDocumentTemplatesToDeactivate = new EntityIdListDataRecord(selectedIds);
                client.AdministrativeDocumentTemplateDeactivate(deactivateTemplate);
            };

            // The only other difference from the activate path is the raw message code 3 passed to
            // both message builders.
            return this.InvokeMultipleAdministrativeDocumentTemplateService(serviceInvoker, this.BuildEntitiesSuccessMessages("Community.Administrativedocuments.AdministrativeDocumentTemplate", "AdministrativeDocumentTemplate", 3), this.BuildBulkActionsWarningMessage("Community.Administrativedocuments.AdministrativeDocumentTemplate", "AdministrativeDocumentTemplate", 3));
        }

        /// <summary>
        /// Invokes the actual [ResultListGoToPage] controller action logic.
        /// </summary>
        /// <returns>The action result for the response</returns>
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            // More rows are fetched only when no results are held, or when the requested end index
            // passes both the number of loaded rows and the page window. With 50 rows loaded,
            // EndIndex 20 and EndIdx 60, a search runs; with EndIdx 40 the loaded rows are reused.
            long? currentEndIndex = this.Model.SearchCriteria.Value.EndIdx.Value;
            int maxEndIndexOfGridPage = this.Model.EndIndex.HasValue ? this.Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (this.Model.MatchingResult.Value == null || (currentEndIndex > this.Model.MatchingResult.Value.ChildNodesCount && currentEndIndex > maxEndIndexOfGridPage))
            {
                // On that path StartIdx and EndIdx must hold values. Both are shifted up by one
                // into the model window, so StartIdx 40 and EndIdx 60 give StartIndex 41 and
                // EndIndex 61.
                this.Model.StartIndex.Value = (int)this.Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
                this.Model.EndIndex.Value = (int)currentEndIndex.Value + 1;
                // The storage flag is passed here, while the other search actions always pass
                // false.
                PerformSearch(this.ModelStorageEnabled);
            }

            // The grid is redrawn at the current page whether or not a search ran, so PageNumber
            // must hold a value.
            this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// Controller action to order the result list.
        /// </summary>
        /// <param name="columnId">Id of the column that was chosen for ordering, empty if not chosen</param>
        /// <param name="sort">Sort direction for ordering</param>
        /// <returns>The action result for the response</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum? perspective, AdministrativeDocumentTemplateManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AdministrativeDocumentTemplateSearchQueryOrderParamDataContract? orderParam, bool? searchExecuted, string documentTemplateName, string dossierTemplateName, bool? validationTime, bool? periodicity, bool? specificLanguage, BaseStateDataContract? state)
        {
            // Forwards every argument unchanged to the virtual ResultListOrderByInternal, so a
            // derived class can change the ordering behavior without touching this routed
            // signature.
            return ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, perspective, currentInitAction, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, documentTemplateName, dossierTemplateName, validationTime, periodicity, specificLanguage, state);
        }
    }
}
