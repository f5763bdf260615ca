/*
 * Controller actions for a bulk-management screen of event subscriptions: one advanced search over
 * AJAX, and activate, deactivate and delete commands that act on rows picked in a results grid.
 * Each public action first keeps its request arguments, copies them into the model when
 * ModelStorageEnabled is true, and refreshes the context URL. It then runs a fixed pipeline:
 * credit check, before-action meta hook, the overridable ...Internal method, after-action hook,
 * and charging the view action when the action succeeded. The search internals reset paging to the
 * first page, validate the criteria, run the search and redraw the grid and fields through partial
 * writes. The Activate, Deactivate and Delete internals render the full view under a fixed
 * perspective.
 */
#region Using Directives

using System;
using System.Configuration;
using System.Web.Mvc;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Optimization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.RouteData;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styles;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Services.Contracts.Products;
using AlneDex.CommonBusiness.Services.Contracts.Organizations;
using AlneDex.CommonBusiness.Services.Contracts.Patents;
using AlneDex.CategorizationSystem.MetaModel.Categorization;
using AlneDex.ReferenceData.Mvc.Client.Couplers;
using AlneDex.ReferenceData.Mvc.Client.RouteData;
using Fenlalio.ReferenceData.Mvc.Elements;
using AlneDex.CategorizationSystem.MetaModel.Nomenclature;
using AlneDex.CommonBusiness.Services.Contracts.Users;
using AlneDex.CommonBusiness.Services.Contracts.Teams;
using AlneDex.CommonBusiness.Services.Contracts.Authorization;
using AlneDex.CommonBusiness.Services.Contracts.Companies;
using AlneDex.CommonBusiness.Services.Contracts.Generics;
using AlneDex.Services.Community.Contracts.Community;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.ErrorList;
using Fenlalio.Translator.Services.Contracts.Widgets;
using AlneDex.Services.Marketplace.Contracts.Marketplace;
using AlneDex.CommonBusiness.Services.Contracts.Materials;
using AlneDex.CommonBusiness.Services.Contracts.Marketplace;
using AlneDex.CommonBusiness.Services.Contracts.Transfers;
using AlneDex.CommonBusiness.Services.Contracts.IntegrationalExchange;
using AlneDex.CommonBusiness.Services.Contracts.Vault;
using AlneDex.CommonBusiness.Services.Contracts.ProductVersions;

