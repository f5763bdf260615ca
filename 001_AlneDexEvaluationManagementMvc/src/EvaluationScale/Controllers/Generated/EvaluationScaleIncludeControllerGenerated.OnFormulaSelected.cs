/*
 * Handles a GET request for the formula-selected action on the evaluation scale include screen. It
 * checks credits and a before-action hook, then runs an overridable internal step that rebuilds
 * the view. If either check fails, a message is added; non-AJAX requests get the current view
 * re-rendered, while AJAX requests get an empty result. Credits are charged only after the
 * internal step and the after-action hook have run and the action reports success. Model
 * initialization calls the evaluation scale service unless suppressed, then fills the model and
 * the page title.
 */
using System.Web.Mvc;
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
using AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{

	/// <summary>
	/// Generated MVC controller that implements default logic related with the visualization and edition of a NWEvaluation Scale Include on a modal window 
	/// </summary>
	public abstract partial class EvaluationScaleIncludeControllerGenerated : EvaluationManagementControllerBase<EvaluationScaleIncludeModel>
	{
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult OnFormulaSelected()
		{
			// Stays empty when an AJAX request is rejected, so the client receives no content
			// instead of a view.
			ActionResult resultRedirect = new EmptyResult();
			if (HasCreditsToPerformAction("EvaluationScaleInclude.OnFormulaSelected"))
			{
				if (!ExecuteBeforeActionMetaAction("OnFormulaSelected"))
				{
					AddExecuteBeforeActionFailedMessage("OnFormulaSelected");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						return View(ViewName, Model);
					}
				}
				else
				{
					resultRedirect = OnFormulaSelectedInternal();
					// Runs whatever the internal step returned, and the success check follows, so
					// credits are charged only for successful actions.
					this.ExecuteAfterActionMetaAction("OnFormulaSelected");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.EvaluationScaleInclude.OnFormulaSelected", "EvaluationScaleInclude", "EvaluationManagement");
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					return View(ViewName, Model);
				}
			}
			return resultRedirect;
		}

		protected virtual ActionResult OnFormulaSelectedInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		
		protected override void InitModelInternal()
		{
			// When AvoidCallingInitTransaction is set, the service call is skipped and the model
			// is left as it is.
			if (!AvoidCallingInitTransaction)
			{
				InitEvaluationScaleIncludeModelResponseMessage responseMessage;
				using (EvaluationScaleServiceClient serviceClient = new EvaluationScaleServiceClient())
				{
					InitEvaluationScaleIncludeModelRequestMessage requestMessage = new InitEvaluationScaleIncludeModelRequestMessage(CurrentUserContext);
					FillInitModelRequestMessage(requestMessage);
					responseMessage = serviceClient.InitEvaluationScaleIncludeModel(requestMessage);
				}
				// The service client is already disposed here, so only the received response is
				// used to fill the model.
				FillModel(responseMessage);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Evaluation Scale Edition"));
			}
		}
	}
}
