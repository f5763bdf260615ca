#pragma warning disable
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    using System;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Model.Mgt;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.SOA;
    using Contracts = AlneDex.Services.Community.Contracts;
    using AlneDex.Mvc.Community.Tsaproxy.Models;

    /// <summary>
    /// Screen-specific base controller; custom behaviour belongs in the overridable Internal and
    /// Process methods of a derived class.
    /// </summary>
    public abstract partial class TSARuleEditControllerGenerated : CommunityControllerBase<TSARuleEditModel>
    {
        #region Fields
        #endregion // Fields
        #region Properties


        #endregion

        #region Actions
        /// <summary>
        /// The method is called when performing the <strong>LookupPPCatalog</strong>
        /// action on the <strong>TSARuleEdit</strong> screen.
        /// </summary>
        /// <param name="inputText">
        /// Data bound to the action through the <i>"InputText"</i> element or processed
        /// by the current action. 
        /// </param>
        /// <returns>
        /// An action result object that is mapped to the executed action.
        /// </returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult LookupPPCatalog(string inputText)
        {
            // Save the current action's important parameters to local controller properties,
            // that are accessible from overrideable methods and will be serialized. 
            _lookupPPCatalogInputText = inputText;

            // Process the parameters and assign them to the Model.
            if (ModelStorageEnabled)
            {
                // Set the data that is sent to the current action (from screen controls) to the Model. 
                ProcessLookupPPCatalogBoundArguments();
                // Runs only when model storage is enabled, after the bound arguments are applied,
                // so the stored context URL reflects the updated model.
                UpdateCurrentContextUrl();
            }
            // Declarations
            ActionResult actionResult = new EmptyResult();

            // if user has enough credits to perform the action
            if (HasCreditsToPerformAction("TSARuleEdit.LookupPPCatalog"))
            {
                // Lifecycle methods also can prevent user from execution (e.g. throw Exception
                // or return false)
                if (ExecuteBeforeActionMetaAction("LookupPPCatalog"))
                {
                    // Runs only after both the credit check and the before-action hook pass; the
                    // after-action hook and credit charge below depend on it having run first.
                    actionResult = LookupPPCatalogInternal();

                    // after action custom code is executed
                    ExecuteAfterActionMetaAction("LookupPPCatalog");

                    // successfull action execution; consuming credits
                    if (IsActionSuccesful())
                    {
                        // The credit key prefixes the screen code to
                        // "TSARuleEdit.LookupPPCatalog", so it reads
                        // "TSARuleEdit.TSARuleEdit.LookupPPCatalog" and differs from the key
                        // checked before the action.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TSARuleEdit.LookupPPCatalog", "TSARuleEdit", "Community");
                    }
                }
                // if the before action lifecycle check failed
                else
                {
                    // notifies that the action was not executed and the exact error message
                    AddExecuteBeforeActionFailedMessage("LookupPPCatalog");
                     // Ajax requests get the EmptyResult on a failed hook, leaving the message to
                     // be shown by the caller; only full page requests re-render the screen.
                     if (!Request.IsAjaxRequest())
                     {
                         // Elements are initialized before rendering so the view has its controls
                         // even though the action itself did not run.
                         InitializeElements();
                         actionResult = View(this.ViewName, this.Model);
                     }
                }
            }
            else // if user has not enough credits
            {
                //notifies that user has insufficient credits to perform the action
                AddCreditsInsufficientMessage();
                // As with a failed hook, an Ajax request with insufficient credits receives an
                // empty result rather than the full view.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(this.ViewName, this.Model);
                }
            }
            // Still an EmptyResult when an Ajax request is refused by the credit check or the
            // before-action hook.
            return actionResult;
        }

        /// <summary>
        /// The method is called when performing the <strong>LookupPPCatalog</strong>
        ///  action on the <strong>TSARuleEdit</strong> screen.
        /// </summary>
        /// <returns>
        /// An action result object that is mapped to the executed action.
        /// </returns>
        protected virtual ActionResult LookupPPCatalogInternal()
        {
            // Elements and view actions are set up before the view is returned, so an override
            // that skips them renders an incomplete screen.
            InitializeElements();
            InitializeViewActions();

            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// The method sets parameters that are sent to the current action (from the UI)
        /// to the corresponding properties of the Model.
        /// </summary>
        protected virtual void ProcessLookupPPCatalogBoundArguments()
        {
        }

        /// <summary>
        /// This action is called when clicking on datagrid's column with OrderedBy flag
        /// set to 1 on the
        /// <strong>TSARuleEdit</strong> screen.
        /// </summary>
        /// <param name="columnId">Identifier of the clicked column.</param>
        /// <param name="sort">The Sort flag.</param>
        /// <param name="grdRuleParametersSelection">Current selection in the related element.</param>
        /// <returns>The action result of the RuleParametersOrderByInternal method.</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RuleParametersOrderBy(string columnId, string sort, string grdRuleParametersSelection)
        {
            // Sorting carries no credit check or lifecycle hooks; everything is left to the
            // overridable internal method.
            return this.RuleParametersOrderByInternal(columnId, sort, grdRuleParametersSelection);
        }

        /// <summary>
        /// This action is called when performing action on the
        /// <strong>TSARuleEdit</strong> screen.
        /// </summary>
        /// <param name="columnId">Identifier of the clicked column.</param>
        /// <param name="sort">The Sort flag.</param>
        /// <param name="grdRuleParametersSelection">Current selection in the related element.</param>
        /// <returns>An empty action result.</returns>
        protected virtual ActionResult RuleParametersOrderByInternal(string columnId, string sort, string grdRuleParametersSelection)
        {
            // Does nothing by default, so sorting has no effect until a derived controller
            // overrides this.
            return new EmptyResult();
        }
        #endregion // Actions
        #region Model
        
        /// <summary>
        /// Initializes the properties of the <strong>TSARuleEdit</strong>
        /// model.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When set, no service call is made and the model keeps whatever state it already has,
            // including its page name.
            if (!AvoidCallingInitTransaction)
            {
                Contracts.Tsaproxy.InitTSARuleEditModelResponseMessage response = null;

                using (Contracts.Tsaproxy.TsaproxyServiceClient serviceProxy = new Contracts.Tsaproxy.TsaproxyServiceClient())
                {
                    // The request carries the current user context, so the service builds the
                    // model for that user.
                    Contracts.Tsaproxy.InitTSARuleEditModelRequestMessage request = new Contracts.Tsaproxy.InitTSARuleEditModelRequestMessage(CurrentUserContext);

                    // Derived controllers add request data here before the call is sent.
                    FillInitModelRequestMessage(request);

                    // The call completes inside the using block, so the client is disposed only
                    // after the response arrives.
                    response = serviceProxy.InitTSARuleEditModel(request);
                }
                // Filled after the client is disposed; the response is a plain message and needs
                // no open channel.
                FillModel(response);
                // The page name comes from the screen's label sentence keyed by screen code, so
                // renaming ScreenCode changes the lookup.
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "TSARuleEdit"));
            }
        }
        #endregion // Model
    }
}
