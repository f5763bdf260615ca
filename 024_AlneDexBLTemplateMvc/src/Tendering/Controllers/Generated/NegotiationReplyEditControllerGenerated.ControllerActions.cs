using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.Web.Mvc;
using System.Text;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.DataTypes;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Class that is used to manage Questionnaire and Envelopes instances (uses detail document type editing and envelope management).
	/// This is base class that is normally inherinting <see cref="AlneDex.BLTemplate.Mvc.Tendering.Controllers.NegotiationReplyEditController"/>
	/// </summary>
	public abstract partial class NegotiationReplyEditControllerGenerated
		:ProcedureDocumentControllerBase<NegotiationReplyEditModel>
	{

		#region Controller actions

							/// <summary>
							/// Every form-posting action follows the same order: restore or build
							/// the model, apply the posted values, check credits, run the
							/// before-checks, dispatch to the overridable internal method, run the
							/// after-checks, and charge credits only if the action succeeded.
							/// </summary>
							public ActionResult UnlockQuestionnaire(FormCollection frmData)
		{
			// A model is built here only when model storage is off and nothing has been set yet.
			// With storage on, the model is expected to exist already, and a null Model reaches
			// UpdateValueNodes unchanged.
			if (!ModelStorageEnabled && Model == null)
			{
   				InitializeModel();
   			}

			// Posted values are applied before the credit and before-action checks. The checks
			// therefore see the edited model, and the view re-rendered after a refused action
			// shows the user's input.
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();

			ActionResult result = new EmptyResult();
			// The credit key has no screen prefix. The key charged after success adds ScreenCode
			// in front of it, so the two strings differ.
			if (HasCreditsToPerformAction("NegotiationReplyEdit.UnlockQuestionnaire"))
			{
				if (ExecuteBeforeActionMetaAction("UnlockQuestionnaire"))
				{
					result = UnlockQuestionnaireInternal(frmData);


					// The after-action checks run whatever the internal method returned. Only the
					// credit charge below depends on IsActionSuccesful.
					ExecuteAfterActionMetaAction("UnlockQuestionnaire");
					if (IsActionSuccesful())
			        {
			            // Credits are charged only after both the internal method and the
			            // after-action checks have run. A failed action costs nothing.
			            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".NegotiationReplyEdit.UnlockQuestionnaire", "NegotiationReplyEdit", "BusinessLine");
			        }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("UnlockQuestionnaire");
					// For AJAX requests, result stays the EmptyResult set above. The message added
					// just before is the only feedback the client gets.
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}        
			}
			else
			{
				// When credits are insufficient, neither the before-checks nor the internal method
				// runs, so no state changes.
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
		/// Internal "dispatcher" method for <see cref="NegotiationReplyEditController.UnlockQuestionnaire"/> action that is supposed to be overriden in inheritor class
		/// </summary>
        /// <param name="frmData">form collection data</param>
		protected virtual ActionResult UnlockQuestionnaireInternal(FormCollection frmData)
		{
			 // Implementation of UnlockQuestionnaire action
			InitializeElements();
			return View(ViewName, Model);
		}

							/// <summary>
							/// This has the same pipeline as UnlockQuestionnaire, keyed by
							/// "SignAll".
							/// </summary>
							public ActionResult SignAll(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
   				InitializeModel();
   			}

			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();

			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("NegotiationReplyEdit.SignAll"))
			{
				if (ExecuteBeforeActionMetaAction("SignAll"))
				{
					result = SignAllInternal(frmData);


					ExecuteAfterActionMetaAction("SignAll");
					if (IsActionSuccesful())
			        {
			            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".NegotiationReplyEdit.SignAll", "NegotiationReplyEdit", "BusinessLine");
			        }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("SignAll");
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
		/// Internal "dispatcher" method for <see cref="NegotiationReplyEditController.SignAll"/> action that is supposed to be overriden in inheritor class
		/// </summary>
        /// <param name="frmData">form collection data</param>
		protected virtual ActionResult SignAllInternal(FormCollection frmData)
		{
			 // Implementation of SignAll action
			InitializeElements();
			return View(ViewName, Model);
		}

							/// <summary>
							/// This has the same pipeline as UnlockQuestionnaire, keyed by
							/// "EncryptSubmit".
							/// </summary>
							public ActionResult EncryptSubmit(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
   				InitializeModel();
   			}

			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();

			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("NegotiationReplyEdit.EncryptSubmit"))
			{
				if (ExecuteBeforeActionMetaAction("EncryptSubmit"))
				{
					result = EncryptSubmitInternal(frmData);


					ExecuteAfterActionMetaAction("EncryptSubmit");
					if (IsActionSuccesful())
			        {
			            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".NegotiationReplyEdit.EncryptSubmit", "NegotiationReplyEdit", "BusinessLine");
			        }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("EncryptSubmit");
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
		/// Internal "dispatcher" method for <see cref="NegotiationReplyEditController.EncryptSubmit"/> action that is supposed to be overriden in inheritor class
		/// </summary>
        /// <param name="frmData">form collection data</param>
		protected virtual ActionResult EncryptSubmitInternal(FormCollection frmData)
		{
			 // Implementation of EncryptSubmit action
			InitializeElements();
			return View(ViewName, Model);
		}

							/// <summary>
							/// This has the same pipeline as UnlockQuestionnaire, keyed by
							/// "DownloadAll".
							/// </summary>
							public ActionResult DownloadAll(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
   				InitializeModel();
   			}

			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();

			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("NegotiationReplyEdit.DownloadAll"))
			{
				if (ExecuteBeforeActionMetaAction("DownloadAll"))
				{
					result = DownloadAllInternal(frmData);


					ExecuteAfterActionMetaAction("DownloadAll");
					if (IsActionSuccesful())
			        {
			            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".NegotiationReplyEdit.DownloadAll", "NegotiationReplyEdit", "BusinessLine");
			        }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("DownloadAll");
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
		/// Internal "dispatcher" method for <see cref="NegotiationReplyEditController.DownloadAll"/> action that is supposed to be overriden in inheritor class
		/// </summary>
        /// <param name="frmData">form collection data</param>
		protected virtual ActionResult DownloadAllInternal(FormCollection frmData)
		{
			 // Implementation of DownloadAll action
			InitializeElements();
			return View(ViewName, Model);
		}


		/// <summary>
		/// Fills the model with form data that is not handled in some of the generic manners.
		/// </summary>
		/// <param name="frmData">
		/// Collection of the fields and values of post request form.
		/// </param>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}


		/// <summary>
		/// Checks controls that are used with ExtensibleAttributes and updates the model
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}

		/// <summary>
		/// Updates model with value from <see cref="MainFormExtensibleAttributesUpdate"/>
		/// </summary>
		private void MainFormExtensibleAttributesUpdate()
		{
		}


		/// <summary>
		/// Creates <see cref="NegotiationReplyEditModel"/> for this controller
		/// </summary>
		protected override NegotiationReplyEditModel CreateModel()
		{
			// The model takes the init action and perspective currently held by the controller, so
			// these must be set before CreateModel is called.
			return new NegotiationReplyEditModel
			(
				_currentInitAction,
				_currentPerspective
			);
		}

		/// <summary>
		/// Takes care of <see cref="NegotiationReplyEditModel"/> inicialization and passes the value of docUniqueIdentifier to the model.
		/// Returns created/updated model back to the UI.
		/// </summary>
		///<param name="docUniqueIdentifier">parameter <see cref="docUniqueIdentifier"/> required for update action</param>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Update(String docUniqueIdentifier)
		{

			// Model inicialization and passing parameter docUniqueIdentifier value to the model
			_updateDocUniqueIdentifier = docUniqueIdentifier;
			// With model storage on, every GET to Update replaces any stored model with a fresh
			// one. Without it, no model is built here, and the steps below rely on one already
			// being available.
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// The perspective falls back to UpdateReply only when none was supplied. An
				// explicit perspective, Default included, is kept.
				Model = new NegotiationReplyEditModel(NegotiationReplyEditInitActionEnum.Update, _currentPerspective ?? NegotiationReplyEditPerspectiveEnum.UpdateReply);
				AfterModelInstanciation();
				// The order of these steps is kept: the step manager and model attributes are set
				// up before bound arguments are applied, and default values are set after them.
				InitializeStepManager();
				InitializeModelAttributes();
				ProcessUpdateBoundArguments();
				SetModelDefaultValues();
				// The context URL is refreshed after the model is complete, since GetHyperLink
				// reads Model.InitAction and Model.CurrentPerspective.
				this.UpdateCurrentContextUrl();
			}

			ActionResult result = new EmptyResult();
			// Update has no before-action form update. The credit check runs against the freshly
			// built model.
			if (HasCreditsToPerformAction("NegotiationReplyEdit.Update"))
			{
				if (ExecuteBeforeActionMetaAction("Update"))
				{
					result = UpdateInternal();
					ExecuteAfterActionMetaAction("Update");
					if (IsActionSuccesful())
			        {
			            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".NegotiationReplyEdit.Update", "NegotiationReplyEdit", "BusinessLine");
			        }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Update");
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
		/// Sends loaded data to UI 
		/// </summary>
		protected virtual ActionResult UpdateInternal()
		{
			InitModel();
			// If InitModel started a redirect, nothing is rendered, so the response is not written
			// twice.
			if (IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			// Derived classes can set AvoidInitializingElements or AvoidRender to skip building
			// elements or the view. With AvoidRender set, the action returns an empty result even
			// on success.
			if (!AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}
			
			if (!AvoidRender)
			{
				return View(ViewName, Model);
			}
			else
			{
				return new EmptyResult();
            }
		}

		/// <summary>
		/// Sets the arguments passed to the API action update 
		/// </summary>
		protected virtual void ProcessUpdateBoundArguments()
		{
			// "docUniqueIdentifier" argument allows API users to load the specific business object state.
			// It is set in <see cref="NegotiationReplyEdit.Update"/>.
		}

		/// <summary>
		/// Returns hyper link with parameter list 
		/// </summary>
		protected virtual String GetUpdateHyperLink()
		{
			StringBuilder updateLink = new StringBuilder();
			     updateLink.Append("Tendering/NegotiationReplyEdit/Update");
			// The perspective is written through its enum name. For example, with UpdateReply this
			// gives "Tendering/NegotiationReplyEdit/Update?Perspective=UpdateReply".
			// docUniqueIdentifier is not part of the link.
			updateLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective); 

			 return updateLink.ToString();
		}

		/// <summary>
		/// Takes care of <see cref="NegotiationReplyEditModel"/> inicialization and passes the value of docUniqueIdentifier to the model.
		/// Returns created/updated model back to the UI.
		/// </summary>
		///<param name="docUniqueIdentifier">parameter <see cref="docUniqueIdentifier"/> required for view action</param>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult View(String docUniqueIdentifier)
		{

			// Model inicialization and passing parameter docUniqueIdentifier value to the model
			_viewDocUniqueIdentifier = docUniqueIdentifier;
			// This mirrors Update but uses the View init action and ViewReply as the fallback
			// perspective.
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				Model = new NegotiationReplyEditModel(NegotiationReplyEditInitActionEnum.View, _currentPerspective ?? NegotiationReplyEditPerspectiveEnum.ViewReply);
				AfterModelInstanciation();
				InitializeStepManager();
				InitializeModelAttributes();
				ProcessViewBoundArguments();
				SetModelDefaultValues();
				this.UpdateCurrentContextUrl();
			}

			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("NegotiationReplyEdit.View"))
			{
				if (ExecuteBeforeActionMetaAction("View"))
				{
					result = ViewInternal();
					ExecuteAfterActionMetaAction("View");
					if (IsActionSuccesful())
			        {
			            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".NegotiationReplyEdit.View", "NegotiationReplyEdit", "BusinessLine");
			        }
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

		/// <summary>
		/// Sends loaded data to UI 
		/// </summary>
		protected virtual ActionResult ViewInternal()
		{
			InitModel();
			if (IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			if (!AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}
			
			if (!AvoidRender)
			{
				return View(ViewName, Model);
			}
			else
			{
				return new EmptyResult();
            }
		}

		/// <summary>
		/// Sets the arguments passed to the API action view 
		/// </summary>
		protected virtual void ProcessViewBoundArguments()
		{
			// "docUniqueIdentifier" argument allows API users to load the specific business object state.
			// It is set in <see cref="NegotiationReplyEdit.View"/>.
		}

		/// <summary>
		/// Returns hyper link with parameter list 
		/// </summary>
		protected virtual String GetViewHyperLink()
		{
			StringBuilder updateLink = new StringBuilder();
			     updateLink.Append("Tendering/NegotiationReplyEdit/View");
			// The variable name is reused from the Update link builder. The path built here is the
			// View action's.
			updateLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective); 

			 return updateLink.ToString();
		}


		/// <summary>
		/// Gets the hyper link of the page that initiates the posting of the form.
		/// </summary>
		/// <returns>Hyper link of posting page.</returns>
		protected override string GetHyperLink()
		{
			string hyperLink = null;

			// The result is null when there is no model, or when InitAction is neither Update nor
			// View.
			if (this.Model != null)
			{                    
				if (this.Model.InitAction == NegotiationReplyEditInitActionEnum.Update)
				{
					hyperLink = GetUpdateHyperLink();
				}
				else if (this.Model.InitAction == NegotiationReplyEditInitActionEnum.View)
				{
					hyperLink = GetViewHyperLink();
				}
			}

			return hyperLink;
		}

		protected override string GetPageId()
		{
			// A null model falls back to the Default perspective's page id. A model whose
			// perspective matches none of the three cases returns null.
			string pageId = null;
            if (this.Model != null)
            {
				if (Model.CurrentPerspective == NegotiationReplyEditPerspectiveEnum.Default)
				{
					pageId = "10006702";
				}
				else if (Model.CurrentPerspective == NegotiationReplyEditPerspectiveEnum.UpdateReply)
				{
				    pageId = "10006711";
				}
				else if (Model.CurrentPerspective == NegotiationReplyEditPerspectiveEnum.ViewReply)
				{
				    pageId = "10006720";
				}
			}
			else
			{
				pageId = "10006702";
			}
			return pageId;
		}

		protected override string GetPackageId()
		{
			// Unlike GetPageId, a null model gives a null package id here, not the Default one.
			string packageId = null;

			if (this.Model != null)
			{
				if (Model.CurrentPerspective == NegotiationReplyEditPerspectiveEnum.Default)
				{
					packageId = "tendering.10006702";
				}
				else if (Model.CurrentPerspective == NegotiationReplyEditPerspectiveEnum.UpdateReply)
				{
					packageId = "tendering.10006711";
				}
				else if (Model.CurrentPerspective == NegotiationReplyEditPerspectiveEnum.ViewReply)
				{
					packageId = "tendering.10006720";
				}
			}

			return packageId;
		}
		/// <summary>
		/// Update actions for envelope encryption auto refresh
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CheckEnvelopeEncryptionStatus()
		{
			// This polling action skips the credit and meta-action checks, so repeated
			// auto-refresh calls are never charged.
			InitializeEnvelopeEncryptioAutoRefreshElement();
			// The element is flagged as an auto-refresh call before the internal method runs, so
			// overrides can tell a poll from a full page load.
			_arfEnvelopeEncryptioAutoRefresh.OnAutoRefresh = true;

			// The internal method runs before rendering, so any status it updates appears in the
			// rendered element.
			ActionResult result = CheckEnvelopeEncryptionStatusInternal();

			// We must fully render the UI element
			using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
			{
				// The element is rendered straight to the response writer. The returned result,
				// empty by default, adds nothing more.
				_arfEnvelopeEncryptioAutoRefresh.Render(htmlWriter);
			}
			
			return result;
		}

		/// <summary>
		/// Internal "dispatcher" method for <see cref="NegotiationReplyEditController.CheckEnvelopeEncryptionStatus"/> action that is supposed to be overriden in inheritor class
		/// </summary>
		protected virtual ActionResult CheckEnvelopeEncryptionStatusInternal()
		{
			// Implementation of CheckEnvelopeEncryptionStatus action
				return new EmptyResult();
		}
		/// <summary>
		/// Update actions for create document 
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		[NegotiationReplyEditSubmitReplyAuthorization]
		public ActionResult SubmitReply()
		{  
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("NegotiationReplyEdit.SubmitReply"))
			{
				if (ExecuteBeforeActionMetaAction("SubmitReply"))
				{
					result = SubmitReplyInternal();
					ExecuteAfterActionMetaAction("SubmitReply");
                    if (IsActionSuccesful())
					{
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".NegotiationReplyEdit.SubmitReply", "NegotiationReplyEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("SubmitReply");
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
		/// Internal "dispatcher" method for <see cref="NegotiationReplyEditController.SubmitReply"/> action that is supposed to be overriden in inheritor class
		/// </summary>
		protected virtual ActionResult SubmitReplyInternal()
		{
			// Implementation of SubmitReply action
			InitializeElements();
			InitializeViewActions();

			return View(ViewName, Model);
		}
		/// <summary>
		/// Update actions for Refresh Questionnaire
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult RefreshQuestionnaireFull(String viewModelsDataJSONStringBusinessItemValues,
			String viewModelsDataJSONPricelistLineValues)
		{

			// The JSON arguments are stored on the controller unconditionally. With model storage
			// off, they are only read by the internal method, because bound-argument processing is
			// skipped.
			_refreshQuestionnaireFullViewModelsDataJSONStringBusinessItemValues = viewModelsDataJSONStringBusinessItemValues;
			_refreshQuestionnaireFullViewModelsDataJSONPricelistLineValues = viewModelsDataJSONPricelistLineValues;
			// Bound arguments are processed only when model storage is on.
			if (ModelStorageEnabled)
			{
				ProcessRefreshQuestionnaireFullBoundArguments();
				this.UpdateCurrentContextUrl();
			}

			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("NegotiationReplyEdit.RefreshQuestionnaireFull"))
			{
				if (ExecuteBeforeActionMetaAction("RefreshQuestionnaireFull"))
				{
					result = RefreshQuestionnaireFullInternal();
					ExecuteAfterActionMetaAction("RefreshQuestionnaireFull");
					if (IsActionSuccesful())
			        {
			            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".NegotiationReplyEdit.RefreshQuestionnaireFull", "NegotiationReplyEdit", "BusinessLine");
			        }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("RefreshQuestionnaireFull");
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
		/// Internal "dispatcher" method for <see cref="NegotiationReplyEditController.RefreshQuestionnaireFull"/> action that is supposed to be overriden in inheritor class
		/// </summary>
		protected virtual ActionResult RefreshQuestionnaireFullInternal()
		{
			// Implementation of RefreshQuestionnaireFull action
			InitializeElements();
			InitializeViewActions();

			return View(ViewName, Model);
		}

		/// <summary>
		/// Sets the arguments passed to the API action RefreshQuestionnaireFull 
		/// </summary>
		protected virtual void ProcessRefreshQuestionnaireFullBoundArguments()
		{
			// "viewModelsDataJSONStringBusinessItemValues" argument sets questionnaire info about StringBusinessItemCollection items;
			// "viewModelsDataJSONPricelistLineValues" argument sets questionnaire info about PriceListLineCollection items;
			// They are set in <see cref="NegotiationReplyEdit.RefreshQuestionnaireFull"/>.
		}

		/// <summary>
		/// Update actions for Refresh Questionnaire and Envelopes
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult RefreshQuestionnaireAndEnvelopes()
		{
			// This takes no arguments and does no model or context-URL preparation. Only the
			// credit and meta-action pipeline runs.
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("NegotiationReplyEdit.RefreshQuestionnaireAndEnvelopes"))
			{
				if (ExecuteBeforeActionMetaAction("RefreshQuestionnaireAndEnvelopes"))
				{
					result = RefreshQuestionnaireAndEnvelopesInternal();
					ExecuteAfterActionMetaAction("RefreshQuestionnaireAndEnvelopes");
					if (IsActionSuccesful())
			        {
			            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".NegotiationReplyEdit.RefreshQuestionnaireAndEnvelopes", "NegotiationReplyEdit", "BusinessLine");
			        }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("RefreshQuestionnaireAndEnvelopes");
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
		/// Internal "dispatcher" method for <see cref="NegotiationReplyEditController.RefreshQuestionnaireAndEnvelopes"/> action that is supposed to be overriden in inheritor class
		/// </summary>
		protected virtual ActionResult RefreshQuestionnaireAndEnvelopesInternal()
		{
			// Implementation of RefreshQuestionnaireAndEnvelopes action
			InitializeElements();
			InitializeViewActions();

			return View(ViewName, Model);
		}
		/// <summary>
		/// Update actions for Lock Questionnaire
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult LockQuestionnaire(String viewModelsDataJSONStringBusinessItemValues
			, String viewModelsDataJSONPricelistLineValues)
		{

			// These fields are kept apart from the RefreshQuestionnaireFull ones, so each action
			// reads only its own arguments.
			_lockQuestionnaireViewModelsDataJSONStringBusinessItemValues = viewModelsDataJSONStringBusinessItemValues;
			_lockQuestionnaireViewModelsDataJSONPricelistLineValues = viewModelsDataJSONPricelistLineValues;
			if (ModelStorageEnabled)
			{
				ProcessLockQuestionnaireBoundArguments();
				this.UpdateCurrentContextUrl();
			}

			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("NegotiationReplyEdit.LockQuestionnaire"))
			{
				if (ExecuteBeforeActionMetaAction("LockQuestionnaire"))
				{
					result = LockQuestionnaireInternal();
					ExecuteAfterActionMetaAction("LockQuestionnaire");
					if (IsActionSuccesful())
			        {
			            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".NegotiationReplyEdit.LockQuestionnaire", "NegotiationReplyEdit", "BusinessLine");
			        }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("LockQuestionnaire");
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
		/// Internal "dispatcher" method for <see cref="NegotiationReplyEditController.LockQuestionnaire"/> action that is supposed to be overriden in inheritor class
		/// </summary>
		protected virtual ActionResult LockQuestionnaireInternal()
		{
			// Implementation of LockQuestionnaire action
			InitializeElements();
			InitializeViewActions();

			return View(ViewName, Model);
		}

		/// <summary>
		/// Sets the arguments passed to the API action LockQuestionnaire 
		/// </summary>
		protected virtual void ProcessLockQuestionnaireBoundArguments()
		{
			// "viewModelsDataJSONStringBusinessItemValues" argument sets questionnaire info about StringBusinessItemCollection items;
			// "viewModelsDataJSONPricelistLineValues" argument sets questionnaire info about PriceListLineCollection items;
			// They are set in <see cref="NegotiationReplyEdit.LockQuestionnaire"/>.
		}
		/// <summary>
		/// Update actions for Envelope content change
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult OnEnvelopeChange(string replyEnvelopeModelKey
		)
		{
			// The envelope key is stored as given. Null or empty values are not checked here.
			_onEnvelopeChangeReplyEnvelopeModelKey = replyEnvelopeModelKey;
			if (ModelStorageEnabled)
			{
				// The changed envelope is identified only through this stored key, and it is
				// applied to the model only when model storage is on.
				ProcessOnEnvelopeChangeBoundArguments();
				this.UpdateCurrentContextUrl();
			}

			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("NegotiationReplyEdit.OnEnvelopeChange"))
			{
				if (ExecuteBeforeActionMetaAction("OnEnvelopeChange"))
				{
					result = OnEnvelopeChangeInternal();
					ExecuteAfterActionMetaAction("OnEnvelopeChange");
					if (IsActionSuccesful())
			        {
			            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".NegotiationReplyEdit.OnEnvelopeChange", "NegotiationReplyEdit", "BusinessLine");
			        }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("OnEnvelopeChange");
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
		/// Internal "dispatcher" method for <see cref="NegotiationReplyEditController.OnEnvelopeChange"/> action that is supposed to be overriden in inheritor class
		/// </summary>
		protected virtual ActionResult OnEnvelopeChangeInternal()
		{
			// Implementation of OnEnvelopeChange action
			InitializeElements();
			InitializeViewActions();

			return View(ViewName, Model);
		}

		/// <summary>
		/// Sets the arguments passed to the API action OnEnvelopeChange 
		/// </summary>
		protected virtual void ProcessOnEnvelopeChangeBoundArguments()
		{
			// "replyEnvelopeModelKey" argument sets data that identifies the changed envelope;
			// They are set in <see cref="NegotiationReplyEdit.OnEnvelopeChange"/>.
		}
		#endregion
	}
}
