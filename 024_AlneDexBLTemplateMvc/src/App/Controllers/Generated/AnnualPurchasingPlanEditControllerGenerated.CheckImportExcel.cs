/*
 * Serves the GET actions of a partial MVC controller base for editing an annual purchasing plan,
 * and most of these actions share one pipeline. Each such action copies its query arguments into
 * instance fields. When model storage is enabled, it then runs an empty virtual binding hook and
 * updates the context URL. It then checks credits and a before-action meta action, and only if
 * both pass calls a virtual Internal method and the after-action meta action. A run that reports
 * success is recorded through CreditManagementHelper. The two state-checking actions skip this
 * pipeline and render an auto-refresh element after their Internal method.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewEngine;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Filters;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Binding;
using Fenlalio.CommonLibrary.MetaModels.Helpers;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.BLTemplate.Mvc.App.Models;
using Fenlalio.CommonLibrary.MetaModels;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	/// <summary>
	/// Base Generated Controller class for controller <code>AnnualPurchasingPlanEditController</code> 
	/// which represents the controller associated with the model <code>AnnualPurchasingPlanEdit</code>.
	/// </summary>
	public abstract partial class AnnualPurchasingPlanEditControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
	{
		
		//
		// Action: CheckImportExcel
		//

		/// <summary>
		/// Executes the controller action with code <code>CheckImportExcel</code>.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CheckImportExcel(String importFileID, String importFileName, String importFileLocation, String entityType, String appId, String contactName, String contactEmail, String contactPhone)
		{
			// Assign action parameters  
			_checkImportExcelImportFileID = importFileID;
			// The Internal and Process hooks take no parameters, so these fields are how overrides
			// reach the request values. They are set before either hook runs, and a query value
			// that is absent leaves its field null.
			_checkImportExcelImportFileName = importFileName;
			_checkImportExcelImportFileLocation = importFileLocation;
			_checkImportExcelEntityType = entityType;
			_checkImportExcelAppId = appId;
			_checkImportExcelContactName = contactName;
			_checkImportExcelContactEmail = contactEmail;
			_checkImportExcelContactPhone = contactPhone;

			//Execute Object binding pre action hook
			if (ModelStorageEnabled)
			{
				// Runs before UpdateCurrentContextUrl and before any credit check, so an override
				// that binds objects from the stored fields does so even when the action is later
				// refused. The default does nothing.
				ProcessCheckImportExcelBoundArguments();
				// Skipped together with the hook when ModelStorageEnabled is false.
				UpdateCurrentContextUrl();
			}

			// Starting from EmptyResult means an AJAX request refused by either check gets no
			// content, since only the non-AJAX branches replace it with a view.
			var result = (ActionResult)new EmptyResult();
			// The credit key here has no ScreenCode prefix, while the key passed to
			// CreditViewAction below has one. For a ScreenCode of "S" the two keys are
			// "AnnualPurchasingPlanEdit.CheckImportExcel" and
			// "S.AnnualPurchasingPlanEdit.CheckImportExcel".
			if (HasCreditsToPerformAction("AnnualPurchasingPlanEdit.CheckImportExcel"))
			{
				// The before-action meta action can veto the action. When it returns false,
				// neither the Internal method nor the after-action meta action runs.
				if (ExecuteBeforeActionMetaAction("CheckImportExcel"))
				{
					// An override replaces this result entirely. The default builds elements and
					// view actions, then renders ViewName with the current Model.
					result = CheckImportExcelInternal();
					// Runs whatever result Internal returned, and its outcome is not inspected
					// here before the success check.
					ExecuteAfterActionMetaAction("CheckImportExcel");
					
					// A credit is recorded only when the action reports success. It uses the
					// ScreenCode-prefixed key together with the model name and the business line
					// name.
					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanEdit.CheckImportExcel", "AnnualPurchasingPlanEdit", "BusinessLine");
				}
				else
				{
					// Passes the action code, so the added message can refer to the action that
					// was refused.
					AddExecuteBeforeActionFailedMessage("CheckImportExcel");
					// For AJAX requests the message is added but no view is rendered, so the
					// EmptyResult from above is returned.
					if(!Request.IsAjaxRequest()){
						// Elements are initialized before View so the re-rendered page has its
						// controls. Unlike the Internal default, no view actions are set up on
						// this path.
						InitializeElements();
						// Re-renders the current ViewName with the current Model instead of
						// running the action.
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Reached when HasCreditsToPerformAction returns false. The meta actions and
				// Internal are not run at all, and no credit is recorded.
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest()){
					InitializeElements();
					// Same fallback as the meta-action refusal: for a non-AJAX request, elements
					// are built and the current view is shown with the message.
					result = View(ViewName, Model);
				}
			}
			
			// This is the Internal result, a re-rendered view, or the initial EmptyResult for a
			// refused AJAX call.
			return result;
		}

		/// <summary>
		/// Virtual so a concrete controller can supply the import check. The default reads none of
		/// the stored import fields and only renders the view.
		/// </summary>
		protected virtual ActionResult CheckImportExcelInternal()
		{
			// Default implementation
			InitializeElements();
			// View actions are initialized after elements, the same order used by each default
			// Internal in this class.
			InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Empty hook, called only when ModelStorageEnabled is true. An override can turn the
		/// stored import values into bound objects before the credit check runs.
		/// </summary>
		protected virtual void ProcessCheckImportExcelBoundArguments()
		{

		}
					
		//
		// Action: CheckIfImportHasFinished
		//

		/// <summary>
		/// Executes the controller action with code <code>CheckIfImportHasFinished</code>.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CheckIfImportHasFinished(long? asyncRequestId)
		{
			// Assign action parameters  
			_checkIfImportHasFinishedAsyncRequestId = asyncRequestId;

			//Execute Object binding pre action hook
			if (ModelStorageEnabled)
			{
				// asyncRequestId is nullable, so a request without that parameter stores null and
				// the hook runs with null.
				ProcessCheckIfImportHasFinishedBoundArguments();
				UpdateCurrentContextUrl();
			}

			var result = (ActionResult)new EmptyResult();
			// Each poll is credit-checked under its own key, so every repeated polling request
			// goes through HasCreditsToPerformAction again.
			if (HasCreditsToPerformAction("AnnualPurchasingPlanEdit.CheckIfImportHasFinished"))
			{
				if (ExecuteBeforeActionMetaAction("CheckIfImportHasFinished"))
				{
					// The default returns the full view. An override is where the stored async
					// request id can be used to answer the poll.
					result = CheckIfImportHasFinishedInternal();
					ExecuteAfterActionMetaAction("CheckIfImportHasFinished");
					
					// A successful poll is recorded like any other action, once per request.
					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanEdit.CheckIfImportHasFinished", "AnnualPurchasingPlanEdit", "BusinessLine");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("CheckIfImportHasFinished");
					if(!Request.IsAjaxRequest()){
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest()){
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			
			return result;
		}

		/// <summary>
		/// The default ignores the stored async request id and renders the view.
		/// </summary>
		protected virtual ActionResult CheckIfImportHasFinishedInternal()
		{
			// Default implementation
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Empty by default, like the other binding hooks. It receives nothing beyond the stored
		/// request id field.
		/// </summary>
		protected virtual void ProcessCheckIfImportHasFinishedBoundArguments()
		{

		}
					
		//
		// Action: CheckIfDeleteAllAppNaHasFinished
		//

		/// <summary>
		/// Executes the controller action with code <code>CheckIfDeleteAllAppNaHasFinished</code>.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CheckIfDeleteAllAppNaHasFinished(long? asyncRequestId)
		{
			// Assign action parameters  
			_checkIfDeleteAllAppNaHasFinishedAsyncRequestId = asyncRequestId;

			//Execute Object binding pre action hook
			if (ModelStorageEnabled)
			{
				ProcessCheckIfDeleteAllAppNaHasFinishedBoundArguments();
				UpdateCurrentContextUrl();
			}

			var result = (ActionResult)new EmptyResult();
			// Same pipeline as the import poll; only the action code, the stored field and the
			// credit keys differ. A change to the shared flow must be repeated in each copy.
			if (HasCreditsToPerformAction("AnnualPurchasingPlanEdit.CheckIfDeleteAllAppNaHasFinished"))
			{
				if (ExecuteBeforeActionMetaAction("CheckIfDeleteAllAppNaHasFinished"))
				{
					result = CheckIfDeleteAllAppNaHasFinishedInternal();
					ExecuteAfterActionMetaAction("CheckIfDeleteAllAppNaHasFinished");
					
					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanEdit.CheckIfDeleteAllAppNaHasFinished", "AnnualPurchasingPlanEdit", "BusinessLine");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("CheckIfDeleteAllAppNaHasFinished");
					if(!Request.IsAjaxRequest()){
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest()){
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			
			return result;
		}

		/// <summary>
		/// The default leaves the stored async request id unused, so it answers the poll with the
		/// normal view.
		/// </summary>
		protected virtual ActionResult CheckIfDeleteAllAppNaHasFinishedInternal()
		{
			// Default implementation
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		protected virtual void ProcessCheckIfDeleteAllAppNaHasFinishedBoundArguments()
		{

		}
					
		//
		// Action: CheckIfPublishAppHasFinished
		//

		/// <summary>
		/// Executes the controller action with code <code>CheckIfPublishAppHasFinished</code>.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CheckIfPublishAppHasFinished(long? asyncRequestId)
		{
			// Assign action parameters  
			_checkIfPublishAppHasFinishedAsyncRequestId = asyncRequestId;

			//Execute Object binding pre action hook
			if (ModelStorageEnabled)
			{
				ProcessCheckIfPublishAppHasFinishedBoundArguments();
				UpdateCurrentContextUrl();
			}

			var result = (ActionResult)new EmptyResult();
			// The credit key again lacks ScreenCode, while the recorded key below includes it.
			if (HasCreditsToPerformAction("AnnualPurchasingPlanEdit.CheckIfPublishAppHasFinished"))
			{
				if (ExecuteBeforeActionMetaAction("CheckIfPublishAppHasFinished"))
				{
					result = CheckIfPublishAppHasFinishedInternal();
					ExecuteAfterActionMetaAction("CheckIfPublishAppHasFinished");
					
					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanEdit.CheckIfPublishAppHasFinished", "AnnualPurchasingPlanEdit", "BusinessLine");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("CheckIfPublishAppHasFinished");
					if(!Request.IsAjaxRequest()){
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest()){
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			
			return result;
		}

		/// <summary>
		/// The default renders the view without consulting the stored async request id.
		/// </summary>
		protected virtual ActionResult CheckIfPublishAppHasFinishedInternal()
		{
			// Default implementation
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		protected virtual void ProcessCheckIfPublishAppHasFinishedBoundArguments()
		{

		}
					
		//
		// Action: CheckIfExportHasFinished
		//

		/// <summary>
		/// Executes the controller action with code <code>CheckIfExportHasFinished</code>.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CheckIfExportHasFinished(long? asyncRequestId)
		{
			// Assign action parameters  
			_checkIfExportHasFinishedAsyncRequestId = asyncRequestId;

			//Execute Object binding pre action hook
			if (ModelStorageEnabled)
			{
				ProcessCheckIfExportHasFinishedBoundArguments();
				UpdateCurrentContextUrl();
			}

			var result = (ActionResult)new EmptyResult();
			// Follows the same credit, meta-action and success steps as the other polling actions,
			// under its own action code.
			if (HasCreditsToPerformAction("AnnualPurchasingPlanEdit.CheckIfExportHasFinished"))
			{
				if (ExecuteBeforeActionMetaAction("CheckIfExportHasFinished"))
				{
					result = CheckIfExportHasFinishedInternal();
					ExecuteAfterActionMetaAction("CheckIfExportHasFinished");
					
					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanEdit.CheckIfExportHasFinished", "AnnualPurchasingPlanEdit", "BusinessLine");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("CheckIfExportHasFinished");
					if(!Request.IsAjaxRequest()){
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest()){
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			
			return result;
		}

		/// <summary>
		/// Override this to report export progress. The default returns only the view.
		/// </summary>
		protected virtual ActionResult CheckIfExportHasFinishedInternal()
		{
			// Default implementation
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		protected virtual void ProcessCheckIfExportHasFinishedBoundArguments()
		{

		}
					
		//
		// Action: CheckAppCloneState
		//

		/// <summary>
		/// Executes the controller action with code <code>CheckAppCloneState</code>.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CheckAppCloneState()
		{
			// Init element 
			InitializeAppCloningAutoRefreshElement();

			// Init element properties
			_arfAppCloningAutoRefresh.OnAutoRefresh = true;
			
			
			// Execute internal controller action
			var result = CheckAppCloneStateInternal();
			
			// Rendering happens after CheckAppCloneStateInternal, so an override can still change
			// _arfAppCloningAutoRefresh before it is written. The element was initialized and
			// switched to auto-refresh above, and this action has no credit or meta-action checks.
			// The using block disposes the writer right after rendering.
			using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
			{
				// Render view element
				_arfAppCloningAutoRefresh.Render(htmlWriter);
			}

			 
			// With the default Internal this is EmptyResult, so no view is rendered, and the only
			// output produced here is the element's render.
			return result;
		}

		/// <summary>
		/// An override that returns a view has that view returned after the element has already
		/// been rendered.
		/// </summary>
		protected virtual ActionResult CheckAppCloneStateInternal()
		{
			// Default implementation
			return new EmptyResult();
		}
		
		//
		// Action: CheckAppImportingState
		//

		/// <summary>
		/// Executes the controller action with code <code>CheckAppImportingState</code>.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CheckAppImportingState()
		{
			// Init element 
			InitializeAppImportingAutoRefreshElement();

			// Init element properties
			_arfAppImportingAutoRefresh.OnAutoRefresh = true;
			
			
			// Execute internal controller action
			var result = CheckAppImportingStateInternal();
			
			// Mirrors the clone-state action with the importing auto-refresh element. The element
			// is rendered after the Internal call and the writer is disposed before returning.
			using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
			{
				// Render view element
				_arfAppImportingAutoRefresh.Render(htmlWriter);
			}

			 
			// Returns the Internal result unchanged. By default this is EmptyResult, with no
			// credit check or success recording.
			return result;
		}

		/// <summary>
		/// The default returns EmptyResult, so the rendered auto-refresh element is the whole
		/// output of this action.
		/// </summary>
		protected virtual ActionResult CheckAppImportingStateInternal()
		{
			// Default implementation
			return new EmptyResult();
		}
		
		//
		// Action: AfterSaveAcquisition
		//

		/// <summary>
		/// Executes the controller action with code <code>AfterSaveAcquisition</code>.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult AfterSaveAcquisition(bool? updateApp)
		{
			// Assign action parameters  
			_afterSaveAcquisitionUpdateApp = updateApp;

			//Execute Object binding pre action hook
			if (ModelStorageEnabled)
			{
				// updateApp is already stored in _afterSaveAcquisitionUpdateApp and is tri-state:
				// true, false, or null when the query omits it.
				ProcessAfterSaveAcquisitionBoundArguments();
				UpdateCurrentContextUrl();
			}

			var result = (ActionResult)new EmptyResult();
			// The acquisition save follow-up is credit-checked under its own key, independently of
			// the save itself.
			if (HasCreditsToPerformAction("AnnualPurchasingPlanEdit.AfterSaveAcquisition"))
			{
				if (ExecuteBeforeActionMetaAction("AfterSaveAcquisition"))
				{
					// The default ignores the updateApp flag. Only an override gives it an effect.
					result = AfterSaveAcquisitionInternal();
					ExecuteAfterActionMetaAction("AfterSaveAcquisition");
					
					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanEdit.AfterSaveAcquisition", "AnnualPurchasingPlanEdit", "BusinessLine");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("AfterSaveAcquisition");
					if(!Request.IsAjaxRequest()){
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest()){
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			
			return result;
		}

		/// <summary>
		/// The default rebuilds the page without acting on the stored flag.
		/// </summary>
		protected virtual ActionResult AfterSaveAcquisitionInternal()
		{
			// Default implementation
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		protected virtual void ProcessAfterSaveAcquisitionBoundArguments()
		{

		}
					
		//
		// Action: AfterSaveNeed
		//

		/// <summary>
		/// Executes the controller action with code <code>AfterSaveNeed</code>.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult AfterSaveNeed(bool? updateApp)
		{
			// Assign action parameters  
			_afterSaveNeedUpdateApp = updateApp;

			//Execute Object binding pre action hook
			if (ModelStorageEnabled)
			{
				// Binds before the credit check, as in the acquisition variant, with
				// _afterSaveNeedUpdateApp already set.
				ProcessAfterSaveNeedBoundArguments();
				UpdateCurrentContextUrl();
			}

			var result = (ActionResult)new EmptyResult();
			if (HasCreditsToPerformAction("AnnualPurchasingPlanEdit.AfterSaveNeed"))
			{
				if (ExecuteBeforeActionMetaAction("AfterSaveNeed"))
				{
					// The default result is the plain view. Any handling of updateApp belongs in
					// an override.
					result = AfterSaveNeedInternal();
					ExecuteAfterActionMetaAction("AfterSaveNeed");
					
					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanEdit.AfterSaveNeed", "AnnualPurchasingPlanEdit", "BusinessLine");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("AfterSaveNeed");
					if(!Request.IsAjaxRequest()){
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest()){
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			
			return result;
		}

		/// <summary>
		/// Renders the view without reading _afterSaveNeedUpdateApp.
		/// </summary>
		protected virtual ActionResult AfterSaveNeedInternal()
		{
			// Default implementation
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		protected virtual void ProcessAfterSaveNeedBoundArguments()
		{

		}
					
		//
		// Action: EditAcquisition
		//

		/// <summary>
		/// Executes the controller action with code <code>EditAcquisition</code>.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult EditAcquisition(long? id)
		{
			// Assign action parameters  
			_editAcquisitionId = id;

			//Execute Object binding pre action hook
			if (ModelStorageEnabled)
			{
				// _editAcquisitionId is set before this hook, so an override can load the
				// acquisition with that id. A null id reaches the hook unchanged.
				ProcessEditAcquisitionBoundArguments();
				UpdateCurrentContextUrl();
			}

			var result = (ActionResult)new EmptyResult();
			// Opening an acquisition for editing requires credits under this unprefixed key.
			if (HasCreditsToPerformAction("AnnualPurchasingPlanEdit.EditAcquisition"))
			{
				if (ExecuteBeforeActionMetaAction("EditAcquisition"))
				{
					result = EditAcquisitionInternal();
					ExecuteAfterActionMetaAction("EditAcquisition");
					
					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanEdit.EditAcquisition", "AnnualPurchasingPlanEdit", "BusinessLine");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("EditAcquisition");
					if(!Request.IsAjaxRequest()){
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest()){
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			
			return result;
		}

		/// <summary>
		/// The default does not use the stored id and only re-renders the plan view.
		/// </summary>
		protected virtual ActionResult EditAcquisitionInternal()
		{
			// Default implementation
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		protected virtual void ProcessEditAcquisitionBoundArguments()
		{

		}
					
		//
		// Action: EditNeed
		//

		/// <summary>
		/// Executes the controller action with code <code>EditNeed</code>.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult EditNeed(long? id)
		{
			// Assign action parameters  
			_editNeedId = id;

			//Execute Object binding pre action hook
			if (ModelStorageEnabled)
			{
				// Same binding step as the acquisition editor, working from _editNeedId.
				ProcessEditNeedBoundArguments();
				UpdateCurrentContextUrl();
			}

			var result = (ActionResult)new EmptyResult();
			if (HasCreditsToPerformAction("AnnualPurchasingPlanEdit.EditNeed"))
			{
				if (ExecuteBeforeActionMetaAction("EditNeed"))
				{
					// An override decides what the need edit returns. The default is the current
					// view.
					result = EditNeedInternal();
					ExecuteAfterActionMetaAction("EditNeed");
					
					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanEdit.EditNeed", "AnnualPurchasingPlanEdit", "BusinessLine");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("EditNeed");
					if(!Request.IsAjaxRequest()){
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest()){
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			
			return result;
		}

		/// <summary>
		/// The default ignores _editNeedId.
		/// </summary>
		protected virtual ActionResult EditNeedInternal()
		{
			// Default implementation
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		protected virtual void ProcessEditNeedBoundArguments()
		{

		}
					
		//
		// Action: UpdateSelectedAcquisitions
		//

		/// <summary>
		/// Executes the controller action with code <code>UpdateSelectedAcquisitions</code>.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult UpdateSelectedAcquisitions(long? id, bool? value)
		{
			// Assign action parameters  
			_updateSelectedAcquisitionsId = id;
			// id and value are stored independently, so either may be null. For example, a request
			// with id=5 and no value stores 5 and null.
			_updateSelectedAcquisitionsValue = value;

			//Execute Object binding pre action hook
			if (ModelStorageEnabled)
			{
				ProcessUpdateSelectedAcquisitionsBoundArguments();
				UpdateCurrentContextUrl();
			}

			var result = (ActionResult)new EmptyResult();
			if (HasCreditsToPerformAction("AnnualPurchasingPlanEdit.UpdateSelectedAcquisitions"))
			{
				if (ExecuteBeforeActionMetaAction("UpdateSelectedAcquisitions"))
				{
					// The default leaves both stored values unused, so the selection is not
					// changed unless an override applies it.
					result = UpdateSelectedAcquisitionsInternal();
					ExecuteAfterActionMetaAction("UpdateSelectedAcquisitions");
					
					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanEdit.UpdateSelectedAcquisitions", "AnnualPurchasingPlanEdit", "BusinessLine");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("UpdateSelectedAcquisitions");
					if(!Request.IsAjaxRequest()){
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest()){
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			
			return result;
		}

		/// <summary>
		/// Returns the full view, which includes view actions, even for what is a selection toggle.
		/// </summary>
		protected virtual ActionResult UpdateSelectedAcquisitionsInternal()
		{
			// Default implementation
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		protected virtual void ProcessUpdateSelectedAcquisitionsBoundArguments()
		{

		}
					
		//
		// Action: UpdateSelectedNeeds
		//

		/// <summary>
		/// Executes the controller action with code <code>UpdateSelectedNeeds</code>.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult UpdateSelectedNeeds(long? id, bool? value)
		{
			// Assign action parameters  
			_updateSelectedNeedsId = id;
			// As with acquisitions, each value comes straight from the query; value=true with no
			// id stores null and true.
			_updateSelectedNeedsValue = value;

			//Execute Object binding pre action hook
			if (ModelStorageEnabled)
			{
				ProcessUpdateSelectedNeedsBoundArguments();
				UpdateCurrentContextUrl();
			}

			var result = (ActionResult)new EmptyResult();
			if (HasCreditsToPerformAction("AnnualPurchasingPlanEdit.UpdateSelectedNeeds"))
			{
				if (ExecuteBeforeActionMetaAction("UpdateSelectedNeeds"))
				{
					// Selection changes for needs take effect only through an override of this
					// method.
					result = UpdateSelectedNeedsInternal();
					ExecuteAfterActionMetaAction("UpdateSelectedNeeds");
					
					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanEdit.UpdateSelectedNeeds", "AnnualPurchasingPlanEdit", "BusinessLine");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("UpdateSelectedNeeds");
					if(!Request.IsAjaxRequest()){
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest()){
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			
			return result;
		}

		/// <summary>
		/// The default renders the view and does not apply _updateSelectedNeedsId or
		/// _updateSelectedNeedsValue.
		/// </summary>
		protected virtual ActionResult UpdateSelectedNeedsInternal()
		{
			// Default implementation
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		protected virtual void ProcessUpdateSelectedNeedsBoundArguments()
		{

		}
					
		//
		// Action: AfterProcedureFilter
		//

		/// <summary>
		/// Executes the controller action with code <code>AfterProcedureFilter</code>.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult AfterProcedureFilter()
		{
			// This action has no parameters and no ModelStorageEnabled block, so neither a binding
			// hook nor UpdateCurrentContextUrl runs before the credit check.
			var result = (ActionResult)new EmptyResult();
			if (HasCreditsToPerformAction("AnnualPurchasingPlanEdit.AfterProcedureFilter"))
			{
				if (ExecuteBeforeActionMetaAction("AfterProcedureFilter"))
				{
					// The result comes from AfterProcedureFilterInternal, handled the same way as
					// the other pipeline actions.
					result = AfterProcedureFilterInternal();
					ExecuteAfterActionMetaAction("AfterProcedureFilter");
					
					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanEdit.AfterProcedureFilter", "AnnualPurchasingPlanEdit", "BusinessLine");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("AfterProcedureFilter");
					if(!Request.IsAjaxRequest()){
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest()){
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			
			// As elsewhere, a refused AJAX request returns EmptyResult here.
			return result;
		}
	}
}