#endregion
namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    /// <summary>
    /// Controller for view 'EventSubscriptionManagementBulkAction' in project 'CommonBusiness' solution 'CommonBusiness'
    /// </summary>
    public abstract partial class EventSubscriptionManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<EventSubscriptionManagementBulkActionModel>
    {

        #region Methods

                /// <summary>
        /// AJAX method that should handle the request to search event subscriptions using some additional criteria
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(EventSubscriptionManagementBulkActionPerspectiveEnum? perspective, EventSubscriptionManagementBulkActionInitActionEnum? currentInitAction,string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, EventSubscriptionIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string eventName, string description, EventSubscriptionJobTypeDataContract? jobType, string beginDate, string endDate, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
        {
                // Each bound argument is kept in an _advancedSearchAjax... field so that
                // ProcessAdvancedSearchAjaxBoundArguments, which an override may replace, can push
                // it into the model later; these fields are set even when model storage is off, in
                // which case this action does not copy them into the model.
                _currentPerspective = perspective;
                _advancedSearchAjaxAllWords2Search = allWords2Search;
                _advancedSearchAjaxPageNumber = pageNumber;
                _advancedSearchAjaxStartIdx = startIdx;
                _advancedSearchAjaxEndIdx = endIdx;
                _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
                _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
                _advancedSearchAjaxOrderParam = orderParam;
                _advancedSearchAjaxSearchExecuted = searchExecuted;
                _advancedSearchAjaxName = name;
                _advancedSearchAjaxEventName = eventName;
                _advancedSearchAjaxDescription = description;
                _advancedSearchAjaxJobType = jobType;
                // The dates arrive as raw strings and are parsed with DateTime.TryParse, which
                // follows the current culture's formats; a null, empty or unparseable string does
                // not throw but leaves the criterion null.
                DateTime beginDateConv;
                if (DateTime.TryParse(beginDate, out beginDateConv))
                {
                    _advancedSearchAjaxBeginDate = beginDateConv;
                }
                else
                {
                    // A null begin date means no lower bound is sent to the model, rather than a
                    // default DateTime value.
                    _advancedSearchAjaxBeginDate = null;
                }
                DateTime endDateConv;
                if (DateTime.TryParse(endDate, out endDateConv))
                {
                    _advancedSearchAjaxEndDate = endDateConv;
                }
                else
                {
                    _advancedSearchAjaxEndDate = null;
                }
                // State is a nullable enum bound directly by MVC, so no conversion is needed here.
                _advancedSearchAjaxState = state;

            // The model is only filled from the request when storage is enabled; otherwise the
            // model keeps whatever state it already had when the hooks and
            // AdvancedSearchAjaxInternal run.
            if (ModelStorageEnabled)
            {
                // The arguments are copied before the context URL is refreshed, so the stored URL
                // reflects the new criteria.
                ProcessAdvancedSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }

            // EmptyResult is the default, so an AJAX request that fails a check below gets no
            // body, only the message added to the panel.
            ActionResult returnResult = new EmptyResult();
            // The credit key is the screen and action name; the key charged after success below is
            // the same text prefixed with ScreenCode.
            if (HasCreditsToPerformAction("EventSubscriptionManagementBulkAction.AdvancedSearchAjax"))
            {
                // If the before-action meta hook returns false, the internal method and the
                // after-action hook are both skipped.
                if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    returnResult = AdvancedSearchAjaxInternal();
                    // The after-action hook runs whether or not the internal method reported
                    // success; only the credit charge depends on IsActionSuccesful.
                    ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    if (IsActionSuccesful())
                    {
                        // Credits are charged only after a successful run, so a failed search
                        // costs nothing.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EventSubscriptionManagementBulkAction.AdvancedSearchAjax", "EventSubscriptionManagementBulkAction", "CommonBusiness");
                    }
                }
                else
                {
                    // For a normal (non-AJAX) request the full view is rendered again so the
                    // failure message is visible; an AJAX caller keeps the EmptyResult.
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are initialised before View is returned because the internal
                        // method, which normally does this, was never called on this path.
                        InitializeElements();
                        returnResult =  View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Same fallback as the hook failure: message first, then a full page only for
                // non-AJAX requests.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    returnResult = View(ViewName, Model);
                }
            }
            return returnResult;

                }

                /// <summary>
        /// Method to process the _advancedSearchAjax... fields and assign their saved values to the model
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {

                    // Free-text words, paging bounds, ordering and every filter go into the nested
                    // SearchCriteria value, while page number, paging style, the advanced-panel
                    // flag and the executed flag live directly on the model.
                    Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
                    Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
                    // StartIdx and EndIdx here are the criteria's own bounds; the search internals
                    // below set the model's separate StartIndex and EndIndex properties instead.
                    Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
                    Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
                    Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
                    Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
                    Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
                    Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
                    Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
                    Model.SearchCriteria.Value.EventName.Value = _advancedSearchAjaxEventName;
                    Model.SearchCriteria.Value.Description.Value = _advancedSearchAjaxDescription;
                    Model.SearchCriteria.Value.JobType.Value = _advancedSearchAjaxJobType;
                    // These may be null when the request strings could not be parsed as dates.
                    Model.SearchCriteria.Value.BeginDate.Value = _advancedSearchAjaxBeginDate;
                    Model.SearchCriteria.Value.EndDate.Value = _advancedSearchAjaxEndDate;
                    Model.SearchCriteria.Value.State.Value = _advancedSearchAjaxState;

                }

        /// <summary>
        /// This method is called when the command has been clicked so that the view
        /// service will be called
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ActivateEventSubscriptions(EventSubscriptionManagementBulkActionPerspectiveEnum? perspective, EventSubscriptionManagementBulkActionInitActionEnum? currentInitAction,string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {

                // Only the perspective is kept from the request; the grid selection string goes
                // straight to the selection processor instead of through a field.
                _currentPerspective = perspective;

            if (ModelStorageEnabled)
            {
                // The selected rows are parsed into the model before the action runs, so
                // ActivateEventSubscriptionsInternal works on the current grid selection; with
                // storage disabled the model's selection is left as it was.
                ProcessActivateEventSubscriptionsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                UpdateCurrentContextUrl();
            }

            ActionResult returnResult = new EmptyResult();
            // Same credit, hook and fallback pipeline as AdvancedSearchAjax, keyed on
            // ActivateEventSubscriptions.
            if (HasCreditsToPerformAction("EventSubscriptionManagementBulkAction.ActivateEventSubscriptions"))
            {
                if (ExecuteBeforeActionMetaAction("ActivateEventSubscriptions"))
                {
                    returnResult = ActivateEventSubscriptionsInternal();
                    ExecuteAfterActionMetaAction("ActivateEventSubscriptions");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EventSubscriptionManagementBulkAction.ActivateEventSubscriptions", "EventSubscriptionManagementBulkAction", "CommonBusiness");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ActivateEventSubscriptions");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        returnResult =  View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    returnResult = View(ViewName, Model);
                }
            }
            return returnResult;

        }

        /// <summary>
        /// Method to process the grid selection argument and assign its value to the model
        /// </summary>
        protected virtual void ProcessActivateEventSubscriptionsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // ParseGridSelection turns the grid's posted selection string into a list, and
            // SetValueFromSelectionList replaces the EventSubscriptionsSelected value with it; the
            // three selection processors share this body but are separate virtual methods so each
            // command can be overridden on its own.
            Model.EventSubscriptionsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }


        /// <summary>
        /// This method is called when the command has been clicked so that the view
        /// service will be called
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeactivateEventSubscriptions(EventSubscriptionManagementBulkActionPerspectiveEnum? perspective, EventSubscriptionManagementBulkActionInitActionEnum? currentInitAction,string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {

                _currentPerspective = perspective;

            if (ModelStorageEnabled)
            {
                // Deactivation follows the same sequence as activation: parse the selection into
                // the model, refresh the context URL, then run the pipeline.
                ProcessDeactivateEventSubscriptionsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                UpdateCurrentContextUrl();
            }

            ActionResult returnResult = new EmptyResult();
            // Credit key and hook names use DeactivateEventSubscriptions so this command is
            // charged and checked apart from the others.
            if (HasCreditsToPerformAction("EventSubscriptionManagementBulkAction.DeactivateEventSubscriptions"))
            {
                if (ExecuteBeforeActionMetaAction("DeactivateEventSubscriptions"))
                {
                    returnResult = DeactivateEventSubscriptionsInternal();
                    ExecuteAfterActionMetaAction("DeactivateEventSubscriptions");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EventSubscriptionManagementBulkAction.DeactivateEventSubscriptions", "EventSubscriptionManagementBulkAction", "CommonBusiness");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeactivateEventSubscriptions");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        returnResult =  View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    returnResult = View(ViewName, Model);
                }
            }
            return returnResult;

        }

        /// <summary>
        /// Method to process the grid selection argument and assign its value to the model
        /// </summary>
        protected virtual void ProcessDeactivateEventSubscriptionsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // Same parsing as for activation, filling the same EventSubscriptionsSelected
            // property.
            Model.EventSubscriptionsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }


        /// <summary>
        /// This method is called when the command has been clicked so that the view
        /// service will be called
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteEventSubscriptions(EventSubscriptionManagementBulkActionPerspectiveEnum? perspective, EventSubscriptionManagementBulkActionInitActionEnum? currentInitAction,string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {

                _currentPerspective = perspective;

            if (ModelStorageEnabled)
            {
                // Delete uses the same selection flow, so the rows to delete are exactly those
                // parsed from the posted grid selection.
                ProcessDeleteEventSubscriptionsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                UpdateCurrentContextUrl();
            }

            ActionResult returnResult = new EmptyResult();
            if (HasCreditsToPerformAction("EventSubscriptionManagementBulkAction.DeleteEventSubscriptions"))
            {
                if (ExecuteBeforeActionMetaAction("DeleteEventSubscriptions"))
                {
                    returnResult = DeleteEventSubscriptionsInternal();
                    ExecuteAfterActionMetaAction("DeleteEventSubscriptions");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EventSubscriptionManagementBulkAction.DeleteEventSubscriptions", "EventSubscriptionManagementBulkAction", "CommonBusiness");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteEventSubscriptions");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        returnResult =  View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    returnResult = View(ViewName, Model);
                }
            }
            return returnResult;

        }

        /// <summary>
        /// Method to process the grid selection argument and assign its value to the model
        /// </summary>
        protected virtual void ProcessDeleteEventSubscriptionsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // Identical to the other two selection processors; overriding it changes only how
            // Delete reads the selection.
            Model.EventSubscriptionsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }


        /// <summary>
        /// Method where the internal implementation of the Activate action should be performed
    /// after the service calls have been made.
        /// </summary>
        protected virtual ActionResult ActivateInternal()
        {


            // The model is initialised first; InitModel may start a redirect, which is checked
            // right after.
            InitModel();

            // When a redirect is already under way, nothing is rendered and an EmptyResult lets
            // the redirect stand.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // AvoidInitializingElements lets a caller that already set up the elements skip a
            // second initialisation.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
            }


            // The grid title is set up after elements are initialised.
            SetUpGridTitle();

            // The perspective is fixed just before rendering, so the view always shows the
            // Activate perspective whatever was bound from the request.
            Model.CurrentPerspective = EventSubscriptionManagementBulkActionPerspectiveEnum.Activate;
            return View(ViewName, Model);

        }

        /// <summary>
        /// Method where the internal implementation of the Deactivate action should be performed
    /// after the service calls have been made.
        /// </summary>
        protected virtual ActionResult DeactivateInternal()
        {


            // Same sequence as ActivateInternal, ending in the Deactivate perspective.
            InitModel();

            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!AvoidInitializingElements)
            {
                InitializeElements();
            }


            SetUpGridTitle();

            // Overrides any perspective bound from the request with Deactivate for this render.
            Model.CurrentPerspective = EventSubscriptionManagementBulkActionPerspectiveEnum.Deactivate;
            return View(ViewName, Model);

        }

        /// <summary>
        /// Method where the internal implementation of the Delete action should be performed
    /// after the service calls have been made.
        /// </summary>
        protected virtual ActionResult DeleteInternal()
        {


            // Same sequence again, ending in the Delete perspective.
            InitModel();

            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!AvoidInitializingElements)
            {
                InitializeElements();
            }


            SetUpGridTitle();

            // The view is rendered under the Delete perspective whatever was bound earlier.
            Model.CurrentPerspective = EventSubscriptionManagementBulkActionPerspectiveEnum.Delete;
            return View(ViewName, Model);

        }

        /// <summary>
        /// Method where the internal implementation of the QuickSearchAjax action should be performed
    /// after the service calls have been made.
        /// </summary>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {


                // A quick search hides the advanced parameters and always restarts paging at the
                // first page.
                Model.DisplayAdvancedParams.Value = false;
                Model.PageNumber.Value = 0;
                Model.StartIndex.Value = 1;
                // The end index is one page size from the configured DefaultGridPageSize; with a
                // setting of 20 the window is rows 1 to 20. int.Parse throws if the setting is
                // absent or not numeric.
                Model.EndIndex.Value = (int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]));

                // When the criteria fail validation, a warning built from the minimum-character
                // setting is shown and the method returns before any search is run or the grid is
                // touched.
                if (!ValidateSearchModel())
                {
                    AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                    return new EmptyResult();
                }

                // The search runs only after paging has been reset, so it uses the first-page
                // window set above.
                PerformSearch(false);

                InitializeFieldsPartial();
                // The grid is refreshed starting at page 0, matching the reset page number.
                RefreshMatchingResultsGrid(0);

                // The advanced-search title is blanked so only the quick-search title shows.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
                // The title is rebuilt from its current text plus the quoted search words and an
                // opening parenthesis; with title "Search" and words "pump" it becomes "Search
                // 'pump' (".
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + Model.SearchCriteria.Value.AllWords2Search.Value + "' (");

                // The search widget is updated before the fields are written, so the written
                // fields include its new state.
                UpdateSearchWidget();
                WriteFieldsPartial();

            // An EmptyResult is returned, so anything the client receives has to come from the
            // partial-writing calls above.
            return new EmptyResult();

        }

        /// <summary>
        /// Fallback instance method to perform AdvancedSearchAjax action when virtual methods are not implemented for the action AdvancedSearchAjax. This approach is suggested for use in the actions that will implement heritage.
        /// </summary>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {


                // Unlike the quick search, the advanced search keeps the advanced parameter panel
                // visible.
                Model.DisplayAdvancedParams.Value = true;
                Model.PageNumber.Value = 0;
                Model.StartIndex.Value = 1;
                // Same first-page window as the quick search, taken from DefaultGridPageSize.
                Model.EndIndex.Value = (int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]));

                // On failed validation the same minimum-character warning is used, and the method
                // returns before searching.
                if (!ValidateSearchModel())
                {
                    AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                    return new EmptyResult();
                }

                // The search runs with the criteria already copied into the model by the
                // bound-argument step, when storage is enabled.
                PerformSearch(false);

                InitializeFieldsPartial();
                RefreshMatchingResultsGrid(0);

                // Here the quick-search title is blanked instead, and the advanced title is left
                // untouched.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();

                UpdateSearchWidget();
                WriteFieldsPartial();

            // As with the quick search, the result is empty and the output comes from the partial
            // writes.
            return new EmptyResult();

        }

        #endregion
    }
}
