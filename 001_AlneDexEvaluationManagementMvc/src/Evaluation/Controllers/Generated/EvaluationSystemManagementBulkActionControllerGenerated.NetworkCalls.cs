/*
 * Handles the network-call actions of a bulk action screen for evaluation systems: an Ajax
 * advanced search and three bulk commands (activate, deactivate, delete) that act on rows picked
 * in a result grid. Each public action first stores the requested perspective. When model storage
 * is enabled, it also copies its bound request values into the model and updates the context URL.
 * It then runs a fixed gate sequence: a credit check, a before-meta-action that can veto, the
 * virtual Internal method, an after-meta-action, and a credit charge only when the action
 * succeeded. If a gate fails, a message is added; non-Ajax requests get the full view rebuilt,
 * while Ajax requests get an empty result. The search Internal methods write partial field updates
 * and return nothing, whereas the perspective Internal methods initialise the model and render the
 * whole view.
 */
using System.Web.Mvc;
using System.Web;
using System.Web.DynamicData;
using System.Configuration;
using Fenlalio.CommonLibrary.Common.Configuration.Skins;
using Fenlalio.CommonLibrary.MvcBase.Controllers.SupportControllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Persistence;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewExecution;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Support;
using Fenlalio.CommonLibrary.MvcLib.WebSite;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Authorization;
using Fenlalio.CommonLibrary.MvcLib.ViewBuilder;
using Fenlalio.CommonLibrary.MvcLib.ViewBuilder.Util;
using Fenlalio.CommonLibrary.MvcLib.ViewBuilder.Util.Frameworks;
using Fenlalio.CommonLibrary.MvcLib.ViewBuilder.Parameters;
using Fenlalio.CommonLibrary.MvcLib.ViewBuilder.Execution;
using Fenlalio.CommonLibrary.MvcBase.ControllerComponents;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.Common.Util;
using Fenlalio.CommonLibrary.Common.Util.TypeConversion;
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.Mail;
using Fenlalio.CommonLibrary.Common.Util.IO;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Util.Diagnostics;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.ServiceModel;
using System.ServiceModel.Web;
using Fenlalio.Translator.Services.Contracts.Common;
using System.ServiceModel.Description;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Wizard;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Table;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.ReferenceData.Mvc.Public.Models;
using AlneDex.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Search;
using System.Linq.Expressions;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated {
    public abstract partial class EvaluationSystemManagementBulkActionControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationSystemManagementBulkActionModel> {
        #region Network Calls

        /// <summary>
        /// Accepts both GET and POST, so the same search can come from a query string or a form
        /// post. Every parameter is nullable, so a value missing from the request arrives as null
        /// rather than failing model binding.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(
                    EvaluationSystemManagementBulkActionPerspectiveEnum? perspective,
                    EvaluationSystemManagementBulkActionInitActionEnum? currentInitAction,
                    string allWords2Search,
                    int? pageNumber,
                    long? startIdx,
                    long? endIdx,
                    int? currentPagingStyle,
                    bool? displayAdvancedParams,
                    EvaluationSystemSearchOrderParamDataContract? orderParam,
                    bool? searchExecuted,
                    string templateName,
                    string description,
                    TemplateSharingTypeDataContract? templateSharingType,
                    string associatedMarketCode,
                    BaseStateDataContract? state
                    )
        {
            // The perspective is stored before any gate runs, so the later steps and the rendered
            // view can read it whether or not the action goes ahead.
            _currentPerspective = perspective;
			// The bound values go into fields rather than being passed as arguments, so the
			// parameterless virtual ProcessAdvancedSearchAjaxBoundArguments can read them and an
			// override can change how they map onto the model.
			_advancedSearchAjaxAllWords2Search = allWords2Search;
			_advancedSearchAjaxPageNumber = pageNumber;
			_advancedSearchAjaxStartIdx = startIdx;
			_advancedSearchAjaxEndIdx = endIdx;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			_advancedSearchAjaxTemplateName = templateName;
			_advancedSearchAjaxDescription = description;
			_advancedSearchAjaxTemplateSharingType = templateSharingType;
			_advancedSearchAjaxAssociatedMarketCode = associatedMarketCode;
			_advancedSearchAjaxState = state;
			// The request values reach the model only when model storage is enabled; otherwise the
			// fields are filled but the model keeps what it already held.
			if (ModelStorageEnabled) {
			    ProcessAdvancedSearchAjaxBoundArguments();
                // The context URL is updated after the model has received the new values.
                UpdateCurrentContextUrl();
			}

            // This default is what an Ajax caller receives when a gate fails: no body, only the
            // message added to the panel.
            ActionResult actionResult = new EmptyResult();

            // The credit check key is the screen-local action name without ScreenCode; an
            // insufficient balance skips the meta-actions and the search entirely and goes to the
            // final else branch.
            if (HasCreditsToPerformAction("EvaluationSystemManagementBulkAction.AdvancedSearchAjax"))
            {
                // A false result from the before-meta-action vetoes the action, so
                // AdvancedSearchAjaxInternal, the after-meta-action and the credit charge are all
                // skipped.
                if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    actionResult = AdvancedSearchAjaxInternal();
                    // The after-meta-action runs whether or not the Internal method succeeded;
                    // only the credit charge below depends on IsActionSuccesful.
                    ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    if (IsActionSuccesful())
                    {
                        // The charge key is prefixed with ScreenCode, unlike the check key: with a
                        // ScreenCode of "S1" it becomes
                        // "S1.EvaluationSystemManagementBulkAction.AdvancedSearchAjax".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSystemManagementBulkAction.AdvancedSearchAjax", "EvaluationSystemManagementBulkAction", "EvaluationManagement");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    // For a full-page request, the elements are rebuilt and the whole view is
                    // rendered so the failure message is shown. An Ajax request keeps the empty
                    // result set above.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // This branch mirrors the meta-action failure branch, but with the
                // insufficient-credits message.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
        }

        /// <summary>
        /// Copies each stored argument onto the model. The criteria values go under SearchCriteria,
        /// while the paging and display flags go on the model itself. Every value is assigned,
        /// nulls included, so whatever the request left out is passed into the model as null.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
			Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
			Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
			Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
			Model.SearchCriteria.Value.TemplateName.Value = _advancedSearchAjaxTemplateName;
			Model.SearchCriteria.Value.Description.Value = _advancedSearchAjaxDescription;
			Model.SearchCriteria.Value.TemplateSharingType.Value = _advancedSearchAjaxTemplateSharingType;
			Model.SearchCriteria.Value.AssociatedMarketCode.Value = _advancedSearchAjaxAssociatedMarketCode;
			Model.SearchCriteria.Value.State.Value = _advancedSearchAjaxState;
        }
        
        /// <summary>
        /// Bulk activation receives the grid's selection as one encoded string, named after the
        /// grid control path in the page, and reads no other request values.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ActivateEvaluationSystems(
                    EvaluationSystemManagementBulkActionPerspectiveEnum? perspective,
                    EvaluationSystemManagementBulkActionInitActionEnum? currentInitAction,
                    string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection
                    )
        {
            _currentPerspective = perspective;
			if (ModelStorageEnabled) {
			    // The selection is parsed into the model only when model storage is enabled.
			    // Otherwise EvaluationSystemsSelected keeps whatever the model already held when
			    // ActivateEvaluationSystemsInternal runs.
			    ProcessActivateEvaluationSystemsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                UpdateCurrentContextUrl();
			}

            ActionResult actionResult = new EmptyResult();

            // This uses the same credit, meta-action and charge sequence as the search action,
            // keyed by "ActivateEvaluationSystems".
            if (HasCreditsToPerformAction("EvaluationSystemManagementBulkAction.ActivateEvaluationSystems"))
            {
                if (ExecuteBeforeActionMetaAction("ActivateEvaluationSystems"))
                {
                    actionResult = ActivateEvaluationSystemsInternal();
                    ExecuteAfterActionMetaAction("ActivateEvaluationSystems");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSystemManagementBulkAction.ActivateEvaluationSystems", "EvaluationSystemManagementBulkAction", "EvaluationManagement");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ActivateEvaluationSystems");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
        }

        protected virtual void ProcessActivateEvaluationSystemsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // ParseGridSelection turns the encoded grid selection into a list, which is loaded
            // into EvaluationSystemsSelected. Activate, deactivate and delete all write this same
            // property, so each request replaces the previous selection.
            Model.EvaluationSystemsSelected.SetValueFromSelectionList(base.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }

        /// <summary>
        /// Bulk deactivation follows the activation action step for step; only the action name used
        /// for credits, meta-actions and messages differs.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeactivateEvaluationSystems(
                    EvaluationSystemManagementBulkActionPerspectiveEnum? perspective,
                    EvaluationSystemManagementBulkActionInitActionEnum? currentInitAction,
                    string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection
                    )
        {
            _currentPerspective = perspective;
			if (ModelStorageEnabled) {
			    ProcessDeactivateEvaluationSystemsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                UpdateCurrentContextUrl();
			}

            ActionResult actionResult = new EmptyResult();

            // The credit check and charge here are keyed by "DeactivateEvaluationSystems", so this
            // action is counted separately from activation.
            if (HasCreditsToPerformAction("EvaluationSystemManagementBulkAction.DeactivateEvaluationSystems"))
            {
                if (ExecuteBeforeActionMetaAction("DeactivateEvaluationSystems"))
                {
                    actionResult = DeactivateEvaluationSystemsInternal();
                    ExecuteAfterActionMetaAction("DeactivateEvaluationSystems");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSystemManagementBulkAction.DeactivateEvaluationSystems", "EvaluationSystemManagementBulkAction", "EvaluationManagement");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeactivateEvaluationSystems");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
        }

        protected virtual void ProcessDeactivateEvaluationSystemsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // This is the same parse-and-store step as for activation, filling
            // EvaluationSystemsSelected for DeactivateEvaluationSystemsInternal.
            Model.EvaluationSystemsSelected.SetValueFromSelectionList(base.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }

        /// <summary>
        /// Bulk deletion uses the same selection handling and gate sequence as activation and
        /// deactivation.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteEvaluationSystems(
                    EvaluationSystemManagementBulkActionPerspectiveEnum? perspective,
                    EvaluationSystemManagementBulkActionInitActionEnum? currentInitAction,
                    string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection
                    )
        {
            _currentPerspective = perspective;
			if (ModelStorageEnabled) {
			    ProcessDeleteEvaluationSystemsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                UpdateCurrentContextUrl();
			}

            ActionResult actionResult = new EmptyResult();

            // The credit check and charge are keyed by "DeleteEvaluationSystems", so deletions are
            // gated and counted on their own.
            if (HasCreditsToPerformAction("EvaluationSystemManagementBulkAction.DeleteEvaluationSystems"))
            {
                if (ExecuteBeforeActionMetaAction("DeleteEvaluationSystems"))
                {
                    actionResult = DeleteEvaluationSystemsInternal();
                    ExecuteAfterActionMetaAction("DeleteEvaluationSystems");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSystemManagementBulkAction.DeleteEvaluationSystems", "EvaluationSystemManagementBulkAction", "EvaluationManagement");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteEvaluationSystems");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
        }

        protected virtual void ProcessDeleteEvaluationSystemsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // This is the same parse-and-store step, filling EvaluationSystemsSelected for
            // DeleteEvaluationSystemsInternal.
            Model.EvaluationSystemsSelected.SetValueFromSelectionList(base.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }
        
        /// <summary>
        /// Renders the screen in the Activate perspective. The model is initialised first, and if
        /// that started a redirect, an empty result is returned so no view is written over the
        /// redirect.
        /// </summary>
        protected virtual ActionResult ActivateInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // AvoidInitializingElements lets a caller skip rebuilding the elements. The grid title
            // is still set up either way.
            if (!AvoidInitializingElements)
                InitializeElements();
            SetUpGridTitle();
            // The perspective is assigned after initialisation and grid setup, immediately before
            // rendering, so the view sees Activate.
            Model.CurrentPerspective = EvaluationSystemManagementBulkActionPerspectiveEnum.Activate;
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Renders the screen in the Deactivate perspective, using the same steps as
        /// ActivateInternal: init, redirect check, optional element setup, grid title.
        /// </summary>
        protected virtual ActionResult DeactivateInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!AvoidInitializingElements)
                InitializeElements();
            SetUpGridTitle();
            Model.CurrentPerspective = EvaluationSystemManagementBulkActionPerspectiveEnum.Deactivate;
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Renders the screen in the Delete perspective, using the same steps as ActivateInternal.
        /// </summary>
        protected virtual ActionResult DeleteInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!AvoidInitializingElements)
                InitializeElements();
            SetUpGridTitle();
            Model.CurrentPerspective = EvaluationSystemManagementBulkActionPerspectiveEnum.Delete;
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Runs a quick search from the first page and sends back partial field updates instead of
        /// a view, so the result is always empty. DisplayAdvancedParams is set to false, which
        /// hides the advanced criteria.
        /// </summary>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            Model.DisplayAdvancedParams.Value = false;
            // Paging resets to the first page. With DefaultGridPageSize set to "20", StartIndex is
            // 1 and EndIndex is 20. int.Parse throws if that setting is missing or not an integer.
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // If validation fails, an error naming the configured minimum number of search
            // characters is added, and the method returns before any search or grid refresh.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Error, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            // Order matters here: the search runs first, then the partial fields are initialised,
            // and the grid is refreshed from page 0. Only after that are the titles, search widget
            // and partial output written.
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            // Clears the advanced title and appends the search words and an opening parenthesis to
            // the quick title. With the text "Results" and the words "abc", the title becomes
            // "Results 'abc' (".
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + Model.SearchCriteria.Value.AllWords2Search.Value + "' (");

            UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        }


        /// <summary>
        /// Runs the advanced search. It uses the same paging reset, validation and partial-update
        /// sequence as the quick search, but sets DisplayAdvancedParams to true and clears only the
        /// quick search title.
        /// </summary>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            Model.DisplayAdvancedParams.Value = true;
            Model.PageNumber.Value = 0;
            // These are the model's own StartIndex and EndIndex, which are separate from the
            // SearchCriteria StartIdx and EndIdx filled from the request in
            // ProcessAdvancedSearchAjaxBoundArguments.
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Error, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            // The search uses the criteria already on the model. For the Ajax action, these are
            // the values copied from the request when model storage is enabled.
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            // Only the quick search title is cleared here, so the advanced title keeps its current
            // text while the results are written.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        }

        #endregion
    }
    }
