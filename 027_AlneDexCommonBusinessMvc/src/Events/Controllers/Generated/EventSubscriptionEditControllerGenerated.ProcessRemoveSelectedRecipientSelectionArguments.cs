/*
 * Continues a partial MVC controller for editing an event subscription, with actions for removing
 * selected recipients, markets and configurations, adding markets, and sorting grids. The POST
 * remove actions first copy the posted grid selection into the model when model storage is
 * enabled. Each non-sort action then passes the same gate: a credit check, a before meta action, a
 * virtual Internal method that builds the view, an after meta action, and crediting when the
 * action succeeded. A failed check adds a message and, for non-Ajax requests, redisplays the view.
 * The sort actions only delegate to virtual Internal methods that return an empty result by
 * default, and InitModelInternal fills the model from an events service call.
 */
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Log;

using AlneDex.CommonBusiness.Mvc.Events.Models;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.Navigation.Configuration;
using Fenlalio.CommonLibrary.Common.Config.Elements;

using Fenlalio.CommonLibrary.Common.Config.Elements.ContentHolderConfiguration;

using AlneDex.CommonBusiness.Services.Contracts.Events;

using Fenlalio.CommonLibrary.MvcBase.Helpers;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    public abstract partial class EventSubscriptionEditControllerGenerated : AlneDex.CommonBusiness.Mvc.CommonBusinessControllerBase<AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionEditModel>
    {
        #region ActionRemoveSelectedRecipient

        /// <summary>
        /// Parses the raw grid selection string with ParseGridSelection and hands the result to
        /// Model.SelectedRecipients; it is virtual so a subclass can change how the posted
        /// selection is applied to the model.
        /// </summary>
        protected virtual void ProcessRemoveSelectedRecipientSelectionArguments(string grdRecipientsListSelection)
        {
            Model.SelectedRecipients.SetValueFromSelectionList(ParseGridSelection(grdRecipientsListSelection));
        }
        #endregion

        #region ActionRemoveSelectedMarket
        /// <summary>
        /// The selection argument is stored before the credit and meta-action checks run, so the
        /// model keeps the new selection even when the action is then refused; when
        /// ModelStorageEnabled is false the argument is ignored entirely.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult RemoveSelectedMarket(string grdConditionsListSelection)
        {
            if (ModelStorageEnabled)
            {
                ProcessRemoveSelectedMarketSelectionArguments(grdConditionsListSelection);
                // Runs only in the storage-enabled branch, right after the selection has been
                // written into the model.
                UpdateCurrentContextUrl();
            }
            // Stays an EmptyResult when a check fails on an Ajax request, so the client gets an
            // empty response while the failure message is still added to the controller.
            ActionResult LocalViewResult = new EmptyResult();
            // The credit key checked here has no screen prefix, while the one credited later does:
            // with ScreenCode "X" the check uses "EventSubscriptionEdit.RemoveSelectedMarket" and
            // the credit uses "X.EventSubscriptionEdit.RemoveSelectedMarket".
            if (HasCreditsToPerformAction("EventSubscriptionEdit.RemoveSelectedMarket"))
            {
                // The action body runs only when the before meta action returns true; any other
                // result takes the failure branch.
                if (ExecuteBeforeActionMetaAction("RemoveSelectedMarket") == true)
                {
                    LocalViewResult = RemoveSelectedMarketInternal();
                    // The after meta action runs whatever the Internal method produced, and before
                    // success is tested, so it can still influence IsActionSuccesful.
                    ExecuteAfterActionMetaAction("RemoveSelectedMarket");
                    if (IsActionSuccesful())
                    {
                        // Credits are charged only after both the action and its after meta action
                        // completed successfully.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EventSubscriptionEdit.RemoveSelectedMarket", "EventSubscriptionEdit", "CommonBusiness");
                    }
                }
                else
                {
                    // On this path only InitializeElements is called, not InitializeViewActions,
                    // so the redisplayed view is prepared differently from the normal Internal
                    // path.
                    AddExecuteBeforeActionFailedMessage("RemoveSelectedMarket");
                    if (Request.IsAjaxRequest() == false)
                    {
                        InitializeElements();
                        LocalViewResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Reached when the credit check fails; neither meta action nor the Internal method
                // runs.
                AddCreditsInsufficientMessage();
                if (Request.IsAjaxRequest() == false)
                {
                    InitializeElements();
                    LocalViewResult = View(ViewName, Model);
                }
            }
            return LocalViewResult;
        }
        /// <summary>
        /// The default only prepares elements and view actions and re-renders the view with the
        /// current model; an override replaces this step while still running inside the credit and
        /// meta-action gate of RemoveSelectedMarket.
        /// </summary>
        protected virtual ActionResult RemoveSelectedMarketInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Although the action is about markets, the parsed grdConditionsListSelection is written
        /// into Model.SelectedConditions.
        /// </summary>
        protected virtual void ProcessRemoveSelectedMarketSelectionArguments(string grdConditionsListSelection)
        {
            Model.SelectedConditions.SetValueFromSelectionList(ParseGridSelection(grdConditionsListSelection));
        }
        #endregion

        #region ActionAddMarkets
        /// <summary>
        /// A GET action with no selection argument, so there is no model storage step before the
        /// credit and meta-action gate.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult AddMarkets()
        {
            ActionResult LocalViewResult = new EmptyResult();
            if (HasCreditsToPerformAction("EventSubscriptionEdit.AddMarkets"))
            {
                if (ExecuteBeforeActionMetaAction("AddMarkets") == true)
                {
                    // Only AddMarketsInternal produces the view here; the outer method adds no
                    // work beyond the checks and crediting.
                    LocalViewResult = AddMarketsInternal();
                    ExecuteAfterActionMetaAction("AddMarkets");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EventSubscriptionEdit.AddMarkets", "EventSubscriptionEdit", "CommonBusiness");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AddMarkets");
                    if (Request.IsAjaxRequest() == false)
                    {
                        InitializeElements();
                        LocalViewResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (Request.IsAjaxRequest() == false)
                {
                    InitializeElements();
                    LocalViewResult = View(ViewName, Model);
                }
            }
            return LocalViewResult;
        }
        protected virtual ActionResult AddMarketsInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        #endregion

        #region ActionOnDateEventConfigurationAdded
        /// <summary>
        /// Same gate as AddMarkets, with "OnDateEventConfigurationAdded" as the meta action name
        /// and in both credit keys.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnDateEventConfigurationAdded()
        {
            ActionResult LocalViewResult = new EmptyResult();
            if (HasCreditsToPerformAction("EventSubscriptionEdit.OnDateEventConfigurationAdded"))
            {
                if (ExecuteBeforeActionMetaAction("OnDateEventConfigurationAdded") == true)
                {
                    LocalViewResult = OnDateEventConfigurationAddedInternal();
                    ExecuteAfterActionMetaAction("OnDateEventConfigurationAdded");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EventSubscriptionEdit.OnDateEventConfigurationAdded", "EventSubscriptionEdit", "CommonBusiness");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnDateEventConfigurationAdded");
                    if (Request.IsAjaxRequest() == false)
                    {
                        InitializeElements();
                        LocalViewResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (Request.IsAjaxRequest() == false)
                {
                    InitializeElements();
                    LocalViewResult = View(ViewName, Model);
                }
            }
            return LocalViewResult;
        }
        /// <summary>
        /// Default behaviour only re-renders the current model; overriding it changes what happens
        /// once the checks pass.
        /// </summary>
        protected virtual ActionResult OnDateEventConfigurationAddedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        #endregion

        #region ActionRemoveSelectedConfigurations
        /// <summary>
        /// Like RemoveSelectedMarket, the posted grdEventConfigurationListSelection is stored only
        /// when model storage is enabled, and before the credit check.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult RemoveSelectedConfigurations(string grdEventConfigurationListSelection)
        {
            if (ModelStorageEnabled)
            {
                ProcessRemoveSelectedConfigurationsSelectionArguments(grdEventConfigurationListSelection);
                UpdateCurrentContextUrl();
            }
            ActionResult LocalViewResult = new EmptyResult();
            if (HasCreditsToPerformAction("EventSubscriptionEdit.RemoveSelectedConfigurations"))
            {
                if (ExecuteBeforeActionMetaAction("RemoveSelectedConfigurations") == true)
                {
                    LocalViewResult = RemoveSelectedConfigurationsInternal();
                    ExecuteAfterActionMetaAction("RemoveSelectedConfigurations");
                    if (IsActionSuccesful())
                    {
                        // The credit key combines ScreenCode with the action path, as in the other
                        // gated actions.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EventSubscriptionEdit.RemoveSelectedConfigurations", "EventSubscriptionEdit", "CommonBusiness");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RemoveSelectedConfigurations");
                    if (Request.IsAjaxRequest() == false)
                    {
                        InitializeElements();
                        LocalViewResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (Request.IsAjaxRequest() == false)
                {
                    InitializeElements();
                    LocalViewResult = View(ViewName, Model);
                }
            }
            return LocalViewResult;
        }
        /// <summary>
        /// Default implementation re-renders the view with the current model.
        /// </summary>
        protected virtual ActionResult RemoveSelectedConfigurationsInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        protected virtual void ProcessRemoveSelectedConfigurationsSelectionArguments(string grdEventConfigurationListSelection)
        {
            // Parses the posted grid selection and stores it in Model.SelectedConfigurations.
            Model.SelectedConfigurations.SetValueFromSelectionList(ParseGridSelection(grdEventConfigurationListSelection));
        }
        #endregion

        #region ActionRecipientsListOrderBy
        /// <summary>
        /// Sort actions bypass the credit check, the meta actions and the crediting, and simply
        /// forward their arguments to the virtual Internal method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RecipientsListOrderBy(string columnId, string sort, 
            string grdRecipientsListSelection)
        {
            return RecipientsListOrderByInternal(columnId, sort, grdRecipientsListSelection);
        }
        /// <summary>
        /// By default returns an EmptyResult and ignores columnId, sort and the selection string,
        /// so sorting has no effect unless a subclass overrides this.
        /// </summary>
        protected virtual ActionResult RecipientsListOrderByInternal(string columnId, string sort, 
            string grdRecipientsListSelection)
        {
            var LocalResult = new EmptyResult();
            return LocalResult;
        }
        #endregion
        
        #region ActionMarketsListOrderBy
        /// <summary>
        /// Forwards to MarketsListOrderByInternal without any checks.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult MarketsListOrderBy(string columnId, string sort, 
            string grdMarketsListSelection)
        {
            return MarketsListOrderByInternal(columnId, sort, grdMarketsListSelection);
        }
        /// <summary>
        /// The default ignores all arguments and returns an EmptyResult.
        /// </summary>
        protected virtual ActionResult MarketsListOrderByInternal(string columnId, string sort, 
            string grdMarketsListSelection)
        {
            var LocalResult = new EmptyResult();
            return LocalResult;
        }
        #endregion
        
        #region ActionConditionsListOrderBy
        /// <summary>
        /// Forwards to ConditionsListOrderByInternal without any checks.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ConditionsListOrderBy(string columnId, string sort, 
            string grdConditionsListSelection)
        {
            return ConditionsListOrderByInternal(columnId, sort, grdConditionsListSelection);
        }
        /// <summary>
        /// The default ignores all arguments and returns an EmptyResult.
        /// </summary>
        protected virtual ActionResult ConditionsListOrderByInternal(string columnId, string sort, 
            string grdConditionsListSelection)
        {
            var LocalResult = new EmptyResult();
            return LocalResult;
        }
        #endregion
        
        #region ActionEventConfigurationListOrderBy
        /// <summary>
        /// Forwards to EventConfigurationListOrderByInternal without any checks.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult EventConfigurationListOrderBy(string columnId, string sort, 
            string grdEventConfigurationListSelection)
        {
            return EventConfigurationListOrderByInternal(columnId, sort, grdEventConfigurationListSelection);
        }
        /// <summary>
        /// The default ignores all arguments and returns an EmptyResult.
        /// </summary>
        protected virtual ActionResult EventConfigurationListOrderByInternal(string columnId, string sort, 
            string grdEventConfigurationListSelection)
        {
            var LocalResult = new EmptyResult();
            return LocalResult;
        }
        #endregion
        
        #region ActionListFunctionsGridEmailOrderBy
        /// <summary>
        /// This grid sort takes no selection argument, only the column and direction.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ListFunctionsGridEmailOrderBy(string columnId, string sort)
        {
            return ListFunctionsGridEmailOrderByInternal(columnId, sort);
        }
        /// <summary>
        /// The default returns an EmptyResult, so the request has no effect unless overridden.
        /// </summary>
        protected virtual ActionResult ListFunctionsGridEmailOrderByInternal(string columnId, string sort)
        {
            var LocalResult = new EmptyResult();
            return LocalResult;
        }
        #endregion
        
        #region ActionListVarNamesGridOrderBy
        /// <summary>
        /// Forwards the column and direction to ListVarNamesGridOrderByInternal.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ListVarNamesGridOrderBy(string columnId, string sort)
        {
            return ListVarNamesGridOrderByInternal(columnId, sort);
        }
        /// <summary>
        /// The default returns an EmptyResult and ignores both arguments.
        /// </summary>
        protected virtual ActionResult ListVarNamesGridOrderByInternal(string columnId, string sort)
        {
            var LocalResult = new EmptyResult();
            return LocalResult;
        }
        #endregion
        
        #region ActionListFunctionsGridSMSOrderBy
        /// <summary>
        /// Forwards the column and direction to ListFunctionsGridSMSOrderByInternal.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ListFunctionsGridSMSOrderBy(string columnId, string sort)
        {
            return ListFunctionsGridSMSOrderByInternal(columnId, sort);
        }
        /// <summary>
        /// The default returns an EmptyResult and ignores both arguments.
        /// </summary>
        protected virtual ActionResult ListFunctionsGridSMSOrderByInternal(string columnId, string sort)
        {
            var LocalResult = new EmptyResult();
            return LocalResult;
        }
        #endregion
        
        #region ActionListFunctionsGridHomeAlertOrderBy
        /// <summary>
        /// Forwards the column and direction to ListFunctionsGridHomeAlertOrderByInternal.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ListFunctionsGridHomeAlertOrderBy(string columnId, string sort)
        {
            return ListFunctionsGridHomeAlertOrderByInternal(columnId, sort);
        }
        /// <summary>
        /// The default returns an EmptyResult and ignores both arguments.
        /// </summary>
        protected virtual ActionResult ListFunctionsGridHomeAlertOrderByInternal(string columnId, string sort)
        {
            var LocalResult = new EmptyResult();
            return LocalResult;
        }
        #endregion

        /// <summary>
        /// Does nothing when AvoidCallingInitTransaction is true, leaving the model untouched;
        /// otherwise it loads the initial data from the events service and then sets the page name.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (AvoidCallingInitTransaction == false)
            {
			    InitEventSubscriptionEditModelResponseMessage LocalModel = null;
                // The using block disposes the service client as soon as the call returns; only
                // the response message is kept for use afterwards.
                using(EventsServiceClient LocalService = new EventsServiceClient())
		        {
			        // The request is built from CurrentUserContext, so the service call is made on
			        // behalf of the current user.
			        InitEventSubscriptionEditModelRequestMessage LocalRequest = new InitEventSubscriptionEditModelRequestMessage(CurrentUserContext);
                    // Lets this or a derived controller add data to the request before it is sent.
                    FillInitModelRequestMessage(LocalRequest);
			        LocalModel = LocalService.InitEventSubscriptionEditModel(LocalRequest);
		        }

                // Runs after the client has been disposed, copying the response into the model.
                FillModel(LocalModel);
                // Set after FillModel, so the page name always comes from the screen label
                // sentence looked up for ScreenCode and "EventSubscriptionEdit".
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "EventSubscriptionEdit"));
			}
        }
    }
}
