/*
 * Adds GET actions to the procedure edit controller, and every one of them runs the same gate:
 * check the caller's credits for the action's key, run the before meta-action, get the result from
 * an overridable Internal method, run the after meta-action, and record a credit view only when
 * the action reports success. If credits are insufficient or the before step fails, a message is
 * queued, and only non-Ajax requests get the current view re-rendered with Model. Ajax requests in
 * that case get an empty result. The three actions that take an argument first store it in a
 * private field, and when model storage is enabled they call an empty overridable hook and refresh
 * the context URL before the gate runs.
 */
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		/// <summary>
		/// Holds the popupModelKey from the latest OnExcelLotsTemplateUploaded request so that
		/// ProcessOnExcelLotsTemplateUploadedBoundArguments and the Internal method can read it; it
		/// is assigned before any credit check, so it is set even when the action is then refused.
		/// </summary>
		private String _onExcelLotsTemplateUploadedPopupModelKey;
		/// <summary>
		/// Holds the nullable flag passed to DismissWorkflowChanged; null means the query string
		/// gave no usable value, and overrides must handle that case themselves.
		/// </summary>
		private Boolean? _dismissWorkflowChangedValue;
		/// <summary>
		/// Holds the popupModelKey passed to OnCancelProcedureRequestBeforePublish, assigned on
		/// entry before credits are checked, like the other bound-argument fields.
		/// </summary>
		private String _onCancelProcedureRequestBeforePublishpopupModelKey;

		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ExportLotsTemplate()
		{
			// EmptyResult is the fallback and stays the result for Ajax requests refused by the
			// credit check or the before step.
			ActionResult _result = new EmptyResult();
			// The credit key is "ProcedureEdit." plus the action name; the same suffix, prefixed
			// by ScreenCode, is used for the credit record at the end, so with ScreenCode "PE" the
			// record key is "PE.ProcedureEdit.ExportLotsTemplate".
			if (HasCreditsToPerformAction("ProcedureEdit.ExportLotsTemplate"))
			{
		
				// A false result from the before meta-action vetoes the action: neither the
				// Internal method nor the after meta-action runs.
				if (ExecuteBeforeActionMetaAction("ExportLotsTemplate"))
				{
					// The Internal method alone produces the response, so a subclass changes
					// behaviour by overriding it and leaves the gating here intact.
					_result = ExportLotsTemplateInternal();
					// The after meta-action runs whenever the Internal method returns, whatever
					// the outcome, before success is checked.
					ExecuteAfterActionMetaAction("ExportLotsTemplate");
					
					// Credits are charged only after a successful run, so a failed action is not
					// recorded through CreditViewAction.
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.ExportLotsTemplate", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{							
					// The failure message is queued before the view is chosen, so both the
					// re-rendered page and an Ajax caller can show it.
					AddExecuteBeforeActionFailedMessage("ExportLotsTemplate");
						
					// Only full-page requests re-render the view; an Ajax caller gets the empty
					// result and must read the queued message some other way.
					if (!Request.IsAjaxRequest())
					{
						// Elements are initialized before View so that the re-rendered page has
						// its controls even though the Internal method never ran.
						InitializeElements();
						_result = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Reached when HasCreditsToPerformAction refuses the key; neither meta-action runs
				// in this branch.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					_result = View(ViewName, Model);
				}
			}
			return _result;
		}

		/// <summary>
		/// The default implementation only re-renders the current view with view actions
		/// initialized; overrides supply the real export.
		/// </summary>
		protected virtual ActionResult ExportLotsTemplateInternal()
		{
			InitializeElements();			
			this.InitializeViewActions();
			return View(ViewName, Model);
		}

		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult OnLotsImportModeSelected()
		{
			ActionResult _result = new EmptyResult();
			// Same gate as above with the key "ProcedureEdit.OnLotsImportModeSelected".
			if (HasCreditsToPerformAction("ProcedureEdit.OnLotsImportModeSelected"))
			{
		
				if (ExecuteBeforeActionMetaAction("OnLotsImportModeSelected"))
				{
					_result = OnLotsImportModeSelectedInternal();
					ExecuteAfterActionMetaAction("OnLotsImportModeSelected");
					
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.OnLotsImportModeSelected", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{							
					AddExecuteBeforeActionFailedMessage("OnLotsImportModeSelected");
						
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						_result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					_result = View(ViewName, Model);
				}
			}
			return _result;
		}

		/// <summary>
		/// The default re-renders the current view; an override holds any handling of the selected
		/// import mode.
		/// </summary>
		protected virtual ActionResult OnLotsImportModeSelectedInternal()
		{
			InitializeElements();			
			this.InitializeViewActions();
			return View(ViewName, Model);
		}

		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult OnExcelLotsTemplateUploaded(String popupModelKey)
		{			
			// The argument is stored first so that the hook and the Internal method both read it
			// from the field rather than from a parameter.
			_onExcelLotsTemplateUploadedPopupModelKey = popupModelKey;
			// Hook processing and the URL refresh happen only when model storage is enabled, and
			// always before the credit check, so they also run on requests that are later refused.
			if (ModelStorageEnabled)
			{
				// Called before UpdateCurrentContextUrl, so values the hook writes into the model
				// can be reflected in the refreshed context URL.
				ProcessOnExcelLotsTemplateUploadedBoundArguments();
				UpdateCurrentContextUrl();
			}

			ActionResult _result = new EmptyResult();
			if (HasCreditsToPerformAction("ProcedureEdit.OnExcelLotsTemplateUploaded"))
			{		
				if (ExecuteBeforeActionMetaAction("OnExcelLotsTemplateUploaded"))
				{
					_result = OnExcelLotsTemplateUploadedInternal();
					ExecuteAfterActionMetaAction("OnExcelLotsTemplateUploaded");
					
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.OnExcelLotsTemplateUploaded", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{							
					AddExecuteBeforeActionFailedMessage("OnExcelLotsTemplateUploaded");
						
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						_result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					_result = View(ViewName, Model);
				}
			}
			return _result;
		}

		/// <summary>
		/// The default ignores the stored popup key and just re-renders the view.
		/// </summary>
		protected virtual ActionResult OnExcelLotsTemplateUploadedInternal()
		{
			InitializeElements();			
			this.InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Empty by default; an override can copy _onExcelLotsTemplateUploadedPopupModelKey into
		/// the model.
		/// </summary>
		protected virtual void ProcessOnExcelLotsTemplateUploadedBoundArguments()
		{
		}

		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ValidateIfImportLotsHasTerminated()
		{
			ActionResult _result = new EmptyResult();
			// The gate is the same as for the other actions, keyed by
			// "ProcedureEdit.ValidateIfImportLotsHasTerminated".
			if (HasCreditsToPerformAction("ProcedureEdit.ValidateIfImportLotsHasTerminated"))
			{
		
				if (ExecuteBeforeActionMetaAction("ValidateIfImportLotsHasTerminated"))
				{
					_result = ValidateIfImportLotsHasTerminatedInternal();
					ExecuteAfterActionMetaAction("ValidateIfImportLotsHasTerminated");
					
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.ValidateIfImportLotsHasTerminated", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{							
					AddExecuteBeforeActionFailedMessage("ValidateIfImportLotsHasTerminated");
						
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						_result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					_result = View(ViewName, Model);
				}
			}
			return _result;
		}

		/// <summary>
		/// The default re-renders the full view; an override that is polled by Ajax has to return
		/// its own result.
		/// </summary>
		protected virtual ActionResult ValidateIfImportLotsHasTerminatedInternal()
		{
			InitializeElements();			
			this.InitializeViewActions();
			return View(ViewName, Model);
		}

		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult DismissWorkflowChanged(Boolean? value)
		{			
			// A null value is stored as is; nothing here turns it into false.
			_dismissWorkflowChangedValue = value;
			if (ModelStorageEnabled)
			{
				// Runs only with model storage enabled, before the URL update and before credits
				// are checked.
				ProcessDismissWorkflowChangedBoundArguments();
				UpdateCurrentContextUrl();
			}

			ActionResult _result = new EmptyResult();
			if (HasCreditsToPerformAction("ProcedureEdit.DismissWorkflowChanged"))
			{		
				if (ExecuteBeforeActionMetaAction("DismissWorkflowChanged"))
				{
					_result = DismissWorkflowChangedInternal();
					ExecuteAfterActionMetaAction("DismissWorkflowChanged");
					
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.DismissWorkflowChanged", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{							
					AddExecuteBeforeActionFailedMessage("DismissWorkflowChanged");
						
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						_result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					_result = View(ViewName, Model);
				}
			}
			return _result;
		}

		/// <summary>
		/// The default ignores _dismissWorkflowChangedValue and re-renders the view.
		/// </summary>
		protected virtual ActionResult DismissWorkflowChangedInternal()
		{
			InitializeElements();			
			this.InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Empty by default; an override can push the stored flag into the model.
		/// </summary>
		protected virtual void ProcessDismissWorkflowChangedBoundArguments()
		{
		}

		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult SuspendRequest()
		{
			ActionResult _result = new EmptyResult();
			// The gate runs exactly as in ExportLotsTemplate, keyed by
			// "ProcedureEdit.SuspendRequest".
			if (HasCreditsToPerformAction("ProcedureEdit.SuspendRequest"))
			{
		
				if (ExecuteBeforeActionMetaAction("SuspendRequest"))
				{
					_result = SuspendRequestInternal();
					ExecuteAfterActionMetaAction("SuspendRequest");
					
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.SuspendRequest", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{							
					AddExecuteBeforeActionFailedMessage("SuspendRequest");
						
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						_result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					_result = View(ViewName, Model);
				}
			}
			return _result;
		}

		/// <summary>
		/// The default re-renders the view; any suspension logic belongs in an override.
		/// </summary>
		protected virtual ActionResult SuspendRequestInternal()
		{
			InitializeElements();			
			this.InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// UnsuspendRequest also carries ProcedureEditUnsuspendRequestAuthorization, which MVC
		/// evaluates before the body, so the credit gate below runs only when that filter allows
		/// the request.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		[ProcedureEditUnsuspendRequestAuthorization] 		public ActionResult UnsuspendRequest()
		{
			ActionResult _result = new EmptyResult();
			if (HasCreditsToPerformAction("ProcedureEdit.UnsuspendRequest"))
			{
		
				if (ExecuteBeforeActionMetaAction("UnsuspendRequest"))
				{
					_result = UnsuspendRequestInternal();
					ExecuteAfterActionMetaAction("UnsuspendRequest");
					
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.UnsuspendRequest", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{							
					AddExecuteBeforeActionFailedMessage("UnsuspendRequest");
						
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						_result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					_result = View(ViewName, Model);
				}
			}
			return _result;
		}

		/// <summary>
		/// The default re-renders the view after initializing elements and view actions.
		/// </summary>
		protected virtual ActionResult UnsuspendRequestInternal()
		{
			InitializeElements();			
			this.InitializeViewActions();
			return View(ViewName, Model);
		}

		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult TerminateReplyReception()
		{
			ActionResult _result = new EmptyResult();
			// The credit key and meta-action name are both "TerminateReplyReception", keeping the
			// credit record key consistent with the checked key.
			if (HasCreditsToPerformAction("ProcedureEdit.TerminateReplyReception"))
			{
		
				if (ExecuteBeforeActionMetaAction("TerminateReplyReception"))
				{
					_result = TerminateReplyReceptionInternal();
					ExecuteAfterActionMetaAction("TerminateReplyReception");
					
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.TerminateReplyReception", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{							
					AddExecuteBeforeActionFailedMessage("TerminateReplyReception");
						
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						_result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					_result = View(ViewName, Model);
				}
			}
			return _result;
		}

		/// <summary>
		/// The default re-renders the current view.
		/// </summary>
		protected virtual ActionResult TerminateReplyReceptionInternal()
		{
			InitializeElements();			
			this.InitializeViewActions();
			return View(ViewName, Model);
		}

		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult OnCancelProcedureRequestBeforePublish(String popupModelKey)
		{			
			// The field name ends in a lowercase "popupModelKey"; overrides must use that exact
			// name.
			_onCancelProcedureRequestBeforePublishpopupModelKey = popupModelKey;
			if (ModelStorageEnabled)
			{
				// As in the other bound actions, the hook runs before UpdateCurrentContextUrl and
				// only when model storage is enabled.
				ProcessOnCancelProcedureRequestBeforePublishBoundArguments();
				UpdateCurrentContextUrl();
			}

			ActionResult _result = new EmptyResult();
			if (HasCreditsToPerformAction("ProcedureEdit.OnCancelProcedureRequestBeforePublish"))
			{		
				if (ExecuteBeforeActionMetaAction("OnCancelProcedureRequestBeforePublish"))
				{
					_result = OnCancelProcedureRequestBeforePublishInternal();
					ExecuteAfterActionMetaAction("OnCancelProcedureRequestBeforePublish");
					
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.OnCancelProcedureRequestBeforePublish", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{							
					AddExecuteBeforeActionFailedMessage("OnCancelProcedureRequestBeforePublish");
						
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						_result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					_result = View(ViewName, Model);
				}
			}
			return _result;
		}

		/// <summary>
		/// The default re-renders the view and ignores the stored popup key.
		/// </summary>
		protected virtual ActionResult OnCancelProcedureRequestBeforePublishInternal()
		{
			InitializeElements();			
			this.InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Empty by default; an override can read
		/// _onCancelProcedureRequestBeforePublishpopupModelKey here.
		/// </summary>
		protected virtual void ProcessOnCancelProcedureRequestBeforePublishBoundArguments()
		{
		}

		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CopyRequest()
		{
			ActionResult _result = new EmptyResult();
			// The gate is keyed by "ProcedureEdit.CopyRequest".
			if (HasCreditsToPerformAction("ProcedureEdit.CopyRequest"))
			{
		
				if (ExecuteBeforeActionMetaAction("CopyRequest"))
				{
					_result = CopyRequestInternal();
					ExecuteAfterActionMetaAction("CopyRequest");
					
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.CopyRequest", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{							
					AddExecuteBeforeActionFailedMessage("CopyRequest");
						
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						_result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					_result = View(ViewName, Model);
				}
			}
			return _result;
		}

		/// <summary>
		/// The default re-renders the current view.
		/// </summary>
		protected virtual ActionResult CopyRequestInternal()
		{
			InitializeElements();			
			this.InitializeViewActions();
			return View(ViewName, Model);
		}

		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Print()
		{
			ActionResult _result = new EmptyResult();
			// The credit check and meta-actions use "Print" and "ProcedureEdit.Print".
			if (HasCreditsToPerformAction("ProcedureEdit.Print"))
			{
		
				if (ExecuteBeforeActionMetaAction("Print"))
				{
					_result = PrintInternal();
					ExecuteAfterActionMetaAction("Print");
					
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.Print", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{							
					AddExecuteBeforeActionFailedMessage("Print");
						
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						_result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					_result = View(ViewName, Model);
				}
			}
			return _result;
		}

		/// <summary>
		/// The default re-renders the view; producing printable output requires an override.
		/// </summary>
		protected virtual ActionResult PrintInternal()
		{
			InitializeElements();			
			this.InitializeViewActions();
			return View(ViewName, Model);
		}

		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ExportAll()
		{
			ActionResult _result = new EmptyResult();
			// The gate is keyed by "ProcedureEdit.ExportAll".
			if (HasCreditsToPerformAction("ProcedureEdit.ExportAll"))
			{
		
				if (ExecuteBeforeActionMetaAction("ExportAll"))
				{
					_result = ExportAllInternal();
					ExecuteAfterActionMetaAction("ExportAll");
					
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.ExportAll", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{							
					AddExecuteBeforeActionFailedMessage("ExportAll");
						
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						_result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					_result = View(ViewName, Model);
				}
			}
			return _result;
		}

		/// <summary>
		/// The default re-renders the current view.
		/// </summary>
		protected virtual ActionResult ExportAllInternal()
		{
			InitializeElements();			
			this.InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// EditRequestView also carries ProcedureEditEditRequestViewAuthorization, evaluated by MVC
		/// before the credit check in the body.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		[ProcedureEditEditRequestViewAuthorization] 		public ActionResult EditRequestView()
		{
			ActionResult _result = new EmptyResult();
			if (HasCreditsToPerformAction("ProcedureEdit.EditRequestView"))
			{
		
				if (ExecuteBeforeActionMetaAction("EditRequestView"))
				{
					_result = EditRequestViewInternal();
					ExecuteAfterActionMetaAction("EditRequestView");
					
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.EditRequestView", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{							
					AddExecuteBeforeActionFailedMessage("EditRequestView");
						
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						_result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					_result = View(ViewName, Model);
				}
			}
			return _result;
		}

		/// <summary>
		/// Unlike the other Internal methods, this default renders nothing and leaves elements
		/// uninitialized, so without an override a permitted request gets an empty response.
		/// </summary>
		protected virtual ActionResult EditRequestViewInternal()
		{
			return new EmptyResult();
		}

		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CreateAmendment()
		{
			// The gate is keyed by "ProcedureEdit.CreateAmendment".
			ActionResult _result = new EmptyResult();
			if (HasCreditsToPerformAction("ProcedureEdit.CreateAmendment"))
			{
		
				if (ExecuteBeforeActionMetaAction("CreateAmendment"))
				{
					_result = CreateAmendmentInternal();
					ExecuteAfterActionMetaAction("CreateAmendment");
					
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.CreateAmendment", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{							
					AddExecuteBeforeActionFailedMessage("CreateAmendment");
						
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						_result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					_result = View(ViewName, Model);
				}
			}
			return _result;
		}

		/// <summary>
		/// The default re-renders the view; creating the amendment requires an override.
		/// </summary>
		protected virtual ActionResult CreateAmendmentInternal()
		{
			InitializeElements();			
			this.InitializeViewActions();
			return View(ViewName, Model);
		}

		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ViewAsSupplier()
		{
			// The gate is keyed by "ProcedureEdit.ViewAsSupplier", and the same key with the
			// ScreenCode prefix is used for the credit record.
			ActionResult _result = new EmptyResult();
			if (HasCreditsToPerformAction("ProcedureEdit.ViewAsSupplier"))
			{
		
				if (ExecuteBeforeActionMetaAction("ViewAsSupplier"))
				{
					_result = ViewAsSupplierInternal();
					ExecuteAfterActionMetaAction("ViewAsSupplier");
					
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.ViewAsSupplier", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{							
					AddExecuteBeforeActionFailedMessage("ViewAsSupplier");
						
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						_result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					_result = View(ViewName, Model);
				}
			}
			return _result;
		}

		/// <summary>
		/// The default re-renders the current view with ViewName and Model rather than a
		/// supplier-specific view.
		/// </summary>
		protected virtual ActionResult ViewAsSupplierInternal()
		{
			InitializeElements();			
			this.InitializeViewActions();
			return View(ViewName, Model);
		}
	}
}
