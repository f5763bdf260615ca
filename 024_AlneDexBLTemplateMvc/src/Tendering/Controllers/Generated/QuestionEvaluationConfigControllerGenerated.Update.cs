/*
 * Handles the GET actions of the question evaluation configuration screen and loads its model data
 * from the tendering service. Every public action follows the same path: it stores its bound
 * arguments in controller fields, runs its credit check and its before-action meta action, and
 * then delegates to an overridable Internal method. The after-action meta action then runs, and
 * credits are recorded only when the action succeeded. Update and View also build a fresh model
 * first, but only when model storage is enabled. The model's InitAction and CurrentPerspective
 * then decide the hyperlink, page id and package id.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.ServiceModel;
using Fenlalio.CommonLibrary.MvcBase.Storage;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.BLTemplate.Common.Metamodel.Tendering;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

using NCX = AlneDex.BLTemplate.Mvc.Tendering.Resources;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Web.SessionState;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary> Base class for QuestionEvaluationConfigModel controllers. </summary>
	public abstract partial class QuestionEvaluationConfigControllerGenerated : BusinessLineControllerBase<QuestionEvaluationConfigModel>
	{
		/// <summary>
		/// Represents the Update action of the QuestionEvaluationConfig model.
		/// </summary>
		/// <param name="associatedQuestionId">This parameter is of type <see cref="System.Int64?"/>.</param>
		/// <param name="questionId">This parameter is of type <see cref="System.Int64?"/>.</param>
		/// <param name="criteriaId">This parameter is of type <see cref="System.Int64?"/>.</param>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Update(Nullable<Int64> associatedQuestionId, Nullable<Int64> questionId, Nullable<Int64> criteriaId)
		{
			// The ids are stored before the storage check, so they are set even when no model is
			// built; the hooks run later in this request can read them from these fields.
			_updateAssociatedQuestionId = associatedQuestionId;

			_updateQuestionId = questionId;

			_updateCriteriaId = criteriaId;
			// When storage is disabled, no model is built here, and the steps below work on
			// whatever Model already holds.
			if (ModelStorageEnabled)
			{
BeforeModelInstanciation();
				// The Update init action set here is what later makes GetHyperLink return the
				// Update link; a missing perspective falls back to the default perspective.
				Model = new QuestionEvaluationConfigModel(QuestionEvaluationConfigInitActionEnum.Update, _currentPerspective.HasValue ? _currentPerspective.Value : QuestionEvaluationConfigPerspectiveEnum.QuestionEvaluationConfigPerspective);
				AfterModelInstanciation();
				InitializeModelAttributes();
				
				// Bound arguments are processed after the attributes are initialized and before
				// the default values are set.
				ProcessUpdateBoundArguments();	
				SetModelDefaultValues(); 
				UpdateCurrentContextUrl();
			}
			
			// The result starts empty, so an AJAX request that fails either check gets an
			// EmptyResult with only the added message.
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("QuestionEvaluationConfig.Update") == true)
			{
				if (ExecuteBeforeActionMetaAction("Update") == true)
				{
					// The after-action meta action runs only when the before-action meta action
					// passed.
					result = UpdateInternal();
					ExecuteAfterActionMetaAction("Update");
					// Credit is recorded only on success, under a key prefixed with ScreenCode;
					// for example, a ScreenCode of "S1" gives
					// "S1.QuestionEvaluationConfig.Update".
					if (IsActionSuccesful() == true)
						CreditManagementHelper.CreditViewAction(this, String.Format("{0}.QuestionEvaluationConfig.Update", ScreenCode), "QuestionEvaluationConfig", "BusinessLine");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Update");
					if (!Request.IsAjaxRequest())
					{
						// A non-AJAX failure re-renders the view so the message shows; only the
						// elements are initialized here, not the view actions.
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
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
		
		protected virtual ActionResult UpdateInternal()
		{
			// If loading the model triggers a redirect, an EmptyResult is returned so that no view
			// is rendered over the redirect.
			InitModel();
			if (IsRequestBeingRedirected == true)
				return new EmptyResult();
		
			// AvoidInitializingElements lets a derived controller skip element and view-action
			// setup while still rendering the view.
			if (AvoidInitializingElements == false)
			{
				InitializeElements();
				InitializeViewActions();
			}
		
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Empty hook; override it to apply the stored Update arguments to the new model.
		/// </summary>
		protected virtual void ProcessUpdateBoundArguments()
		{
		}
		
		
		
		/// <summary>
		/// Returns the link to the Update action of the model.
		/// </summary>
		protected virtual String GetUpdateHyperLink()
		{			
			StringBuilder sb = new StringBuilder();
			
			sb.Append("Tendering/QuestionEvaluationConfig/Update");
			// Only the perspective goes into the query, not the ids; with the default perspective
			// the link reads
			// "Tendering/QuestionEvaluationConfig/Update?Perspective=QuestionEvaluationConfigPerspective".
			sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
									
			return sb.ToString();
		}
		
		/// <summary>
		/// Represents the View action of the QuestionEvaluationConfig model.
		/// </summary>
		/// <param name="associatedQuestionId">This parameter is of type <see cref="System.Int64?"/>.</param>
		/// <param name="questionId">This parameter is of type <see cref="System.Int64?"/>.</param>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult View(Nullable<Int64> associatedQuestionId, Nullable<Int64> questionId)
		{
			// This mirrors Update, but it takes no criteria id and builds the model with the View
			// init action.
			_viewAssociatedQuestionId = associatedQuestionId;

			_viewQuestionId = questionId;
			if (ModelStorageEnabled)
			{
BeforeModelInstanciation();
				Model = new QuestionEvaluationConfigModel(QuestionEvaluationConfigInitActionEnum.View, _currentPerspective.HasValue ? _currentPerspective.Value : QuestionEvaluationConfigPerspectiveEnum.QuestionEvaluationConfigPerspective);
				AfterModelInstanciation();
				InitializeModelAttributes();
				
				ProcessViewBoundArguments();	
				SetModelDefaultValues(); 
				UpdateCurrentContextUrl();
			}
			
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("QuestionEvaluationConfig.View") == true)
			{
				if (ExecuteBeforeActionMetaAction("View") == true)
				{
					result = ViewInternal();
					ExecuteAfterActionMetaAction("View");
					if (IsActionSuccesful() == true)
						CreditManagementHelper.CreditViewAction(this, String.Format("{0}.QuestionEvaluationConfig.View", ScreenCode), "QuestionEvaluationConfig", "BusinessLine");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("View");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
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
		
		protected virtual ActionResult ViewInternal()
		{
			InitModel();
			if (IsRequestBeingRedirected == true)
				return new EmptyResult();
		
			if (AvoidInitializingElements == false)
			{
				InitializeElements();
				InitializeViewActions();
			}
		
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Empty hook; override it to apply the stored View arguments to the new model.
		/// </summary>
		protected virtual void ProcessViewBoundArguments()
		{
		}
		
		
		
		/// <summary>
		/// Returns the link to the View action of the model.
		/// </summary>
		protected virtual String GetViewHyperLink()
		{			
			StringBuilder sb = new StringBuilder();
			
			sb.Append("Tendering/QuestionEvaluationConfig/View");
			sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
									
			return sb.ToString();
		}
		
		/// <summary>
		/// The result is null when there is no model or when the init action is neither Update nor
		/// View.
		/// </summary>
		protected override String GetHyperLink()
		{
			String result = null;
			
			if (Model != null)
			{
				if (Model.InitAction == QuestionEvaluationConfigInitActionEnum.Update) 
					result = GetUpdateHyperLink();
				else if (Model.InitAction == QuestionEvaluationConfigInitActionEnum.View) 
					result = GetViewHyperLink();
			}
			return result;
		}
		
		/// <summary>
		/// With a model, only the default perspective yields a page id and any other perspective
		/// yields null; without a model, the same id is returned.
		/// </summary>
		protected override String GetPageId()
		{
			String result = null;
			
			if (Model != null)
			{		
				if (Model.CurrentPerspective == QuestionEvaluationConfigPerspectiveEnum.QuestionEvaluationConfigPerspective)
					result = "10005475";
			}
			else
			{
				result = "10005475";
			}
			
			return result;
		}
		
		/// <summary>
		/// Unlike GetPageId, this returns null when there is no model.
		/// </summary>
		protected override String GetPackageId()
		{
			String result = null;
			
			if (Model != null)
			{		
				if (Model.CurrentPerspective == QuestionEvaluationConfigPerspectiveEnum.QuestionEvaluationConfigPerspective)
					result = "tendering.10005475";
			}
			
			return result;
		}
		
		/// <summary>
		/// Represents the Cancel action of the QuestionEvaluationConfig model.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Cancel()
		{
			// Cancel builds no model and stores no arguments; it only runs the shared credit and
			// meta-action checks.
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("QuestionEvaluationConfig.Cancel") == true)
			{
				if (ExecuteBeforeActionMetaAction("Cancel") == true)
				{
					result = CancelInternal();
					ExecuteAfterActionMetaAction("Cancel");
					if (IsActionSuccesful() == true)
						CreditManagementHelper.CreditViewAction(this, String.Format("{0}.QuestionEvaluationConfig.Cancel", ScreenCode), "QuestionEvaluationConfig", "BusinessLine");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Cancel");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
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
		
		protected virtual ActionResult CancelInternal()
		{
			// The modal is closed instead of rendering the screen view.
			return CloseModal();
		}
		
		/// <summary>
		/// Represents the ConsiderQuestionTotalValueOnlyChanged action of the QuestionEvaluationConfig model.
		/// </summary>
		/// <param name="considerQuestionTotalValueOnly">This parameter is of type <see cref="System.Boolean?"/>.</param>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ConsiderQuestionTotalValueOnlyChanged(Nullable<Boolean> considerQuestionTotalValueOnly)
		{
			// No new model is built here, so the action works on the existing model; only the
			// bound-argument hook and the context URL are refreshed.
			_considerQuestionTotalValueOnlyChangedConsiderQuestionTotalValueOnly = considerQuestionTotalValueOnly;
			if (ModelStorageEnabled)
			{
				
				ProcessConsiderQuestionTotalValueOnlyChangedBoundArguments();	
				UpdateCurrentContextUrl();
			}
			
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("QuestionEvaluationConfig.ConsiderQuestionTotalValueOnlyChanged") == true)
			{
				if (ExecuteBeforeActionMetaAction("ConsiderQuestionTotalValueOnlyChanged") == true)
				{
					result = ConsiderQuestionTotalValueOnlyChangedInternal();
					ExecuteAfterActionMetaAction("ConsiderQuestionTotalValueOnlyChanged");
					if (IsActionSuccesful() == true)
						CreditManagementHelper.CreditViewAction(this, String.Format("{0}.QuestionEvaluationConfig.ConsiderQuestionTotalValueOnlyChanged", ScreenCode), "QuestionEvaluationConfig", "BusinessLine");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ConsiderQuestionTotalValueOnlyChanged");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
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
		
		protected virtual ActionResult ConsiderQuestionTotalValueOnlyChangedInternal()
		{
			// Unlike UpdateInternal, InitModel is not called and AvoidInitializingElements is
			// ignored, so the elements are always rebuilt from the current model.
			InitializeElements();
			InitializeViewActions();
		
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Empty hook; override it to apply the new flag value stored above to the model.
		/// </summary>
		protected virtual void ProcessConsiderQuestionTotalValueOnlyChangedBoundArguments()
		{
		}
		
		/// <summary>
		/// Represents the OnScaleEditionCLosed action of the QuestionEvaluationConfig model.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult OnScaleEditionCLosed()
		{
			// This action takes no arguments and does no model handling before the shared checks.
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("QuestionEvaluationConfig.OnScaleEditionCLosed") == true)
			{
				if (ExecuteBeforeActionMetaAction("OnScaleEditionCLosed") == true)
				{
					result = OnScaleEditionCLosedInternal();
					ExecuteAfterActionMetaAction("OnScaleEditionCLosed");
					if (IsActionSuccesful() == true)
						CreditManagementHelper.CreditViewAction(this, String.Format("{0}.QuestionEvaluationConfig.OnScaleEditionCLosed", ScreenCode), "QuestionEvaluationConfig", "BusinessLine");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("OnScaleEditionCLosed");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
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
		/// The screen is re-rendered from the current model without reloading data.
		/// </summary>
		protected virtual ActionResult OnScaleEditionCLosedInternal()
		{
			InitializeElements();
			InitializeViewActions();
		
			return View(ViewName, Model);
		}
		
	

		/// <summary>Loads the data for the model.</summary>
		protected override void InitModelInternal()
		{
			// When AvoidCallingInitTransaction is set, neither the service call nor FillModel
			// runs, and the page name label is not set.
			if (AvoidCallingInitTransaction == false)
			{
				InitQuestionEvaluationConfigModelResponseMessage __result = null;
				// The proxy is disposed at the end of the using block, before the response is
				// applied to the model.
				using (TenderingServiceClient proxy = new TenderingServiceClient())
				{	
					InitQuestionEvaluationConfigModelRequestMessage __request = new InitQuestionEvaluationConfigModelRequestMessage(CurrentUserContext);
					// This hook lets a derived controller add request fields before the service
					// call.
					FillInitModelRequestMessage(__request);
	
					__result = proxy.InitQuestionEvaluationConfigModel(__request);				
				}
				// The response is copied into Model first; the page name is then set from the
				// screen label for ScreenCode, with "Question Evaluation Configuration" passed as
				// the text.
				FillModel(__result);
		
                // initializing dynamic labels
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode,"Question Evaluation Configuration"));
			}
		}
	}
}
