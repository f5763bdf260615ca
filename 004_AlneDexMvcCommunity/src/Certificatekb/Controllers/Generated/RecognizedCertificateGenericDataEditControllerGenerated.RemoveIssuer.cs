/*
 * Drives a recognized-certificate edit screen through form postbacks (RemoveIssuer, AddDriver,
 * RemoveDriver, Import, Next) and two GET entry points (Create, Update). Each postback makes sure
 * a model exists, applies the posted values, checks credits, runs the before-action hook and an
 * overridable *Internal method, then the after-action hook, and charges the view credit only when
 * the action succeeded. Create and Update build a new model or load a stored one by key, keep
 * their query arguments in fields, and copy them into the model through the Process*BoundArguments
 * methods. GetHyperLink, GetPageId and GetPackageId choose their values from the model's init
 * action or perspective. InitModelInternal fills the model from a service call.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Community.Certificatekb.Controllers;
using AlneDex.Mvc.Community.Certificatekb.Models;
using Newtonsoft.Json;
using System.Text;
using AlneDex.Services.Community.Contracts.Certificatekb;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
	
	
	public abstract partial class RecognizedCertificateGenericDataEditControllerGenerated : CommunityControllerBase<RecognizedCertificateGenericDataEditModel>
	{
        
		public ActionResult RemoveIssuer(FormCollection frmData)
		{
			// A model is created here only when model storage is disabled and none exists yet, so
			// the posted values below have a target; with storage enabled the Model is used as the
			// base class supplies it.
			if ((ModelStorageEnabled == false))
			{
				if ((Model == null))
				{
					this.InitializeModel(false);
				}
			}
			// Posted values are applied before any credit or hook check, so every branch below,
			// including the refusal branches that re-render the view, works with the updated
			// Model.
			this.UpdateValueNodes(frmData);
			this.MainFormUpdateReferenceDataVersionNorm();
			// Stays an EmptyResult when an AJAX request is refused, so AJAX callers get no view in
			// that case, only the message added to the controller.
			ActionResult viewResult = new EmptyResult();
			// The credit check uses "screen.action" without the screen code, while the charge
			// below prefixes ScreenCode; with ScreenCode "S" the charged key is
			// "S.RecognizedCertificateGenericDataEdit.RemoveIssuer".
			if (this.HasCreditsToPerformAction("RecognizedCertificateGenericDataEdit.RemoveIssuer"))
			{
				if (this.ExecuteBeforeActionMetaAction("RemoveIssuer"))
				{
					viewResult = this.RemoveIssuerInternal(frmData);
					// Runs after the Internal method and before the success check, whatever result
					// the Internal method returned.
					this.ExecuteAfterActionMetaAction("RemoveIssuer");
					// Credits are charged only here, so a refused before-hook or a credit
					// shortfall never costs the user anything.
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".RecognizedCertificateGenericDataEdit.RemoveIssuer"), "RecognizedCertificateGenericDataEdit", "Community");
					}
				}
				else
				{
					// The before-action hook refused the action: the Internal method and
					// after-action hook are skipped, and a non-AJAX request gets the current view
					// back with its elements initialized.
					this.AddExecuteBeforeActionFailedMessage("RemoveIssuer");
					if ((this.Request.IsAjaxRequest() == false))
					{
						this.InitializeElements();
						viewResult = this.View(this.ViewName, Model);
					}
				}
			}
			else
			{
				// Not enough credits: no hook runs, and the response depends on AJAX in the same
				// way as a refused hook.
				this.AddCreditsInsufficientMessage();
				if ((this.Request.IsAjaxRequest() == false))
				{
					this.InitializeElements();
					viewResult = this.View(this.ViewName, Model);
				}
			}
			return viewResult;
		}
		
		/// <summary>
		/// Default behavior only re-renders the current view with the Model; overrides replace it
		/// with the actual issuer removal.
		/// </summary>
		protected virtual ActionResult RemoveIssuerInternal(FormCollection frmData)
		{
			this.InitializeElements();
			return View(this.ViewName, Model);
		}
		
		/// <summary>
		/// Same pipeline as RemoveIssuer, keyed on the action name "AddDriver" for the credit
		/// check, hooks and charge.
		/// </summary>
		public ActionResult AddDriver(FormCollection frmData)
		{
			if ((ModelStorageEnabled == false))
			{
				if ((Model == null))
				{
					this.InitializeModel(false);
				}
			}
			this.UpdateValueNodes(frmData);
			this.MainFormUpdateReferenceDataVersionNorm();
			ActionResult viewResult = new EmptyResult();
			if (this.HasCreditsToPerformAction("RecognizedCertificateGenericDataEdit.AddDriver"))
			{
				if (this.ExecuteBeforeActionMetaAction("AddDriver"))
				{
					viewResult = this.AddDriverInternal(frmData);
					this.ExecuteAfterActionMetaAction("AddDriver");
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".RecognizedCertificateGenericDataEdit.AddDriver"), "RecognizedCertificateGenericDataEdit", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("AddDriver");
					if ((this.Request.IsAjaxRequest() == false))
					{
						this.InitializeElements();
						viewResult = this.View(this.ViewName, Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if ((this.Request.IsAjaxRequest() == false))
				{
					this.InitializeElements();
					viewResult = this.View(this.ViewName, Model);
				}
			}
			return viewResult;
		}
		
		/// <summary>
		/// Default only re-renders the view; overrides supply the driver addition.
		/// </summary>
		protected virtual ActionResult AddDriverInternal(FormCollection frmData)
		{
			this.InitializeElements();
			return View(this.ViewName, Model);
		}
		
		/// <summary>
		/// Same pipeline as RemoveIssuer, keyed on "RemoveDriver".
		/// </summary>
		public ActionResult RemoveDriver(FormCollection frmData)
		{
			if ((ModelStorageEnabled == false))
			{
				if ((Model == null))
				{
					this.InitializeModel(false);
				}
			}
			this.UpdateValueNodes(frmData);
			this.MainFormUpdateReferenceDataVersionNorm();
			ActionResult viewResult = new EmptyResult();
			if (this.HasCreditsToPerformAction("RecognizedCertificateGenericDataEdit.RemoveDriver"))
			{
				if (this.ExecuteBeforeActionMetaAction("RemoveDriver"))
				{
					viewResult = this.RemoveDriverInternal(frmData);
					this.ExecuteAfterActionMetaAction("RemoveDriver");
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".RecognizedCertificateGenericDataEdit.RemoveDriver"), "RecognizedCertificateGenericDataEdit", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("RemoveDriver");
					if ((this.Request.IsAjaxRequest() == false))
					{
						this.InitializeElements();
						viewResult = this.View(this.ViewName, Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if ((this.Request.IsAjaxRequest() == false))
				{
					this.InitializeElements();
					viewResult = this.View(this.ViewName, Model);
				}
			}
			return viewResult;
		}
		
		protected virtual ActionResult RemoveDriverInternal(FormCollection frmData)
		{
			this.InitializeElements();
			return View(this.ViewName, Model);
		}
		
		/// <summary>
		/// Same pipeline as RemoveIssuer, keyed on "Import".
		/// </summary>
		public ActionResult Import(FormCollection frmData)
		{
			if ((ModelStorageEnabled == false))
			{
				if ((Model == null))
				{
					this.InitializeModel(false);
				}
			}
			this.UpdateValueNodes(frmData);
			this.MainFormUpdateReferenceDataVersionNorm();
			ActionResult viewResult = new EmptyResult();
			if (this.HasCreditsToPerformAction("RecognizedCertificateGenericDataEdit.Import"))
			{
				if (this.ExecuteBeforeActionMetaAction("Import"))
				{
					viewResult = this.ImportInternal(frmData);
					this.ExecuteAfterActionMetaAction("Import");
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".RecognizedCertificateGenericDataEdit.Import"), "RecognizedCertificateGenericDataEdit", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("Import");
					if ((this.Request.IsAjaxRequest() == false))
					{
						this.InitializeElements();
						viewResult = this.View(this.ViewName, Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if ((this.Request.IsAjaxRequest() == false))
				{
					this.InitializeElements();
					viewResult = this.View(this.ViewName, Model);
				}
			}
			return viewResult;
		}
		
		protected virtual ActionResult ImportInternal(FormCollection frmData)
		{
			this.InitializeElements();
			return View(this.ViewName, Model);
		}
		
		/// <summary>
		/// Like the other postbacks, but it proceeds only when the model is valid.
		/// </summary>
		public ActionResult Next(FormCollection frmData)
		{
			if ((ModelStorageEnabled == false))
			{
				if ((Model == null))
				{
					this.InitializeModel(false);
				}
			}
			this.UpdateValueNodes(frmData);
			this.MainFormUpdateReferenceDataVersionNorm();
			// Both checks must pass; because of the short-circuit, Validate is not called when
			// IsValid is already false. A failing model never reaches the credit check or hooks.
			if ((Model.IsValid
						&& Model.Validate()))
			{
				ActionResult viewResult = new EmptyResult();
				if (this.HasCreditsToPerformAction("RecognizedCertificateGenericDataEdit.Next"))
				{
					if (this.ExecuteBeforeActionMetaAction("Next"))
					{
						viewResult = this.NextInternal(frmData);
						this.ExecuteAfterActionMetaAction("Next");
						if (this.IsActionSuccesful())
						{
							CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".RecognizedCertificateGenericDataEdit.Next"), "RecognizedCertificateGenericDataEdit", "Community");
						}
					}
					else
					{
						this.AddExecuteBeforeActionFailedMessage("Next");
						if ((this.Request.IsAjaxRequest() == false))
						{
							this.InitializeElements();
							viewResult = this.View(this.ViewName, Model);
						}
					}
				}
				else
				{
					this.AddCreditsInsufficientMessage();
					if ((this.Request.IsAjaxRequest() == false))
					{
						this.InitializeElements();
						viewResult = this.View(this.ViewName, Model);
					}
				}
				return viewResult;
			}
			else
			{
				// On validation failure an AJAX request gets an empty response and a normal
				// request gets the view re-rendered with the invalid values.
				if (this.Request.IsAjaxRequest())
				{
					return new EmptyResult();
				}
				else
				{
					this.InitializeElements();
					return View(this.ViewName, Model);
				}
			}
		}
		
		protected virtual ActionResult NextInternal(FormCollection frmData)
		{
			this.InitializeElements();
			return View(this.ViewName, Model);
		}
		
		protected virtual void AddValidationNodesForNext()
		{
		}
		
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}
		
		/// <summary>
		/// Every postback action calls this right after applying form values; its body is empty, so
		/// the step has no effect here.
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}
		
		private void MainFormExtensibleAttributesUpdate()
		{
		}
		
		protected override RecognizedCertificateGenericDataEditModel CreateModel()
		{
			// Builds the model from the controller's current init action and perspective fields.
			return new RecognizedCertificateGenericDataEditModel(this._currentInitAction, this._currentPerspective);
		}
		
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Create(string modelKey, string rCDREModelKey)
		{
			// Kept in a field so ProcessCreateBoundArguments can copy it into the model once the
			// model is set up below.
			_createRCDREModelKey = rCDREModelKey;
			// With storage disabled this whole setup is skipped, including the copy of the bound
			// argument into the model.
			if (ModelStorageEnabled)
			{
				// No key means a new model in Create mode, with perspective
				// CreateRecognizedCertificate unless a current perspective is already set; a key
				// loads the stored instance and marks it initialized so CreateInternal skips
				// InitModel.
				if (string.IsNullOrEmpty(modelKey))
				{
					this.BeforeModelInstanciation();
					this.Model = new RecognizedCertificateGenericDataEditModel(RecognizedCertificateGenericDataEditInitActionEnum.Create, (this._currentPerspective ?? RecognizedCertificateGenericDataEditPerspectiveEnum.CreateRecognizedCertificate));
					this.AfterModelInstanciation();
					this.InitializeModelAttributes();
				}
				else
				{
					this.Model = this.GetModelInstance<RecognizedCertificateGenericDataEditModel>(modelKey);
					_alreadyInitializedModel = true;
				}
				// Runs for both new and loaded models, so a loaded model's RCDREModelKey is
				// overwritten by the query value, even when that value is null.
				this.ProcessCreateBoundArguments();
				this.SetModelDefaultValues();
				this.UpdateCurrentContextUrl();
			}
			ActionResult viewResult = new EmptyResult();
			if (this.HasCreditsToPerformAction("RecognizedCertificateGenericDataEdit.Create"))
			{
				if (this.ExecuteBeforeActionMetaAction("Create"))
				{
					viewResult = this.CreateInternal();
					this.ExecuteAfterActionMetaAction("Create");
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".RecognizedCertificateGenericDataEdit.Create"), "RecognizedCertificateGenericDataEdit", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("Create");
					if ((this.Request.IsAjaxRequest() == false))
					{
						this.InitializeElements();
						viewResult = this.View(this.ViewName, Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if ((this.Request.IsAjaxRequest() == false))
				{
					this.InitializeElements();
					viewResult = this.View(this.ViewName, Model);
				}
			}
			return viewResult;
		}
		
		protected virtual ActionResult CreateInternal()
		{
			// Only a freshly built model goes through InitModel; a model loaded by key keeps its
			// stored state.
			if ((_alreadyInitializedModel == false))
			{
				this.InitModel();
			}
			// Verify if the current action has caused a redirect. If so, avoid rendering the new view.
			if ((this.IsRequestBeingRedirected == true))
			{
				return new EmptyResult();
			}
			// When element initialization is suppressed, the view is still rendered, only without
			// initializing elements and view actions.
			if ((this.AvoidInitializingElements == false))
			{
				this.InitializeElements();
				this.InitializeViewActions();
			}
			return View(this.ViewName, Model);
		}
		
		protected virtual void ProcessCreateBoundArguments()
		{
			Model.RCDREModelKey.Value = _createRCDREModelKey;
		}
		
		/// <summary>
		/// Builds a relative link; with perspective CreateRecognizedCertificate and a key printing
		/// as "k" the result is
		/// "Certificatekb/RecognizedCertificateGenericDataEdit/Create?Perspective=CreateRecognizedCertificate&amp;RCDREModelKey=k".
		/// </summary>
		protected virtual string GetCreateHyperLink()
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("Certificatekb/RecognizedCertificateGenericDataEdit/Create");
			stringBuilder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
			bool firstArgument = false;
			// The key part is appended only when the key has a value; otherwise the link ends
			// after the perspective.
			if (this.Model.RCDREModelKey.HasValue)
			{
				// firstArgument is false at this point, so '&' is appended, which suits the
				// Perspective argument already added after '?'.
				stringBuilder.Append(firstArgument ? '?' : '&');
				stringBuilder.AppendFormat("RCDREModelKey={0}", this.Model.RCDREModelKey);
				firstArgument = false;
			}
			return stringBuilder.ToString();
		}
		
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Update(string modelKey, long? recognizedCertificateId, string rCDREModelKey)
		{
			// Both query values are kept in fields before the model is set up.
			_updateRecognizedCertificateId = recognizedCertificateId;
			_updateRCDREModelKey = rCDREModelKey;
			if (ModelStorageEnabled)
			{
				// Same setup as Create, but a new model starts in Update mode with perspective
				// UpdateRecognizedCertificate unless one is already set.
				if (string.IsNullOrEmpty(modelKey))
				{
					this.BeforeModelInstanciation();
					this.Model = new RecognizedCertificateGenericDataEditModel(RecognizedCertificateGenericDataEditInitActionEnum.Update, (this._currentPerspective ?? RecognizedCertificateGenericDataEditPerspectiveEnum.UpdateRecognizedCertificate));
					this.AfterModelInstanciation();
					this.InitializeModelAttributes();
				}
				else
				{
					this.Model = this.GetModelInstance<RecognizedCertificateGenericDataEditModel>(modelKey);
					_alreadyInitializedModel = true;
				}
				// Like Create, this overwrites RCDREModelKey on new and loaded models alike.
				this.ProcessUpdateBoundArguments();
				this.SetModelDefaultValues();
				this.UpdateCurrentContextUrl();
			}
			ActionResult viewResult = new EmptyResult();
			if (this.HasCreditsToPerformAction("RecognizedCertificateGenericDataEdit.Update"))
			{
				if (this.ExecuteBeforeActionMetaAction("Update"))
				{
					viewResult = this.UpdateInternal();
					this.ExecuteAfterActionMetaAction("Update");
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".RecognizedCertificateGenericDataEdit.Update"), "RecognizedCertificateGenericDataEdit", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("Update");
					if ((this.Request.IsAjaxRequest() == false))
					{
						this.InitializeElements();
						viewResult = this.View(this.ViewName, Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if ((this.Request.IsAjaxRequest() == false))
				{
					this.InitializeElements();
					viewResult = this.View(this.ViewName, Model);
				}
			}
			return viewResult;
		}
		
		protected virtual ActionResult UpdateInternal()
		{
			// Same flow as CreateInternal: InitModel only for a freshly built model, no view when
			// a redirect is underway.
			if ((_alreadyInitializedModel == false))
			{
				this.InitModel();
			}
			// Verify if the current action has caused a redirect. If so, avoid rendering the new view.
			if ((this.IsRequestBeingRedirected == true))
			{
				return new EmptyResult();
			}
			if ((this.AvoidInitializingElements == false))
			{
				this.InitializeElements();
				this.InitializeViewActions();
			}
			return View(this.ViewName, Model);
		}
		
		protected virtual void ProcessUpdateBoundArguments()
		{
			Model.RCDREModelKey.Value = _updateRCDREModelKey;
		}
		
		/// <summary>
		/// Same layout as the Create link, with "Update" as the action segment, for example
		/// "Certificatekb/RecognizedCertificateGenericDataEdit/Update?Perspective=UpdateRecognizedCertificate&amp;RCDREModelKey=k".
		/// </summary>
		protected virtual string GetUpdateHyperLink()
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("Certificatekb/RecognizedCertificateGenericDataEdit/Update");
			stringBuilder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
			bool firstArgument = false;
			if (this.Model.RCDREModelKey.HasValue)
			{
				stringBuilder.Append(firstArgument ? '?' : '&');
				stringBuilder.AppendFormat("RCDREModelKey={0}", this.Model.RCDREModelKey);
				firstArgument = false;
			}
			return stringBuilder.ToString();
		}
		
		/// <summary>
		/// Gets the hyper link for the current page.
		/// </summary>
		/// <returns>Returns the hyper link generated for this instance.</returns>
		protected override string GetHyperLink()
		{
			// Stays null when there is no model or when the init action is neither Create nor
			// Update.
			string hyperLink = null;
			if ((Model != null))
			{
				if ((Model.InitAction == RecognizedCertificateGenericDataEditInitActionEnum.Create))
				{
					hyperLink = this.GetCreateHyperLink();
				}
				else
				{
					if ((Model.InitAction == RecognizedCertificateGenericDataEditInitActionEnum.Update))
					{
						hyperLink = this.GetUpdateHyperLink();
					}
				}
			}
			return hyperLink;
		}
		
		/// <summary>
		/// Gets the id for the model that will be passed to the Translator.
		/// </summary>
		/// <returns>Returns the id of the page displayed in the current instance.</returns>
		protected override string GetPageId()
		{
			// Each of the three perspectives maps to its own id; a perspective other than these
			// three leaves the result null, while a null model falls back to the Default
			// perspective's id.
			string pageId = null;
			if ((Model != null))
			{
				if ((Model.CurrentPerspective == RecognizedCertificateGenericDataEditPerspectiveEnum.Default))
				{
					pageId = "12001534";
				}
				else
				{
					if ((Model.CurrentPerspective == RecognizedCertificateGenericDataEditPerspectiveEnum.CreateRecognizedCertificate))
					{
						pageId = "12001543";
					}
					else
					{
						if ((Model.CurrentPerspective == RecognizedCertificateGenericDataEditPerspectiveEnum.UpdateRecognizedCertificate))
						{
							pageId = "12001552";
						}
					}
				}
			}
			else
			{
				// Action invoked when Model is null.
				pageId = "12001534";
			}
			return pageId;
		}
		
		/// <summary>
		/// Gets the package id for the model that will be passed to the Translator. 
		/// </summary>
		/// <returns>Returns the package id of the page displayed in the current instance.</returns>
		protected override string GetPackageId()
		{
			// Each value is the matching page id prefixed with "certificatekb."; unlike GetPageId,
			// a null model gives null here instead of the Default value.
			string packageId = null;
			if ((Model != null))
			{
				if ((Model.CurrentPerspective == RecognizedCertificateGenericDataEditPerspectiveEnum.Default))
				{
					packageId = "certificatekb.12001534";
				}
				else
				{
					if ((Model.CurrentPerspective == RecognizedCertificateGenericDataEditPerspectiveEnum.CreateRecognizedCertificate))
					{
						packageId = "certificatekb.12001543";
					}
					else
					{
						if ((Model.CurrentPerspective == RecognizedCertificateGenericDataEditPerspectiveEnum.UpdateRecognizedCertificate))
						{
							packageId = "certificatekb.12001552";
						}
					}
				}
			}
			return packageId;
		}
		
		/// <summary>
		/// Passes the sort column, direction and grid selection straight through; no model update,
		/// credit check or hook runs for these sort requests.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult DriversOrderBy(string columnId, string sort, string grdDriversSelection)
		{
			return this.DriversOrderByInternal(columnId, sort, grdDriversSelection);
		}
		
		/// <summary>
		/// Default returns an empty response, so sorting does nothing until overridden.
		/// </summary>
		protected virtual ActionResult DriversOrderByInternal(string columnId, string sort, string grdDriversSelection)
		{
			return new EmptyResult();
		}
		
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult IssuersOrderBy(string columnId, string sort, string grdIssuersSelection)
		{
			return this.IssuersOrderByInternal(columnId, sort, grdIssuersSelection);
		}
		
		/// <summary>
		/// Default returns an empty response, so sorting the issuers grid does nothing until
		/// overridden.
		/// </summary>
		protected virtual ActionResult IssuersOrderByInternal(string columnId, string sort, string grdIssuersSelection)
		{
			return new EmptyResult();
		}
		
		protected override void InitModelInternal()
		{
			// When the init transaction is suppressed, the model is left as it is and no service
			// call is made.
			if ((AvoidCallingInitTransaction == false))
			{
				InitRecognizedCertificateGenericDataEditModelResponseMessage initiationResponseMessage = null;
				// The client is disposed right after the call; only the response message is used
				// outside the block.
				using (CertificatekbServiceClient service = new CertificatekbServiceClient())
				{
					// The request starts from the current user context and is then completed by
					// the overridable FillInitModelRequestMessage.
					InitRecognizedCertificateGenericDataEditModelRequestMessage initiationRequestMessage = new InitRecognizedCertificateGenericDataEditModelRequestMessage(this.CurrentUserContext);
					this.FillInitModelRequestMessage(initiationRequestMessage);
					initiationResponseMessage = service.InitRecognizedCertificateGenericDataEditModel(initiationRequestMessage);
				}
				// Reached only if the service call returned; an exception from it propagates, the
				// client is still disposed, and the model is not filled.
				this.FillModel(initiationResponseMessage);
				// The page name comes from the screen label lookup for this ScreenCode and screen
				// name, and is set after FillModel has run.
				Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "RecognizedCertificateGenericDataEdit"));
			}
		}
	}
}
