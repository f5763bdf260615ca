/*
 * Exposes GET endpoints for the opportunity dossier workspace detail screen, and every endpoint
 * runs the same gated pipeline. First a credit check, then a before-meta action, then an
 * overridable Internal handler, then an after-meta action, and finally credit recording if the
 * action succeeded. When a gate fails, a message is added; full-page requests get the view
 * re-rendered, while Ajax requests get an empty result. HandleShowInterestCallback and
 * CreateMessage first store their query argument in a field. When model storage is enabled, they
 * also run an argument hook and update the context URL before the gates. Each default Internal
 * handler initializes elements and view actions and then renders ViewName with Model.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.CommonBase;
using System.Web.Mvc;
using System.Web;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.BI.MvcLib.Widgets;
using Fenlalio.BI.MvcLib.Helpers;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using System.Linq.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Handles the <c>OpportunityDossierWorkspaceDetail</c> logic.
	/// 
	/// This code is regenerated on each generator pass.
	/// Any changes to this class will be lost. Implement overrides in the <see cref="OpportunityDossierWorkspaceDetailController"/> class.
	/// </summary>
	public abstract partial class OpportunityDossierWorkspaceDetailControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.OpportunityDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceDetailModel>
	{

		#region Action Handling
		
		/// <summary>
		/// Gets invoked from <see cref="RefreshFullDetail"/>. Implement .
		/// </summary>
		protected virtual ActionResult RefreshFullDetailInternal()
		{
			// This is the default body shared by every Internal handler in this class. Elements
			// are set up before view actions, and then the page is rendered from the current
			// Model. An override in the derived controller replaces this whole sequence.
			InitializeElements();
			this.InitializeViewActions();
			// Rendering uses the same ViewName and Model as the gate-failure fallbacks, so success
			// and failure show the same page with different messages and view actions.
			return View(ViewName, Model);
		}
		
		
		/// <summary>
		/// This hook is empty by default, so it does nothing until the derived controller gives it
		/// a body.
		/// </summary>
		protected virtual void ProcessRefreshFullDetailBoundArguments()
		{
		}
		
		#endregion
		#region Action Handling
		
		/// <summary>
		/// Operator: **<see cref="OpportunityDossierWorkspaceDetailController.RedirectToContractNoticeInNewWindow"/>**
		/// Controller endpoint that handles the RedirectToContractNoticeInNewWindow action. Not meant to be overridden.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult RedirectToContractNoticeInNewWindow()
		{
			// The EmptyResult stays as the result when a gate fails on an Ajax request, so the
			// Ajax caller gets an empty body and no re-rendered page.
			ActionResult result = new EmptyResult();
			
				// The credit gate runs first. It checks the key without the ScreenCode prefix,
				// whereas the key recorded on success below has that prefix.
				if (!HasCreditsToPerformAction("OpportunityDossierWorkspaceDetail.RedirectToContractNoticeInNewWindow"))
			{
				// The insufficient-credits message is added for both Ajax and full-page requests;
				// only full-page requests also get a rendered view.
				AddCreditsInsufficientMessage();
				
				// Ajax requests skip the element setup and the view, leaving result as the
				// EmptyResult.
				if (!Request.IsAjaxRequest())
				{
					// Elements are initialized before the fallback view is rendered. Unlike the
					// Internal handler, this path does not initialize view actions.
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			else
			{
				// If the before-meta action returns false, the Internal handler, the after-meta
				// action and credit recording are all skipped.
				if (ExecuteBeforeActionMetaAction("RedirectToContractNoticeInNewWindow"))
				{
					// This dispatches through a virtual method, so an override in the derived
					// controller decides the returned result.
					result = RedirectToContractNoticeInNewWindowInternal();
					// The after-meta action runs whatever result the Internal handler produced,
					// and always before the success check.
					ExecuteAfterActionMetaAction("RedirectToContractNoticeInNewWindow");
					
					// Credits are recorded only when the action counts as successful after both
					// the handler and the after-meta action have run; an unsuccessful action
					// records nothing.
					if (IsActionSuccesful())
					{
						// The recorded key is ScreenCode plus a dot plus the action key. For
						// example, ScreenCode "S1" gives
						// "S1.OpportunityDossierWorkspaceDetail.RedirectToContractNoticeInNewWindow".
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkspaceDetail.RedirectToContractNoticeInNewWindow", "OpportunityDossierWorkspaceDetail", "BusinessLine");
					}
				}
				else
				{
					// This is the same fallback as the credit branch: the message is always added,
					// and the view is rendered only for non-Ajax requests.
					AddExecuteBeforeActionFailedMessage("RedirectToContractNoticeInNewWindow");
					
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			
			
			// The method returns the handler's result, a fallback view, or the untouched
			// EmptyResult, depending on which branch ran.
			return result;
		}
		
		/// <summary>
		/// Gets invoked from <see cref="OpportunityDossierWorkspaceDetailController.RedirectToContractNoticeInNewWindow"/>. Implement .
		/// </summary>
		protected virtual ActionResult RedirectToContractNoticeInNewWindowInternal()
		{
			// The default renders the current page instead of redirecting, so any actual
			// navigation has to come from an override.
			InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}
		#endregion
		#region Action Handling
		
		/// <summary>
		/// Operator: **<see cref="OpportunityDossierWorkspaceDetailController.RedirectToContractNotice"/>**
		/// Controller endpoint that handles the RedirectToContractNotice action. Not meant to be overridden.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult RedirectToContractNotice()
		{
			ActionResult result = new EmptyResult();
			
				// This uses the same gate order as the new-window variant, only with the key
				// "OpportunityDossierWorkspaceDetail.RedirectToContractNotice".
				if (!HasCreditsToPerformAction("OpportunityDossierWorkspaceDetail.RedirectToContractNotice"))
			{
				AddCreditsInsufficientMessage();
				
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			else
			{
				if (ExecuteBeforeActionMetaAction("RedirectToContractNotice"))
				{
					// Only this Internal handler's result is returned on success; the after-meta
					// action below cannot replace it.
					result = RedirectToContractNoticeInternal();
					ExecuteAfterActionMetaAction("RedirectToContractNotice");
					
					if (IsActionSuccesful())
					{
						// With ScreenCode "S1", the recorded key is
						// "S1.OpportunityDossierWorkspaceDetail.RedirectToContractNotice".
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkspaceDetail.RedirectToContractNotice", "OpportunityDossierWorkspaceDetail", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("RedirectToContractNotice");
					
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			
			
			return result;
		}
		
		/// <summary>
		/// Gets invoked from <see cref="OpportunityDossierWorkspaceDetailController.RedirectToContractNotice"/>. Implement .
		/// </summary>
		protected virtual ActionResult RedirectToContractNoticeInternal()
		{
			// As with the other defaults, element setup must come before view action setup.
			InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}
		#endregion
		#region Action Handling
		
		/// <summary>
		/// Operator: **<see cref="OpportunityDossierWorkspaceDetailController.RedirectToWorkArea"/>**
		/// Controller endpoint that handles the RedirectToWorkArea action. Not meant to be overridden.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult RedirectToWorkArea()
		{
			ActionResult result = new EmptyResult();
			
				// The credit key here is "OpportunityDossierWorkspaceDetail.RedirectToWorkArea",
				// which matches the action name used by the meta actions below.
				if (!HasCreditsToPerformAction("OpportunityDossierWorkspaceDetail.RedirectToWorkArea"))
			{
				AddCreditsInsufficientMessage();
				
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			else
			{
				if (ExecuteBeforeActionMetaAction("RedirectToWorkArea"))
				{
					// An override in the derived controller that returns a redirect replaces the
					// default page render shown further down.
					result = RedirectToWorkAreaInternal();
					ExecuteAfterActionMetaAction("RedirectToWorkArea");
					
					// Success is judged by the controller's state, not by the type of the returned
					// result.
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkspaceDetail.RedirectToWorkArea", "OpportunityDossierWorkspaceDetail", "BusinessLine");
					}
				}
				else
				{
					// A false before-meta action reports the failure by action name and does not
					// charge credits.
					AddExecuteBeforeActionFailedMessage("RedirectToWorkArea");
					
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			
			
			return result;
		}
		
		/// <summary>
		/// Gets invoked from <see cref="OpportunityDossierWorkspaceDetailController.RedirectToWorkArea"/>. Implement .
		/// </summary>
		protected virtual ActionResult RedirectToWorkAreaInternal()
		{
			// The default handler renders the current page.
			InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}
		#endregion
		#region Action Handling
		
		/// <summary>
		/// Operator: **<see cref="OpportunityDossierWorkspaceDetailController.RedirectToWorkAreaInNewWindow"/>**
		/// Controller endpoint that handles the RedirectToWorkAreaInNewWindow action. Not meant to be overridden.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult RedirectToWorkAreaInNewWindow()
		{
			ActionResult result = new EmptyResult();
			
				// This is the new-window counterpart of RedirectToWorkArea, with its own credit
				// key and meta-action name, so it is charged separately.
				if (!HasCreditsToPerformAction("OpportunityDossierWorkspaceDetail.RedirectToWorkAreaInNewWindow"))
			{
				AddCreditsInsufficientMessage();
				
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			else
			{
				if (ExecuteBeforeActionMetaAction("RedirectToWorkAreaInNewWindow"))
				{
					// The handler's result is kept even if the after-meta action or the success
					// check fails.
					result = RedirectToWorkAreaInNewWindowInternal();
					ExecuteAfterActionMetaAction("RedirectToWorkAreaInNewWindow");
					
					if (IsActionSuccesful())
					{
						// Recording is skipped entirely when IsActionSuccesful returns false.
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkspaceDetail.RedirectToWorkAreaInNewWindow", "OpportunityDossierWorkspaceDetail", "BusinessLine");
					}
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
			
			
			return result;
		}
		
		/// <summary>
		/// Gets invoked from <see cref="OpportunityDossierWorkspaceDetailController.RedirectToWorkAreaInNewWindow"/>. Implement .
		/// </summary>
		protected virtual ActionResult RedirectToWorkAreaInNewWindowInternal()
		{
			// The default renders the current page, the same as the other Internal handlers.
			InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}
		#endregion
		#region Action Handling
		
		/// <summary>
		/// Operator: **<see cref="OpportunityDossierWorkspaceDetailController.HandleShowInterestCallback"/>**
		/// Controller endpoint that handles the HandleShowInterestCallback action. Not meant to be overridden.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult HandleShowInterestCallback(string popupModelKey)
		{
			// The argument is kept in a field before any gate runs, so the hook and the Internal
			// handler can read it. A missing query value binds as null and is stored without a
			// check.
			_handleShowInterestCallbackPopupModelKey = popupModelKey;
			
			// With model storage off, both the argument hook and the context URL update are
			// skipped, and only the stored field carries the value.
			if (ModelStorageEnabled)
			{
				ProcessHandleShowInterestCallbackBoundArguments();
				// The context URL is updated after the hook has processed the stored argument, and
				// before the credit check, so it is updated even if a gate later fails.
				UpdateCurrentContextUrl();
			}
			
			ActionResult result = new EmptyResult();
			
				// The credit gate runs after the argument is stored, so a request refused for
				// credits has still updated the field and possibly the context URL.
				if (!HasCreditsToPerformAction("OpportunityDossierWorkspaceDetail.HandleShowInterestCallback"))
			{
				AddCreditsInsufficientMessage();
				
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			else
			{
				if (ExecuteBeforeActionMetaAction("HandleShowInterestCallback"))
				{
					// The handler can read the popup model key from the field set at the start of
					// this request.
					result = HandleShowInterestCallbackInternal();
					ExecuteAfterActionMetaAction("HandleShowInterestCallback");
					
					if (IsActionSuccesful())
					{
						// With ScreenCode "S1", the recorded key is
						// "S1.OpportunityDossierWorkspaceDetail.HandleShowInterestCallback".
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkspaceDetail.HandleShowInterestCallback", "OpportunityDossierWorkspaceDetail", "BusinessLine");
					}
				}
				else
				{
					// On failure, the stored argument and the context URL changes stay in place;
					// only the message and the fallback view are added.
					AddExecuteBeforeActionFailedMessage("HandleShowInterestCallback");
					
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			
			
			return result;
		}
		
		/// <summary>
		/// Gets invoked from <see cref="OpportunityDossierWorkspaceDetailController.HandleShowInterestCallback"/>. Implement .
		/// </summary>
		protected virtual ActionResult HandleShowInterestCallbackInternal()
		{
			// The default ignores the stored popup model key and simply renders the page.
			InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}
		
		
		/// <summary>
		/// This hook is empty by default; it runs only when model storage is enabled.
		/// </summary>
		protected virtual void ProcessHandleShowInterestCallbackBoundArguments()
		{
		}
		#endregion
		#region Action Handling
		
		/// <summary>
		/// Operator: **<see cref="OpportunityDossierWorkspaceDetailController.CreateMessage"/>**
		/// Controller endpoint that handles the CreateMessage action. Not meant to be overridden.
		/// </summary>
		[OpportunityDossierWorkspaceDetailCreateMessageAuthorizationAttribute]
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CreateMessage(string messageBoxName)
		{
			// The authorization attribute on this action is an MVC filter that runs before this
			// body, so storing the message box name happens only after authorization passes.
			_createMessageMessageBoxName = messageBoxName;
			
			// This uses the same storage-dependent order as HandleShowInterestCallback: hook
			// first, then the context URL update.
			if (ModelStorageEnabled)
			{
				ProcessCreateMessageBoundArguments();
				UpdateCurrentContextUrl();
			}
			
			ActionResult result = new EmptyResult();
			
				// The credit check runs after the authorization filter and after the argument
				// handling.
				if (!HasCreditsToPerformAction("OpportunityDossierWorkspaceDetail.CreateMessage"))
			{
				AddCreditsInsufficientMessage();
				
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			else
			{
				if (ExecuteBeforeActionMetaAction("CreateMessage"))
				{
					// The message box name is available to the handler through the field set
					// above.
					result = CreateMessageInternal();
					ExecuteAfterActionMetaAction("CreateMessage");
					
					if (IsActionSuccesful())
					{
						// With ScreenCode "S1", the recorded key is
						// "S1.OpportunityDossierWorkspaceDetail.CreateMessage".
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkspaceDetail.CreateMessage", "OpportunityDossierWorkspaceDetail", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("CreateMessage");
					
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			
			
			return result;
		}
		
		/// <summary>
		/// Gets invoked from <see cref="OpportunityDossierWorkspaceDetailController.CreateMessage"/>. Implement .
		/// </summary>
		protected virtual ActionResult CreateMessageInternal()
		{
			InitializeElements();
			this.InitializeViewActions();
			// The default does not use the stored message box name.
			return View(ViewName, Model);
		}
		
		
		/// <summary>
		/// This hook is empty by default; an override can use the stored message box name before
		/// the gates run.
		/// </summary>
		protected virtual void ProcessCreateMessageBoundArguments()
		{
		}
		#endregion
		#region Action Handling
		
		/// <summary>
		/// Operator: **<see cref="OpportunityDossierWorkspaceDetailController.SendMessageToBuyerDossier"/>**
		/// Controller endpoint that handles the SendMessageToBuyerDossier action. Not meant to be overridden.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult SendMessageToBuyerDossier()
		{
			ActionResult result = new EmptyResult();
			
				// This endpoint takes no arguments, so it goes straight to the credit gate with
				// the key "OpportunityDossierWorkspaceDetail.SendMessageToBuyerDossier".
				if (!HasCreditsToPerformAction("OpportunityDossierWorkspaceDetail.SendMessageToBuyerDossier"))
			{
				AddCreditsInsufficientMessage();
				
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			else
			{
				if (ExecuteBeforeActionMetaAction("SendMessageToBuyerDossier"))
				{
					// Only this handler's result is returned on success.
					result = SendMessageToBuyerDossierInternal();
					ExecuteAfterActionMetaAction("SendMessageToBuyerDossier");
					
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkspaceDetail.SendMessageToBuyerDossier", "OpportunityDossierWorkspaceDetail", "BusinessLine");
					}
				}
				else
				{
					// A failed before-meta action reports the failure under
					// "SendMessageToBuyerDossier".
					AddExecuteBeforeActionFailedMessage("SendMessageToBuyerDossier");
					
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			
			
			return result;
		}
		
		/// <summary>
		/// Gets invoked from <see cref="OpportunityDossierWorkspaceDetailController.SendMessageToBuyerDossier"/>. Implement .
		/// </summary>
		protected virtual ActionResult SendMessageToBuyerDossierInternal()
		{
			// The default renders the current page.
			InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}
		#endregion
		#region Action Handling
		
		/// <summary>
		/// Operator: **<see cref="OpportunityDossierWorkspaceDetailController.CreateReply"/>**
		/// Controller endpoint that handles the CreateReply action. Not meant to be overridden.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CreateReply()
		{
			ActionResult result = new EmptyResult();
			
				// The gate key is "OpportunityDossierWorkspaceDetail.CreateReply".
				if (!HasCreditsToPerformAction("OpportunityDossierWorkspaceDetail.CreateReply"))
			{
				AddCreditsInsufficientMessage();
				
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			else
			{
				if (ExecuteBeforeActionMetaAction("CreateReply"))
				{
					// Overriding this handler in the derived controller changes the result without
					// touching the gating above.
					result = CreateReplyInternal();
					ExecuteAfterActionMetaAction("CreateReply");
					
					if (IsActionSuccesful())
					{
						// Credits are recorded under the ScreenCode-prefixed key only after a
						// successful run.
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkspaceDetail.CreateReply", "OpportunityDossierWorkspaceDetail", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("CreateReply");
					
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			
			
			return result;
		}
		
		/// <summary>
		/// Gets invoked from <see cref="OpportunityDossierWorkspaceDetailController.CreateReply"/>. Implement .
		/// </summary>
		protected virtual ActionResult CreateReplyInternal()
		{
			// The default renders the current page.
			InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}
		#endregion
		#region Action Handling
		
		/// <summary>
		/// Operator: **<see cref="OpportunityDossierWorkspaceDetailController.CreateForDossier"/>**
		/// Controller endpoint that handles the CreateForDossier action. Not meant to be overridden.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CreateForDossier()
		{
			ActionResult result = new EmptyResult();
			
				// The gate key is "OpportunityDossierWorkspaceDetail.CreateForDossier".
				if (!HasCreditsToPerformAction("OpportunityDossierWorkspaceDetail.CreateForDossier"))
			{
				AddCreditsInsufficientMessage();
				
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			else
			{
				if (ExecuteBeforeActionMetaAction("CreateForDossier"))
				{
					// The after-meta action and the success check both follow this call.
					result = CreateForDossierInternal();
					ExecuteAfterActionMetaAction("CreateForDossier");
					
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkspaceDetail.CreateForDossier", "OpportunityDossierWorkspaceDetail", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("CreateForDossier");
					
					// Ajax requests that fail this gate get the EmptyResult.
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			
			
			return result;
		}
		
		/// <summary>
		/// Gets invoked from <see cref="OpportunityDossierWorkspaceDetailController.CreateForDossier"/>. Implement .
		/// </summary>
		protected virtual ActionResult CreateForDossierInternal()
		{
			// The default renders the current page.
			InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}
		#endregion
		#region Action Handling
		
		/// <summary>
		/// Operator: **<see cref="OpportunityDossierWorkspaceDetailController.GoForDeliveryPanel"/>**
		/// Controller endpoint that handles the GoForDeliveryPanel action. Not meant to be overridden.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult GoForDeliveryPanel()
		{
			ActionResult result = new EmptyResult();
			
				// The gate key is "OpportunityDossierWorkspaceDetail.GoForDeliveryPanel".
				if (!HasCreditsToPerformAction("OpportunityDossierWorkspaceDetail.GoForDeliveryPanel"))
			{
				AddCreditsInsufficientMessage();
				
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			else
			{
				if (ExecuteBeforeActionMetaAction("GoForDeliveryPanel"))
				{
					// An override would supply the panel navigation, because the default below
					// only re-renders the page.
					result = GoForDeliveryPanelInternal();
					ExecuteAfterActionMetaAction("GoForDeliveryPanel");
					
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkspaceDetail.GoForDeliveryPanel", "OpportunityDossierWorkspaceDetail", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("GoForDeliveryPanel");
					
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			
			
			return result;
		}
		
		/// <summary>
		/// Gets invoked from <see cref="OpportunityDossierWorkspaceDetailController.GoForDeliveryPanel"/>. Implement .
		/// </summary>
		protected virtual ActionResult GoForDeliveryPanelInternal()
		{
			// The default renders the current page.
			InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}
		#endregion
		#region Action Handling
		
		/// <summary>
		/// Operator: **<see cref="OpportunityDossierWorkspaceDetailController.RegisterToReply"/>**
		/// Controller endpoint that handles the RegisterToReply action. Not meant to be overridden.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult RegisterToReply()
		{
			ActionResult result = new EmptyResult();
			
				// The gate key is "OpportunityDossierWorkspaceDetail.RegisterToReply".
				if (!HasCreditsToPerformAction("OpportunityDossierWorkspaceDetail.RegisterToReply"))
			{
				AddCreditsInsufficientMessage();
				
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			else
			{
				if (ExecuteBeforeActionMetaAction("RegisterToReply"))
				{
					// Success here leads to credit recording under "RegisterToReply" once the
					// after-meta action has run.
					result = RegisterToReplyInternal();
					ExecuteAfterActionMetaAction("RegisterToReply");
					
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkspaceDetail.RegisterToReply", "OpportunityDossierWorkspaceDetail", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("RegisterToReply");
					
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			
			
			return result;
		}
		
		/// <summary>
		/// Gets invoked from <see cref="OpportunityDossierWorkspaceDetailController.RegisterToReply"/>. Implement .
		/// </summary>
		protected virtual ActionResult RegisterToReplyInternal()
		{
			// The default renders the current page.
			InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}
		#endregion
		#region Action Handling
		
		/// <summary>
		/// Operator: **<see cref="OpportunityDossierWorkspaceDetailController.BuyAccessToContractNotice"/>**
		/// Controller endpoint that handles the BuyAccessToContractNotice action. Not meant to be overridden.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult BuyAccessToContractNotice()
		{
			ActionResult result = new EmptyResult();
			
				// Even this purchase-named action must pass the same credit check before anything
				// else runs; refusal stops it before the before-meta action.
				if (!HasCreditsToPerformAction("OpportunityDossierWorkspaceDetail.BuyAccessToContractNotice"))
			{
				AddCreditsInsufficientMessage();
				
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			else
			{
				if (ExecuteBeforeActionMetaAction("BuyAccessToContractNotice"))
				{
					// The default handler shown below performs no purchase; any real work comes
					// from an override.
					result = BuyAccessToContractNoticeInternal();
					ExecuteAfterActionMetaAction("BuyAccessToContractNotice");
					
					if (IsActionSuccesful())
					{
						// The credit recording uses the "BuyAccessToContractNotice" key and
						// happens only when the action succeeded.
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkspaceDetail.BuyAccessToContractNotice", "OpportunityDossierWorkspaceDetail", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("BuyAccessToContractNotice");
					
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			
			
			return result;
		}
		
		/// <summary>
		/// Gets invoked from <see cref="OpportunityDossierWorkspaceDetailController.BuyAccessToContractNotice"/>. Implement .
		/// </summary>
		protected virtual ActionResult BuyAccessToContractNoticeInternal()
		{
			// The default renders the current page.
			InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}
		#endregion
		#region Action Handling
		
		/// <summary>
		/// Operator: **<see cref="OpportunityDossierWorkspaceDetailController.OpenShowRequestInterestedPopUp"/>**
		/// Controller endpoint that handles the OpenShowRequestInterestedPopUp action. Not meant to be overridden.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult OpenShowRequestInterestedPopUp()
		{
			ActionResult result = new EmptyResult();
			
				// The gate key is
				// "OpportunityDossierWorkspaceDetail.OpenShowRequestInterestedPopUp".
				if (!HasCreditsToPerformAction("OpportunityDossierWorkspaceDetail.OpenShowRequestInterestedPopUp"))
			{
				AddCreditsInsufficientMessage();
				
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			else
			{
				if (ExecuteBeforeActionMetaAction("OpenShowRequestInterestedPopUp"))
				{
					// The result is returned as-is, so an override can return a partial view for
					// the popup.
					result = OpenShowRequestInterestedPopUpInternal();
					ExecuteAfterActionMetaAction("OpenShowRequestInterestedPopUp");
					
					if (IsActionSuccesful())
					{
						// With ScreenCode "S1", the recorded key is
						// "S1.OpportunityDossierWorkspaceDetail.OpenShowRequestInterestedPopUp".
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkspaceDetail.OpenShowRequestInterestedPopUp", "OpportunityDossierWorkspaceDetail", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("OpenShowRequestInterestedPopUp");
					
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			
			
			return result;
		}
		
		/// <summary>
		/// Gets invoked from <see cref="OpportunityDossierWorkspaceDetailController.OpenShowRequestInterestedPopUp"/>. Implement .
		/// </summary>
		protected virtual ActionResult OpenShowRequestInterestedPopUpInternal()
		{
			// The default renders the full view with the current Model, the same as every other
			// Internal handler here.
			InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}
		#endregion
	}
}
