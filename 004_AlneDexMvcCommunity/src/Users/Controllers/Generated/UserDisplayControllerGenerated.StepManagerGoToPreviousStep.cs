/*
 * Serves the user display screen: a four-step wizard, GET actions gated by credits and
 * before/after meta actions, grid sort and paging endpoints, and model loading through the users
 * service. Index builds a fresh model only when model storage is enabled, registers the steps,
 * then runs the credit check and IndexInternal, which calls InitModel and renders the view. Step
 * actions change the step manager held on the model and write the re-rendered manager and CSS
 * toggles straight to a writer instead of returning a view. Many virtual hooks here are empty so a
 * derived class can fill them.
 */
using System;
using System.Linq;
using System.Web.Script.Serialization;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Users.Models;
using System.Text;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase.Utilities;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class UserDisplayControllerGenerated : CommunityControllerBase< AlneDex.Mvc.Community.Users.Models.UserDisplayModel >
	{
		/// <summary>
		/// Form values go into the value nodes before the step changes, and the step manager
		/// element is re-initialized only after GoToPreviousStep, so the markup reflects the new
		/// current step.
		/// </summary>
		public virtual ActionResult StepManagerGoToPreviousStep(FormCollection frmData)
		{		
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			AvoidValidationSummary = true;
			Model.StepManager.GoToPreviousStep();
			// Runs after the step moves back and before elements are initialized, so an override
			// sees the new current step and can adjust the model before rendering.
			StepManagerGoToPreviousStepInternal();
			InitializeStepManagerElement();
			InitializeMainFormMainTableRow2Cell1StepPlaceElement();
			OnAfterInitializeElements();
	
			
			using (HtmlTextWriter writer = CreateHtmlTextWriter())
			{
				_stpmStepManager.Render(writer);		
				
				// Each step's placeholder id is the step-place client id, an underscore and the
				// step client id; the current step gets PlaceHolderDisplay and every other step
				// gets PlaceHolderHidden, so with four steps and the second current, three are
				// hidden and one shown.
				foreach (var step in _stpmStepManager.Steps)
				{	
					WriteSetCssClass($"{_frmMainFormTblMainTableTrRow2TdCell1StphStepPlace.ClientId}_{step.ClientId}", step != _stpmStepManager.CurrentStep ? "PlaceHolderHidden" : "PlaceHolderDisplay", writer);					
				}
			}		
			
			// All output has already gone through the writer, so no view is returned.
			return new EmptyResult();
		}
	
		/// <summary>
		/// Applies no form data, unlike step navigation, and re-renders only the step manager after
		/// validating the one step named by stepId.
		/// </summary>
		public virtual ActionResult StepManagerValidate(string stepId)
		{
			AvoidValidationSummary = true;
			Model.StepManager.Validate(stepId);
			InitializeStepManagerElement();
	
			
			using (HtmlTextWriter writer = CreateHtmlTextWriter())
			{
				_stpmStepManager.Render(writer);
			}
			return new EmptyResult();
			
		}
	
		protected virtual void StepManagerGoToDorviFenInternal()
		{
		}
	
		/// <summary>
		/// Empty by default; called between the step change and element initialization.
		/// </summary>
		protected virtual void StepManagerGoToPreviousStepInternal()
		{
		}
        /// <summary>
        /// Replaces any step manager already on the model with a new one holding four steps, added
        /// in this order; each id is the form, table, row, cell and step-place path plus a step
        /// suffix.
        /// </summary>
        public virtual void InitializeStepManager()
        {
			Model.StepManager = new MVCStepManager();
			Model.StepManager.Model = Model;
            var step0 = new MVCStep();
			step0.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserInformation";
            Model.StepManager.AddStep(step0);
            var step1 = new MVCStep();
			step1.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserAccesses";
            Model.StepManager.AddStep(step1);
            var step2 = new MVCStep();
			step2.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpAuthentication";
            Model.StepManager.AddStep(step2);
            var step3 = new MVCStep();
			step3.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpMemberships";
            Model.StepManager.AddStep(step3);
		}

		private void MainFormUpdateReferenceDataVersionNorm()
		{
			
		}

		private void MainFormExtensibleAttributesUpdate()
		{
			
		}

		protected override UserDisplayModel CreateModel()
		{
			// Passes _currentPerspective as it is, whereas Index maps it to an enum value and
			// falls back to UserDisplayValue.
			return new UserDisplayModel(UserDisplayInitActionEnum.Index, _currentPerspective);
		}
	
		
		[AcceptVerbs(HttpVerbs.Get)]				
		public ActionResult Index(long? id)
		{
			// Kept in a field because the model-building steps below take no arguments.
			_indexId = id;
			// Without model storage no model is built here. The perspective is converted through
			// int, so it maps by numeric value, and a null perspective becomes UserDisplayValue.
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				Model = new UserDisplayModel(UserDisplayInitActionEnum.Index,
							_currentPerspective != null ? 
							(UserDisplayPerspectiveEnum)(int)(_currentPerspective) :  
							UserDisplayPerspectiveEnum.UserDisplayValue);
				AfterModelInstanciation();
				// Steps are registered before attributes, bound arguments and defaults are
				// applied.
				InitializeStepManager();
				InitializeModelAttributes();				
				ProcessIndexBoundArguments();				
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}
		
			// Stays empty when the meta action fails or credits run short during an Ajax request;
			// non-Ajax requests get the view with a message instead.
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("UserDisplay.Index"))
			{
				if (ExecuteBeforeActionMetaAction("Index"))
				{			
					result = IndexInternal();
					ExecuteAfterActionMetaAction("Index");
					
					// Credit is charged only after a successful action, under the screen code plus
					// ".UserDisplay.Index"; a screen code of ABC gives "ABC.UserDisplay.Index".
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper .CreditViewAction(this, $"{ScreenCode}.UserDisplay.Index", "UserDisplay", "Community");
					}
				}
				else
				{					
					AddExecuteBeforeActionFailedMessage("Index");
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
		protected virtual ActionResult IndexInternal()
		{
			InitModel();
			// If InitModel started a redirect, nothing is rendered so the redirect response
			// stands.
			if (IsRequestBeingRedirected)
			{
				return  new EmptyResult();
			}
		
			if (!AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}			
			
			return View(ViewName, Model);
		}
	
		protected virtual void ProcessIndexBoundArguments()
		{
		}

		/// <summary>
		/// With perspective UserDisplayValue this builds
		/// "Users/UserDisplay/Index?Perspective=UserDisplayValue", since an enum formats as its
		/// name.
		/// </summary>
		protected virtual string GetIndexHyperLink()
		{
			var strBuild = new StringBuilder();
			strBuild.Append("Users/UserDisplay/Index");
			strBuild.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

			return strBuild.ToString();	
		}
		protected override string GetHyperLink()
		{		
			string url = null;
			// A null model or any init action other than Index yields a null URL.
			if (Model != null && Model.InitAction == UserDisplayInitActionEnum.Index)
			{
				url = GetIndexHyperLink();		
			}			
			return url;
		}

		protected override string GetPageId()
		{
		    // A null model still gets the fixed page id, but a model with any other perspective
		    // gets null.
		    string id = null;
			if (Model != null)
			{
				if (Model.CurrentPerspective == UserDisplayPerspectiveEnum.UserDisplayValue)
				{
					id = "12004814";
				}
			}
			else
			{
				id = "12004814";
			}
			return id;
		}

		protected override string GetPackageId()
		{
			// Unlike GetPageId, a null model yields null here.
			string id = null;
			if (Model != null && Model.CurrentPerspective == UserDisplayPerspectiveEnum.UserDisplayValue)
			{
				id = "users.12004814";
			}		
			return id;
		}
		
		[AcceptVerbs(HttpVerbs.Get)]				
		public  ActionResult UnlockUser(string code)
		{
			// Unlike Index, no model is created here; the code is only stored for the
			// bound-argument hook.
			_unlockUserCode = code;
			
			if (ModelStorageEnabled)
			{
				ProcessUnlockUserBoundArguments();
			
				UpdateCurrentContextUrl();
			}
			
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("UserDisplay.UnlockUser"))
			{
				if (ExecuteBeforeActionMetaAction("UnlockUser"))
				{			
					result = UnlockUserInternal();
					ExecuteAfterActionMetaAction("UnlockUser");
					
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper .CreditViewAction(this, ScreenCode + ".UserDisplay.UnlockUser", "UserDisplay", "Community");
					}
				}
				else
				{					
					AddExecuteBeforeActionFailedMessage("UnlockUser");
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
		protected virtual ActionResult UnlockUserInternal()
		{
			// Renders without calling InitModel, so it uses whatever model is already present.
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
	
		protected virtual void ProcessUnlockUserBoundArguments()
		{
		}
		
		[AcceptVerbs(HttpVerbs.Get)]				
		public  ActionResult ResetPassword(string username)
		{
			// Follows the UnlockUser pattern: stores the argument, then applies the same credit
			// and meta-action gate.
			_resetPasswordUsername = username;
			
			if (ModelStorageEnabled)
			{
				ProcessResetPasswordBoundArguments();
			
				UpdateCurrentContextUrl();
			}
			
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("UserDisplay.ResetPassword"))
			{
				if (ExecuteBeforeActionMetaAction("ResetPassword"))
				{			
					result = ResetPasswordInternal();
					ExecuteAfterActionMetaAction("ResetPassword");
					
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper .CreditViewAction(this, ScreenCode + ".UserDisplay.ResetPassword", "UserDisplay", "Community");
					}
				}
				else
				{					
					AddExecuteBeforeActionFailedMessage("ResetPassword");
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
		protected virtual ActionResult ResetPasswordInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
	
		protected virtual void ProcessResetPasswordBoundArguments()
		{
		}
		
		[AcceptVerbs(HttpVerbs.Get)]				
		public  ActionResult AccessListGridOrderBy(string columnId, string sort)
		{			
			// The default hook returns an empty result, so sorting does nothing until a derived
			// class overrides it.
			return AccessListGridOrderByInternal(columnId, sort);
		}


		protected virtual ActionResult AccessListGridOrderByInternal(string columnId, string sort)
		{
			return new EmptyResult();
		}
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult AccessHistoryGridGoToPage(int startIdx, int endIdx, int pageNumber, AlneDex.Mvc.Community.Users.Models.UserDisplayPerspectiveEnum? currentPerspective, AlneDex.Mvc.Community.Users.Models.UserDisplayInitActionEnum? currentInitAction)
		{

			// With no stored model, one is rebuilt from the posted perspective; the flag makes
			// InitModelInternal skip the service call, so paging does not reload data from the
			// service.
			if (!ModelStorageEnabled && Model == null)
			{
				_currentPerspective = currentPerspective;
				AvoidCallingInitTransaction = true;
				InitializeModel(false, null, null, null);
			}
			
			// startIdx, endIdx and pageNumber pass through unchecked to the virtual hook.
			return AccessHistoryGridGoToPageInternal(startIdx, endIdx, pageNumber);
		}
		
		[AcceptVerbs(HttpVerbs.Get)]				
		public  ActionResult AccessHistoryGridOrderBy(string columnId, string sort)
		{			
			return AccessHistoryGridOrderByInternal(columnId, sort);
		}

		protected virtual ActionResult AccessHistoryGridOrderByInternal(string columnId, string sort)
		{
			return new EmptyResult();
		}
		
		[AcceptVerbs(HttpVerbs.Get)]				
		public  ActionResult UserCertificatesGridOrderBy(string columnId, string sort)
		{			
			return UserCertificatesGridOrderByInternal(columnId, sort);
		}


		protected virtual ActionResult UserCertificatesGridOrderByInternal(string columnId, string sort)
		{
			return new EmptyResult();
		}
		
		[AcceptVerbs(HttpVerbs.Get)]				
		public  ActionResult UserMembershipStatusOrderBy(string columnId, string sort)
		{			
			return UserMembershipStatusOrderByInternal(columnId, sort);
		}


		protected virtual ActionResult UserMembershipStatusOrderByInternal(string columnId, string sort)
		{
			return new EmptyResult();
		}

		protected override void InitModelInternal()
		{
			// When the flag is set, the model keeps whatever state it had and no page name is
			// assigned.
			if (!AvoidCallingInitTransaction)
			{
				AlneDex.Services.Community.Contracts.Users.InitUserDisplayModelResponseMessage  response = null; 
				// The client is disposed before FillModel runs, so FillModel works only on the
				// returned response; a failing service call throws before FillModel.
				using (var client = new AlneDex.Services.Community.Contracts.Users.UsersServiceClient())
				{
					var request = new AlneDex.Services.Community.Contracts.Users.InitUserDisplayModelRequestMessage(this.CurrentUserContext);
					FillInitModelRequestMessage(request);
					response = client.InitUserDisplayModel(request);
				}
				FillModel(response);
				// The page name comes from the screen-label lookup for ScreenCode, with "View User
				// Data" passed along as its text.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "View User Data"));			
			}		
		}
	}	
}
