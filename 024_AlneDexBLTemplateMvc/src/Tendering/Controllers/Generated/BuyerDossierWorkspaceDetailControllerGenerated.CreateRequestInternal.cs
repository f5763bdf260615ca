/*
 * Serves the GET actions of the buyer dossier workspace detail screen and loads its model from the
 * tendering service. Nearly every public action runs the same gate. It checks credits, runs the
 * before meta action, calls a virtual Internal method and runs the after meta action. It then
 * charges credits if the action succeeded. When the credit or meta-action gate fails, a message is
 * added, and only non-Ajax requests get the view re-rendered. Ajax requests get an empty result
 * instead. CreateTask and CheckRequestCloningState first store their query arguments in fields,
 * and when model storage is on they run a bound-arguments hook and update the context URL.
 * CheckRequestCloningState skips the gate and renders an auto-refresh element directly to a
 * writer.
 */
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Users;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Composite;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tabs;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.BLTemplate.Mvc;
using AlneDex.Archive.Client;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Entities;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.CommonBusiness.Mvc.Managers;
using AlneDex.Mvc.Community.Models;
using AlneDex.DataSheetManager;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierWorkspaceDetailControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceDetailModel>
    {
        /// <summary>
        /// Default body shared by the Internal methods in this file: builds the screen elements,
        /// then the view actions, then renders ViewName with the current Model. Overrides can
        /// replace the whole step, but any override that still returns the view should keep both
        /// initializers.
        /// </summary>
        protected virtual ActionResult CreateRequestInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        #region COMPARATIVE ANALYSIS
        /// <summary>
        /// AcceptVerbs limits this action to GET requests, so other verbs are not routed to it.
        /// </summary>
        [BuyerDossierWorkspaceDetailCreateComparativeAnalysisAuthorizationAttribute]
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CreateComparativeAnalysis()
        {
			// EmptyResult is the value returned when a gate fails on an Ajax request, because
			// neither failure branch replaces it in that case.
			ActionResult result = new EmptyResult();
			// The credit check uses the bare key
			// "BuyerDossierWorkspaceDetail.CreateComparativeAnalysis", without the ScreenCode
			// prefix used when credits are charged below.
			if (HasCreditsToPerformAction("BuyerDossierWorkspaceDetail.CreateComparativeAnalysis"))
			{
				// A false result from the before meta action stops the Internal method from
				// running at all, and no credits are charged.
				if (ExecuteBeforeActionMetaAction("CreateComparativeAnalysis"))
				{
					result = CreateComparativeAnalysisInternal();
					// Runs after the Internal method has built its result but before MVC executes
					// that result. Changes it makes to Model therefore still reach the rendered
					// view.
					ExecuteAfterActionMetaAction("CreateComparativeAnalysis");

					// Credits are charged only when IsActionSuccesful reports success. The charge
					// key is prefixed with ScreenCode: for a ScreenCode of "S" the key is
					// "S.BuyerDossierWorkspaceDetail.CreateComparativeAnalysis".
					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkspaceDetail.CreateComparativeAnalysis", "BuyerDossierWorkspaceDetail", "BusinessLine");
				}
				else
				{
					// Records the failure as a message so the re-rendered page or the Ajax caller
					// can show it.
					AddExecuteBeforeActionFailedMessage("CreateComparativeAnalysis");

					// Only full-page requests get the view back. This branch calls
					// InitializeElements but not InitializeViewActions, so the page is redrawn
					// without rebuilding its actions.
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else//Cannot execute view
			{
				// Reached when credits are insufficient; the before and after meta actions are
				// skipped, and so is any charge.
				AddCreditsInsufficientMessage();

				// Same fallback as the meta-action failure: a view for non-Ajax requests,
				// otherwise the EmptyResult set at the start.
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}

			return result;
        }

        /// <summary>
        /// Virtual hook for the comparative analysis step; the default only re-renders the screen.
        /// </summary>
        protected virtual ActionResult CreateComparativeAnalysisInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        #endregion
        #region COMPARATIVE EVALUATION
        /// <summary>
        /// Same gate as CreateComparativeAnalysis, with "CreateComparativeEvaluation" as the
        /// meta-action name and in both credit keys.
        /// </summary>
        [BuyerDossierWorkspaceDetailCreateComparativeEvaluationAuthorizationAttribute]
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CreateComparativeEvaluation()
        {
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("BuyerDossierWorkspaceDetail.CreateComparativeEvaluation"))
			{
				if (ExecuteBeforeActionMetaAction("CreateComparativeEvaluation"))
				{
					// The result of the Internal step is kept even if the after meta action or the
					// success check fails afterwards.
					result = CreateComparativeEvaluationInternal();
					ExecuteAfterActionMetaAction("CreateComparativeEvaluation");

					// A failed action still returns its result but is not charged.
					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkspaceDetail.CreateComparativeEvaluation", "BuyerDossierWorkspaceDetail", "BusinessLine");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("CreateComparativeEvaluation");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else//Cannot execute view
			{
				// No meta action runs on this path.
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}

			return result;
        }

        /// <summary>
        /// Default evaluation step; it is identical to the other Internal defaults.
        /// </summary>
        protected virtual ActionResult CreateComparativeEvaluationInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        #endregion
        #region EXTERNAL PROPOSAL
        /// <summary>
        /// Same gate pattern, keyed on "CreateExternalProposal".
        /// </summary>
        [BuyerDossierWorkspaceDetailCreateExternalProposalAuthorizationAttribute]
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CreateExternalProposal()
        {
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("BuyerDossierWorkspaceDetail.CreateExternalProposal"))
			{
				if (ExecuteBeforeActionMetaAction("CreateExternalProposal"))
				{
					// Whatever the Internal override returns, whether a view, a redirect or
					// something else, passes through unchanged when the gates succeed.
					result = CreateExternalProposalInternal();
					ExecuteAfterActionMetaAction("CreateExternalProposal");

					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkspaceDetail.CreateExternalProposal", "BuyerDossierWorkspaceDetail", "BusinessLine");
				}
				else
				{
					// The meta-action name is passed so the message can name the blocked action.
					AddExecuteBeforeActionFailedMessage("CreateExternalProposal");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else//Cannot execute view
			{
				// Credit failure path; the credit keys are never prefixed on the check side.
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}

			return result;
        }

        /// <summary>
        /// Default external proposal step; overrides replace it.
        /// </summary>
        protected virtual ActionResult CreateExternalProposalInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        #endregion
        #region AWARD
        /// <summary>
        /// Same gate pattern, keyed on "CreateAward".
        /// </summary>
        [BuyerDossierWorkspaceDetailCreateAwardAuthorizationAttribute]
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CreateAward()
        {
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("BuyerDossierWorkspaceDetail.CreateAward"))
			{
				if (ExecuteBeforeActionMetaAction("CreateAward"))
				{
					// Runs only after both the credit and before-meta-action checks pass.
					result = CreateAwardInternal();
					ExecuteAfterActionMetaAction("CreateAward");

					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkspaceDetail.CreateAward", "BuyerDossierWorkspaceDetail", "BusinessLine");
				}
				else
				{
					// Failure message for the award action; Ajax callers receive an empty result.
					AddExecuteBeforeActionFailedMessage("CreateAward");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else//Cannot execute view
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}

			return result;
        }

        /// <summary>
        /// Default award step; overrides replace it.
        /// </summary>
        protected virtual ActionResult CreateAwardInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        #endregion
        #region CREATETASK
		/// <summary>
		/// Only AcceptVerbs is shown on this action, so no authorization attribute sits directly on
		/// it.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CreateTask(string dossierUniqueIdentifier, string dossierSide)
        {
			// Both arguments are stored in fields before any check. They are therefore set even
			// when the credit gate later fails, and the hook and the Internal step can read them.
			_createTaskDossierUniqueIdentifier = dossierUniqueIdentifier;
			_createTaskDossierSide = dossierSide;
			// With model storage on, the bound-arguments hook runs before the context URL is
			// updated. The stored URL is therefore refreshed after the hook has run.
			if (ModelStorageEnabled)
			{
				ProcessCreateTaskBoundArguments();
				this.UpdateCurrentContextUrl();
			}

			// Same EmptyResult default as the other actions, returned on failed gates for Ajax
			// requests.
			var result = new EmptyResult() as ActionResult;
			if (HasCreditsToPerformAction("BuyerDossierWorkspaceDetail.CreateTask"))
			{
				if (ExecuteBeforeActionMetaAction("CreateTask"))
				{
					// By this point the dossier identifier and side fields hold the values from
					// this request.
					result = CreateTaskInternal();
					ExecuteAfterActionMetaAction("CreateTask");

					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkspaceDetail.CreateTask", "BuyerDossierWorkspaceDetail", "BusinessLine");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("CreateTask");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else//Cannot execute view
			{
				// Credit failure for CreateTask; the stored argument fields stay set.
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}

			return result;
        }

        /// <summary>
        /// Default task step; it does not read the stored arguments itself.
        /// </summary>
        protected virtual ActionResult CreateTaskInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

		/// <summary>
		/// Empty by default; overrides can apply the stored CreateTask arguments to the model when
		/// model storage is enabled.
		/// </summary>
		protected virtual void ProcessCreateTaskBoundArguments()
		{
		}

        #endregion
        #region REDIRECT TO WORK AREA
        /// <summary>
        /// Same gate pattern, keyed on "RedirectToWorkArea", with no authorization attribute shown.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RedirectToWorkArea()
        {
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("BuyerDossierWorkspaceDetail.RedirectToWorkArea"))
			{
				if (ExecuteBeforeActionMetaAction("RedirectToWorkArea"))
				{
					// The default Internal returns the screen view, so any redirect result has to
					// come from an override.
					result = RedirectToWorkAreaInternal();
					ExecuteAfterActionMetaAction("RedirectToWorkArea");

					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkspaceDetail.RedirectToWorkArea", "BuyerDossierWorkspaceDetail", "BusinessLine");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("RedirectToWorkArea");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else//Cannot execute view
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}

			return result;
        }

        /// <summary>
        /// Default work-area step; it re-renders the screen.
        /// </summary>
        protected virtual ActionResult RedirectToWorkAreaInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        #endregion
        #region REDIRECT TO WORK AREA IN NEW WINDOW
        /// <summary>
        /// Same gate pattern, keyed on "RedirectToWorkAreaInNewWindow".
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RedirectToWorkAreaInNewWindow()
        {
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("BuyerDossierWorkspaceDetail.RedirectToWorkAreaInNewWindow"))
			{
				if (ExecuteBeforeActionMetaAction("RedirectToWorkAreaInNewWindow"))
				{
					result = RedirectToWorkAreaInNewWindowInternal();
					ExecuteAfterActionMetaAction("RedirectToWorkAreaInNewWindow");

					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkspaceDetail.RedirectToWorkAreaInNewWindow", "BuyerDossierWorkspaceDetail", "BusinessLine");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("RedirectToWorkAreaInNewWindow");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else//Cannot execute view
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}

		 return result;
        }

        /// <summary>
        /// Default step for the new-window variant; it is the same as the other defaults.
        /// </summary>
        protected virtual ActionResult RedirectToWorkAreaInNewWindowInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        #endregion
        #region REDIRECT TO PROCEDURE REQUEST
        /// <summary>
        /// Same gate pattern, keyed on "RedirectToProcedureRequest".
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RedirectToProcedureRequest()
        {
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("BuyerDossierWorkspaceDetail.RedirectToProcedureRequest"))
			{
				if (ExecuteBeforeActionMetaAction("RedirectToProcedureRequest"))
				{
					result = RedirectToProcedureRequestInternal();
					ExecuteAfterActionMetaAction("RedirectToProcedureRequest");

					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkspaceDetail.RedirectToProcedureRequest", "BuyerDossierWorkspaceDetail", "BusinessLine");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("RedirectToProcedureRequest");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else//Cannot execute view
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}

			return result;
        }

        /// <summary>
        /// Default procedure-request step; overrides supply the real behaviour.
        /// </summary>
        protected virtual ActionResult RedirectToProcedureRequestInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        #endregion
        #region REDIRECT TO PROCEDURE REQUEST IN NEW WINDOW
        /// <summary>
        /// Same gate pattern, keyed on "RedirectToProcedureRequestInNewWindow".
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RedirectToProcedureRequestInNewWindow()
        {
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("BuyerDossierWorkspaceDetail.RedirectToProcedureRequestInNewWindow"))
			{
				if (ExecuteBeforeActionMetaAction("RedirectToProcedureRequestInNewWindow"))
				{
					result = RedirectToProcedureRequestInNewWindowInternal();
					ExecuteAfterActionMetaAction("RedirectToProcedureRequestInNewWindow");

					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkspaceDetail.RedirectToProcedureRequestInNewWindow", "BuyerDossierWorkspaceDetail", "BusinessLine");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("RedirectToProcedureRequestInNewWindow");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else//Cannot execute view
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}

		 return result;
        }

        /// <summary>
        /// Default step for the procedure-request new-window variant.
        /// </summary>
        protected virtual ActionResult RedirectToProcedureRequestInNewWindowInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        #endregion
        #region CHECK REQUEST CLONING STATE
		/// <summary>
		/// Unlike the other actions, this one runs no credit check, no meta actions and no credit
		/// charge.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CheckRequestCloningState(string requestUniqueIdentifier, string requestPPI)
        {
			// The arguments are stored before the hook and the Internal step so both can read
			// them.
			_checkRequestCloningStateRequestUniqueIdentifier = requestUniqueIdentifier;
			_checkRequestCloningStateRequestPPI = requestPPI;
			if (ModelStorageEnabled)
			{
				ProcessCheckRequestCloningStateBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			// The auto-refresh element must be initialized before its flag is set and before it is
			// rendered below.
			InitializeRequestCloningAutoRefreshElement();
			// The flag is set before the Internal step runs, so an override sees the element in
			// auto-refresh mode.
			_arfRequestCloningAutoRefresh.OnAutoRefresh = true;
            // The default returns EmptyResult, so the response body comes only from the element
            // rendered below.
            var result = CheckRequestCloningStateInternal();
			// The writer is disposed by the using block right after rendering. This happens before
			// MVC executes the returned result.
			using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
			{
				_arfRequestCloningAutoRefresh.Render(writer);
			}
			return result;
        }

        /// <summary>
        /// Override this to return real content; with the default the rendered auto-refresh element
        /// is the only output.
        /// </summary>
        protected virtual ActionResult CheckRequestCloningStateInternal()
        {
            return new EmptyResult();
        }

		protected virtual void ProcessCheckRequestCloningStateBoundArguments()
		{
		}

        #endregion
		#region INIT
		/// <summary>
		/// When AvoidCallingInitTransaction is true, nothing runs: the model is neither filled from
		/// the service nor given a page name.
		/// </summary>
		protected override void InitModelInternal()
		{
			if (!AvoidCallingInitTransaction)
			{
				InitBuyerDossierWorkspaceDetailModelResponseMessage response = null;
				// The client is disposed when the block exits, so only the response is used
				// afterwards.
				using(var client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
				{
					var request = new InitBuyerDossierWorkspaceDetailModelRequestMessage(this.CurrentUserContext);
					// The request carries the current user context and is completed by
					// FillInitModelRequestMessage before the service call.
					FillInitModelRequestMessage(request);
					response = client.InitBuyerDossierWorkspaceDetailModel(request);
				}

				// If the service call throws, the exception leaves the method and FillModel and
				// the page name are never reached.
				FillModel(response);
				// The page name is looked up from the screen labels by ScreenCode and the
				// "BuyerDossierWorkspaceDetail" key, after FillModel has run.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "BuyerDossierWorkspaceDetail"));
			}
		}

		#endregion
    }
}
