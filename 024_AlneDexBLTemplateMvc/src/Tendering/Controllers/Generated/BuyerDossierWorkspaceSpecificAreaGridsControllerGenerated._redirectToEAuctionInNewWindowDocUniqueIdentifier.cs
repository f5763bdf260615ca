/*
 * Base MVC controller for one screen: a set of GET actions run the same pipeline, and one override
 * loads the screen's model from a service. Each redirect action saves its query arguments in
 * private fields. When model storage is on, it runs an argument hook and refreshes the context
 * URL. It then runs the Internal method only if the before-action meta action allows it, and runs
 * the after-action meta action only after that. The OrderBy actions skip that pipeline and hand
 * the column and sort straight to overridable methods. InitModelInternal fills the request, calls
 * the Tendering service, fills the model from the response and sets the page label.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using Fenlalio.CommonLibrary.SOA;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Defines the base controller for the BuyerDossierWorkspaceSpecificAreaGrids screen.
    /// </summary>
    public abstract partial class BuyerDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceSpecificAreaGridsModel>
    {

        /// <summary>
        /// These fields hold each action's raw query arguments for the current request, one group
        /// per action; being private, only members of this partial class can read them, not derived
        /// classes that override the hooks.
        /// </summary>
        private string _redirectToEAuctionInNewWindowDocUniqueIdentifier;
        private string _redirectToEAuctionIFrameMarket;
        private string _redirectToEAuctionIFrameExternalId;
        private string _redirectToAwardDocUniqueIdentifier;
        private string _redirectToAwardActionName;
        private string _redirectToAwardInNewWindowDocUniqueIdentifier;
        private string _redirectToContractDocUniqueIdentifier;
        private string _redirectToContractAwardUniqueIdentifier;
        private string _redirectToContractBuyerDossierUniqueIdentifier;
        /// <summary>
        /// Nullable, so it stays null when the request carries no id value rather than failing
        /// binding.
        /// </summary>
        private long? _redirectToContractId;
        private string _redirectToContractInNewWindowDocUniqueIdentifier;
        private string _redirectToContractInNewWindowAwardUniqueIdentifier;
        private string _redirectToContractInNewWindowBuyerDossierUniqueIdentifier;
        private long? _redirectToContractInNewWindowId;

        /// <summary>
        /// Gets the name of the screen view.
        /// </summary>
        public override string ViewName { get { return "BuyerDossierWorkspaceSpecificAreaGrids"; } }

        /// <summary>
        /// Gets the code of the screen.
        /// </summary>
        public override string ScreenCode { get { return "ibeta-3890";} }

		/// <summary>
		/// Restricted to GET. Like every redirect action here, it either returns the Internal
		/// result or, if the before-action check fails, a re-rendered view or an empty result.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RedirectToEAuctionInNewWindow(string docUniqueIdentifier)
        {
// Stored before the hook runs because the hook takes no parameters, so these fields are its only
// way to see the request argument.
_redirectToEAuctionInNewWindowDocUniqueIdentifier = docUniqueIdentifier;
            // With model storage off, neither the hook nor the context URL update runs, but the
            // meta-action pipeline below still does.
            if (ModelStorageEnabled)
{
ProcessRedirectToEAuctionInNewWindowBoundArguments();
// Runs after the hook, so any state the hook sets is in place when the current context URL is
// updated.
UpdateCurrentContextUrl();
            }
            // Stays the result only when the before-action check fails on an AJAX request; every
            // other path replaces it.
            ActionResult res = new EmptyResult();
            // A false return blocks the Internal method and the after-action meta action, and
            // sends control to the failure branch.
            if (ExecuteBeforeActionMetaAction("RedirectToEAuctionInNewWindow"))
            {
                res = RedirectToEAuctionInNewWindowInternal();
                // Runs only after the Internal method has returned its result, so it is skipped
                // when the before-action check fails.
                ExecuteAfterActionMetaAction("RedirectToEAuctionInNewWindow");
            }
            else
            {
                // Records the failure for the named action; the message is added whether or not
                // the request is AJAX.
                AddExecuteBeforeActionFailedMessage("RedirectToEAuctionInNewWindow");

                // Only full-page requests get the screen re-rendered; AJAX callers receive the
                // empty result and must rely on the recorded message.
                if(!Request.IsAjaxRequest()){
                // This failure path calls InitializeElements but not InitializeViewActions, unlike
                // the Internal method's default.
                InitializeElements();
                res = View(ViewName, Model);
                }
            }
            return res;
        }
        /// <summary>
        /// Default renders the screen's own view with the current model; an override replaces what
        /// the action returns on success.
        /// </summary>
        protected virtual ActionResult RedirectToEAuctionInNewWindowInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook run only when model storage is enabled, before the context URL update.
        /// </summary>
        protected virtual void ProcessRedirectToEAuctionInNewWindowBoundArguments()
        {
        }
		/// <summary>
		/// AcceptVerbsAttribute is the same attribute as AcceptVerbs; this action follows the
		/// redirect pattern with two arguments.
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult RedirectToEAuctionIFrame(string market, string externalId)
        {
// Both arguments are stored before the hook runs, so the hook sees the market and external id
// together.
_redirectToEAuctionIFrameMarket = market;
_redirectToEAuctionIFrameExternalId = externalId;
            if (ModelStorageEnabled)
{
ProcessRedirectToEAuctionIFrameBoundArguments();
UpdateCurrentContextUrl();
            }
            ActionResult res = new EmptyResult();
            if (ExecuteBeforeActionMetaAction("RedirectToEAuctionIFrame"))
            {
                // On success, the result of this call is what the browser receives.
                res = RedirectToEAuctionIFrameInternal();
                ExecuteAfterActionMetaAction("RedirectToEAuctionIFrame");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("RedirectToEAuctionIFrame");

                if(!Request.IsAjaxRequest()){
                InitializeElements();
                res = View(ViewName, Model);
                }
            }
            return res;
        }
        /// <summary>
        /// Default renders the screen view; nothing here reads the stored market or external id.
        /// </summary>
        protected virtual ActionResult RedirectToEAuctionIFrameInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty until overridden; it runs before UpdateCurrentContextUrl when model storage is on.
        /// </summary>
        protected virtual void ProcessRedirectToEAuctionIFrameBoundArguments()
        {
        }
		/// <summary>
		/// GET action taking a document identifier and an action name, stored as a pair.
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult RedirectToAward(string docUniqueIdentifier, string actionName)
        {
_redirectToAwardDocUniqueIdentifier = docUniqueIdentifier;
_redirectToAwardActionName = actionName;
            if (ModelStorageEnabled)
{
// Runs between argument storage and the context URL update, as in the other redirect actions.
ProcessRedirectToAwardBoundArguments();
UpdateCurrentContextUrl();
            }
            ActionResult res = new EmptyResult();
            if (ExecuteBeforeActionMetaAction("RedirectToAward"))
            {
                res = RedirectToAwardInternal();
                ExecuteAfterActionMetaAction("RedirectToAward");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("RedirectToAward");

                // Same non-AJAX re-render as the other failure branches, so a refused full-page
                // request still shows the screen.
                if(!Request.IsAjaxRequest()){
                InitializeElements();
                res = View(ViewName, Model);
                }
            }
            return res;
        }
        /// <summary>
        /// Default shows the screen view with the current model instead of navigating anywhere.
        /// </summary>
        protected virtual ActionResult RedirectToAwardInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        protected virtual void ProcessRedirectToAwardBoundArguments()
        {
        }
		/// <summary>
		/// Single-argument GET action following the shared redirect pipeline.
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult RedirectToAwardInNewWindow(string docUniqueIdentifier)
        {
_redirectToAwardInNewWindowDocUniqueIdentifier = docUniqueIdentifier;
            if (ModelStorageEnabled)
{
// Runs only when model storage is enabled; the stored identifier is set either way.
ProcessRedirectToAwardInNewWindowBoundArguments();
UpdateCurrentContextUrl();
            }
            ActionResult res = new EmptyResult();
            if (ExecuteBeforeActionMetaAction("RedirectToAwardInNewWindow"))
            {
                res = RedirectToAwardInNewWindowInternal();
                ExecuteAfterActionMetaAction("RedirectToAwardInNewWindow");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("RedirectToAwardInNewWindow");

                if(!Request.IsAjaxRequest()){
                InitializeElements();
                res = View(ViewName, Model);
                }
            }
            return res;
        }
        /// <summary>
        /// Overriding this changes only the success path; the failure path still renders the view
        /// directly.
        /// </summary>
        protected virtual ActionResult RedirectToAwardInNewWindowInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        protected virtual void ProcessRedirectToAwardInNewWindowBoundArguments()
        {
        }
		/// <summary>
		/// Four-argument GET action; all four values are stored before any hook or meta action
		/// runs.
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult RedirectToContract(string docUniqueIdentifier, string awardUniqueIdentifier, string buyerDossierUniqueIdentifier, long? id)
        {
_redirectToContractDocUniqueIdentifier = docUniqueIdentifier;
_redirectToContractAwardUniqueIdentifier = awardUniqueIdentifier;
_redirectToContractBuyerDossierUniqueIdentifier = buyerDossierUniqueIdentifier;
// A null id is stored as is; nothing here checks or defaults it.
_redirectToContractId = id;
            if (ModelStorageEnabled)
{
ProcessRedirectToContractBoundArguments();
UpdateCurrentContextUrl();
            }
            ActionResult res = new EmptyResult();
            // Action names passed to the meta-action calls must match this method's name string
            // exactly for the checks to apply.
            if (ExecuteBeforeActionMetaAction("RedirectToContract"))
            {
                res = RedirectToContractInternal();
                ExecuteAfterActionMetaAction("RedirectToContract");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("RedirectToContract");

                if(!Request.IsAjaxRequest()){
                InitializeElements();
                res = View(ViewName, Model);
                }
            }
            return res;
        }
        /// <summary>
        /// Default renders the screen view and does not read the four stored values.
        /// </summary>
        protected virtual ActionResult RedirectToContractInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        protected virtual void ProcessRedirectToContractBoundArguments()
        {
        }
		/// <summary>
		/// Takes the same four arguments as RedirectToContract but keeps them in its own fields, so
		/// the two actions never overwrite each other's values.
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult RedirectToContractInNewWindow(string docUniqueIdentifier, string awardUniqueIdentifier, string buyerDossierUniqueIdentifier, long? id)
        {
_redirectToContractInNewWindowDocUniqueIdentifier = docUniqueIdentifier;
_redirectToContractInNewWindowAwardUniqueIdentifier = awardUniqueIdentifier;
_redirectToContractInNewWindowBuyerDossierUniqueIdentifier = buyerDossierUniqueIdentifier;
_redirectToContractInNewWindowId = id;
            if (ModelStorageEnabled)
{
// Hook runs after all four fields are set.
ProcessRedirectToContractInNewWindowBoundArguments();
UpdateCurrentContextUrl();
            }
            ActionResult res = new EmptyResult();
            if (ExecuteBeforeActionMetaAction("RedirectToContractInNewWindow"))
            {
                res = RedirectToContractInNewWindowInternal();
                ExecuteAfterActionMetaAction("RedirectToContractInNewWindow");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("RedirectToContractInNewWindow");

                if(!Request.IsAjaxRequest()){
                InitializeElements();
                res = View(ViewName, Model);
                }
            }
            return res;
        }
        /// <summary>
        /// Default renders the screen view; overrides decide what the success path returns.
        /// </summary>
        protected virtual ActionResult RedirectToContractInNewWindowInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        protected virtual void ProcessRedirectToContractInNewWindowBoundArguments()
        {
        }
		/// <summary>
		/// Grid sort actions bypass model storage, the context URL update and both meta-action
		/// checks.
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult OpeningPhasesOrderBy(string columnId, string sort)
        {
            // Column id and sort value are passed through unchecked; any null or unknown value
            // goes straight to the Internal method.
            return OpeningPhasesOrderByInternal(columnId, sort);
        }
        protected virtual ActionResult OpeningPhasesOrderByInternal(string columnId, string sort)
        {
            // Until overridden, sorting returns an empty response and changes nothing.
            return new EmptyResult();
        }
		[AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult RepliesOrderBy(string columnId, string sort)
        {
            return RepliesOrderByInternal(columnId, sort);
        }
        /// <summary>
        /// Default returns an empty result; an override must do the actual ordering.
        /// </summary>
        protected virtual ActionResult RepliesOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }
		[AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult EnvelopesOrderBy(string columnId, string sort)
        {
            return EnvelopesOrderByInternal(columnId, sort);
        }
        /// <summary>
        /// Empty result by default, like the other OrderBy defaults.
        /// </summary>
        protected virtual ActionResult EnvelopesOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }
		[AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult ComparativeAnalysisOrderBy(string columnId, string sort)
        {
            return ComparativeAnalysisOrderByInternal(columnId, sort);
        }
        /// <summary>
        /// Does nothing until overridden.
        /// </summary>
        protected virtual ActionResult ComparativeAnalysisOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }
		[AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult EvaluationsOrderBy(string columnId, string sort)
        {
            return EvaluationsOrderByInternal(columnId, sort);
        }
        /// <summary>
        /// Default produces no content.
        /// </summary>
        protected virtual ActionResult EvaluationsOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }
		[AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult EAuctionsOrderBy(string columnId, string sort)
        {
            return EAuctionsOrderByInternal(columnId, sort);
        }
        /// <summary>
        /// Empty result until a derived class supplies the ordering.
        /// </summary>
        protected virtual ActionResult EAuctionsOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }
		[AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult AwardsOrderBy(string columnId, string sort)
        {
            return AwardsOrderByInternal(columnId, sort);
        }
        /// <summary>
        /// Default does no sorting.
        /// </summary>
        protected virtual ActionResult AwardsOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }
		[AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult ProcurementContractsOrderBy(string columnId, string sort)
        {
            return ProcurementContractsOrderByInternal(columnId, sort);
        }
        /// <summary>
        /// Like the other seven, it returns an empty result by default.
        /// </summary>
        protected virtual ActionResult ProcurementContractsOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }

        /// <summary>
        /// Builds the model from the service. When the guard flag is set, this method leaves the
        /// model as it is and does not set the page name either.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                InitBuyerDossierWorkspaceSpecificAreaGridsModelResponseMessage initBuyerDossierWorkspaceSpecificAreaGridsModelResponseMessage = null;
                // The using block disposes the client right after the call; only the response
                // object is used outside it.
                using (TenderingServiceClient svcTenderingServiceClient = new TenderingServiceClient())
                {
                    // The request carries the current user context from construction.
                    InitBuyerDossierWorkspaceSpecificAreaGridsModelRequestMessage initBuyerDossierWorkspaceSpecificAreaGridsModelRequestMessage = new InitBuyerDossierWorkspaceSpecificAreaGridsModelRequestMessage(CurrentUserContext);
                    // Filled before the service call, so any extra request values must be added in
                    // this step.
                    FillInitModelRequestMessage(initBuyerDossierWorkspaceSpecificAreaGridsModelRequestMessage);
                    initBuyerDossierWorkspaceSpecificAreaGridsModelResponseMessage = svcTenderingServiceClient.InitBuyerDossierWorkspaceSpecificAreaGridsModel(initBuyerDossierWorkspaceSpecificAreaGridsModelRequestMessage);
                }
 // Runs after the client is disposed; it receives whatever response the service returned,
 // including null, with no check here.
 FillModel(initBuyerDossierWorkspaceSpecificAreaGridsModelResponseMessage);

                // Set after FillModel so the page label is not overwritten by the model fill; the
                // label is looked up by this screen's code and view name.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "BuyerDossierWorkspaceSpecificAreaGrids"));
            }
        }
    }
}
