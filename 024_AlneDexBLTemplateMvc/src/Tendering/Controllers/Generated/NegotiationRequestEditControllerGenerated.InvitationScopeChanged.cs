/*
 * Serves a negotiation request edit screen through GET actions that all run one pipeline. An
 * optional request argument is first kept on the controller, then the request must pass a credit
 * check and a before-action meta action. A virtual Internal method then builds the result, an
 * after-action meta action runs, and a successful action is recorded through
 * CreditManagementHelper.CreditViewAction. When either gate fails, a message is added; ordinary
 * requests get the full view rendered again, while AJAX requests get an EmptyResult. Derived
 * controllers change behaviour by overriding the virtual Internal methods and the
 * Process...BoundArguments hooks rather than the public actions.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts.ServiceContracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts.Security;
using Fenlalio.CommonLibrary.Services.Contracts.Utils;
using Fenlalio.CommonLibrary.Services.Contracts.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using AlneDex.Services.Community.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.ReferenceData.Services.Contracts ;
using System.Security.Cryptography;
using AlneDex.Common;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Models;
using AlneDex.Archive.Azure.Storage;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using AlneDex.DataSheetManager.DataContracts;
using Fenlalio.Translator.Services.Contracts.ServiceContracts;
using System.ServiceModel;
using Fenlalio.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Marketplace.Contracts ;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Extensions;
using AlneDex.BusinessItemLibrary.MVC;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public  abstract partial class NegotiationRequestEditControllerGenerated: ProcedureDocumentControllerBase<NegotiationRequestEditModel>
	{	
														
		/// <summary>
		/// GET action with an optional invitation scope; model binding leaves invitationScope null
		/// when the request carries no value it can convert to the enum, and that null is stored as
		/// is.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult InvitationScopeChanged (NegotiationInvitationScopeDataContract? invitationScope  )
		{
						
			// The argument is stored before any gate is checked, so the field is set on the
			// instance even when the credit or meta-action check later fails.
			_invitationScopeChangedInvitationScope = invitationScope;

			// Only with model storage enabled do the hook and the context URL update run;
			// otherwise both are skipped and the pipeline starts at the credit check.
			if (ModelStorageEnabled)
			{
				// Runs before UpdateCurrentContextUrl, so anything an override does with the
				// stored argument is already done when the URL is refreshed.
				ProcessInvitationScopeChangedBoundArguments();

				UpdateCurrentContextUrl();
			}
			
			
			// Starting from EmptyResult means an AJAX request that fails a gate returns no
			// content, because only the non-AJAX branches replace it.
			ActionResult view = new EmptyResult();
			// The credit check uses the screen and action name without ScreenCode, here
			// "NegotiationRequestEdit.InvitationScopeChanged". The key recorded on success below
			// is prefixed with ScreenCode.
			if(HasCreditsToPerformAction("NegotiationRequestEdit.InvitationScopeChanged"))
			{

				// The before-action meta action is keyed by the bare action name; if it returns
				// false, InvitationScopeChangedInternal is never called.
				if(ExecuteBeforeActionMetaAction("InvitationScopeChanged"))
				{
					view = InvitationScopeChangedInternal();					
					
					// Runs after the Internal method whatever it returned; the returned result is
					// not inspected before this call.
					ExecuteAfterActionMetaAction("InvitationScopeChanged");

					

					// Credit is recorded only when IsActionSuccesful reports success after both
					// meta actions, so an action that passed the credit check but did not succeed
					// is not recorded.
					if(IsActionSuccesful())
					{
						// The recorded key is built by concatenation: with a ScreenCode of "S1" it
						// becomes "S1.NegotiationRequestEdit.InvitationScopeChanged", passed with
						// the screen name and "BusinessLine".
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".NegotiationRequestEdit.InvitationScopeChanged", "NegotiationRequestEdit", "BusinessLine");
					}
				}
				else
				{
					// The failure message is added before the return value is chosen, so it is
					// present for both AJAX and full requests.
					AddExecuteBeforeActionFailedMessage("InvitationScopeChanged"); 
					// Full requests get the edit view rebuilt with InitializeElements only.
					// InitializeViewActions is not called on this path, unlike the success path.
					// AJAX requests keep the EmptyResult.
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						view = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Same fallback as the meta-action failure branch, with the insufficient-credits
				// message instead.
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					view = View(ViewName, Model);
				}
			}
			
			return view;
  		}


		/// <summary>
		/// Default result for the action: it initializes elements, then view actions, and renders
		/// ViewName with Model. Overrides replace this body, while the gates, meta actions and
		/// credit recording around it still run.
		/// </summary>
		protected virtual ActionResult InvitationScopeChangedInternal()
		{

			InitializeElements();
			InitializeViewActions();

			return View(ViewName, Model);
		}


        /// <summary>
        /// Empty extension point that runs only when ModelStorageEnabled is true, after the
        /// argument field is assigned and before UpdateCurrentContextUrl; overrides can read the
        /// stored argument here.
        /// </summary>
        protected virtual void ProcessInvitationScopeChangedBoundArguments()
        {
			
        }		
		
		/// <summary>
		/// Same pipeline as InvitationScopeChanged, with the nullable flag notificationByEmail; it
		/// stays null when the request carries no boolean value. Every key in this action uses
		/// "NotificationTypeChanged".
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult NotificationTypeChanged (bool? notificationByEmail  )
		{
						
			// Stored first, like the other argument-taking actions, whether or not the later gates
			// pass.
			_notificationTypeChangedNotificationByEmail = notificationByEmail;

			if (ModelStorageEnabled)
			{
				ProcessNotificationTypeChangedBoundArguments();

				UpdateCurrentContextUrl();
			}
			
			
			ActionResult view = new EmptyResult();
			if(HasCreditsToPerformAction("NegotiationRequestEdit.NotificationTypeChanged"))
			{

				if(ExecuteBeforeActionMetaAction("NotificationTypeChanged"))
				{
					view = NotificationTypeChangedInternal();					
					
					ExecuteAfterActionMetaAction("NotificationTypeChanged");

					

					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".NegotiationRequestEdit.NotificationTypeChanged", "NegotiationRequestEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("NotificationTypeChanged"); 
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						view = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					view = View(ViewName, Model);
				}
			}
			
			return view;
  		}


		/// <summary>
		/// Default body matches the other Internal methods. Overriding it does not bypass credit
		/// recording, which still depends on IsActionSuccesful.
		/// </summary>
		protected virtual ActionResult NotificationTypeChangedInternal()
		{

			InitializeElements();
			InitializeViewActions();

			return View(ViewName, Model);
		}


        /// <summary>
        /// No-op hook reached only with model storage enabled.
        /// </summary>
        protected virtual void ProcessNotificationTypeChangedBoundArguments()
        {
			
        }		
		
		/// <summary>
		/// Same pipeline for the nullable useStandardNotification flag, with
		/// "UseStandardNotificationChanged" as the credit and meta-action key.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult UseStandardNotificationChanged (bool? useStandardNotification  )
		{
						
			_useStandardNotificationChangedUseStandardNotification = useStandardNotification;

			if (ModelStorageEnabled)
			{
				ProcessUseStandardNotificationChangedBoundArguments();

				UpdateCurrentContextUrl();
			}
			
			
			ActionResult view = new EmptyResult();
			if(HasCreditsToPerformAction("NegotiationRequestEdit.UseStandardNotificationChanged"))
			{

				if(ExecuteBeforeActionMetaAction("UseStandardNotificationChanged"))
				{
					view = UseStandardNotificationChangedInternal();					
					
					ExecuteAfterActionMetaAction("UseStandardNotificationChanged");

					

					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".NegotiationRequestEdit.UseStandardNotificationChanged", "NegotiationRequestEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("UseStandardNotificationChanged"); 
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						view = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					view = View(ViewName, Model);
				}
			}
			
			return view;
  		}


		protected virtual ActionResult UseStandardNotificationChangedInternal()
		{

			InitializeElements();
			InitializeViewActions();

			return View(ViewName, Model);
		}


        /// <summary>
        /// No-op hook, run before the context URL update only when model storage is enabled.
        /// </summary>
        protected virtual void ProcessUseStandardNotificationChangedBoundArguments()
        {
			
        }		
		
		/// <summary>
		/// Same pipeline for the nullable defineOrder flag, keyed "UseNegotiationOrderChanged"; a
		/// missing value binds as null.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult UseNegotiationOrderChanged (bool? defineOrder  )
		{
						
			_useNegotiationOrderChangedDefineOrder = defineOrder;

			if (ModelStorageEnabled)
			{
				ProcessUseNegotiationOrderChangedBoundArguments();

				UpdateCurrentContextUrl();
			}
			
			
			ActionResult view = new EmptyResult();
			if(HasCreditsToPerformAction("NegotiationRequestEdit.UseNegotiationOrderChanged"))
			{

				if(ExecuteBeforeActionMetaAction("UseNegotiationOrderChanged"))
				{
					view = UseNegotiationOrderChangedInternal();					
					
					ExecuteAfterActionMetaAction("UseNegotiationOrderChanged");

					

					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".NegotiationRequestEdit.UseNegotiationOrderChanged", "NegotiationRequestEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("UseNegotiationOrderChanged"); 
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						view = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					view = View(ViewName, Model);
				}
			}
			
			return view;
  		}


		protected virtual ActionResult UseNegotiationOrderChangedInternal()
		{

			InitializeElements();
			InitializeViewActions();

			return View(ViewName, Model);
		}


        protected virtual void ProcessUseNegotiationOrderChangedBoundArguments()
        {
			
        }		
		
		/// <summary>
		/// Same pipeline for an optional NegotiationOrderTypeDataContract value, keyed
		/// "NegotiationOrderTypeChanged"; an unconvertible or missing value binds as null.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult NegotiationOrderTypeChanged (NegotiationOrderTypeDataContract? orderType  )
		{
						
			_negotiationOrderTypeChangedOrderType = orderType;

			if (ModelStorageEnabled)
			{
				ProcessNegotiationOrderTypeChangedBoundArguments();

				UpdateCurrentContextUrl();
			}
			
			
			ActionResult view = new EmptyResult();
			if(HasCreditsToPerformAction("NegotiationRequestEdit.NegotiationOrderTypeChanged"))
			{

				if(ExecuteBeforeActionMetaAction("NegotiationOrderTypeChanged"))
				{
					view = NegotiationOrderTypeChangedInternal();					
					
					ExecuteAfterActionMetaAction("NegotiationOrderTypeChanged");

					

					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".NegotiationRequestEdit.NegotiationOrderTypeChanged", "NegotiationRequestEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("NegotiationOrderTypeChanged"); 
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						view = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					view = View(ViewName, Model);
				}
			}
			
			return view;
  		}


		protected virtual ActionResult NegotiationOrderTypeChangedInternal()
		{

			InitializeElements();
			InitializeViewActions();

			return View(ViewName, Model);
		}


        protected virtual void ProcessNegotiationOrderTypeChangedBoundArguments()
        {
			
        }		
		
		/// <summary>
		/// Same pipeline for a string identifier, which is stored unchanged, null included; no
		/// format check is made before the gates.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult BidSelectionChanged (string replyAnalysisUniqueIdentifier  )
		{
						
			_bidSelectionChangedReplyAnalysisUniqueIdentifier = replyAnalysisUniqueIdentifier;

			if (ModelStorageEnabled)
			{
				ProcessBidSelectionChangedBoundArguments();

				UpdateCurrentContextUrl();
			}
			
			
			ActionResult view = new EmptyResult();
			if(HasCreditsToPerformAction("NegotiationRequestEdit.BidSelectionChanged"))
			{

				if(ExecuteBeforeActionMetaAction("BidSelectionChanged"))
				{
					view = BidSelectionChangedInternal();					
					
					ExecuteAfterActionMetaAction("BidSelectionChanged");

					

					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".NegotiationRequestEdit.BidSelectionChanged", "NegotiationRequestEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("BidSelectionChanged"); 
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						view = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					view = View(ViewName, Model);
				}
			}
			
			return view;
  		}


		protected virtual ActionResult BidSelectionChangedInternal()
		{

			InitializeElements();
			InitializeViewActions();

			return View(ViewName, Model);
		}


        /// <summary>
        /// No-op hook; the identifier field is already set when this runs.
        /// </summary>
        protected virtual void ProcessBidSelectionChangedBoundArguments()
        {
			
        }		
		
		/// <summary>
		/// Same pipeline for an optional party id, keyed "PartyOrderMoveUp"; a missing or
		/// non-numeric id binds as null.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult PartyOrderMoveUp (long? partyId  )
		{
						
			_partyOrderMoveUpPartyId = partyId;

			if (ModelStorageEnabled)
			{
				ProcessPartyOrderMoveUpBoundArguments();

				UpdateCurrentContextUrl();
			}
			
			
			ActionResult view = new EmptyResult();
			if(HasCreditsToPerformAction("NegotiationRequestEdit.PartyOrderMoveUp"))
			{

				if(ExecuteBeforeActionMetaAction("PartyOrderMoveUp"))
				{
					view = PartyOrderMoveUpInternal();					
					
					ExecuteAfterActionMetaAction("PartyOrderMoveUp");

					

					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".NegotiationRequestEdit.PartyOrderMoveUp", "NegotiationRequestEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("PartyOrderMoveUp"); 
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						view = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					view = View(ViewName, Model);
				}
			}
			
			return view;
  		}


		/// <summary>
		/// The default re-renders the view and does not touch the stored partyId, so any reordering
		/// has to come from an override.
		/// </summary>
		protected virtual ActionResult PartyOrderMoveUpInternal()
		{

			InitializeElements();
			InitializeViewActions();

			return View(ViewName, Model);
		}


        protected virtual void ProcessPartyOrderMoveUpBoundArguments()
        {
			
        }		
		
		/// <summary>
		/// Mirror of PartyOrderMoveUp with its own field and the "PartyOrderMoveDown" key; the two
		/// actions share no state in this code.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult PartyOrderMoveDown (long? partyId  )
		{
						
			_partyOrderMoveDownPartyId = partyId;

			if (ModelStorageEnabled)
			{
				ProcessPartyOrderMoveDownBoundArguments();

				UpdateCurrentContextUrl();
			}
			
			
			ActionResult view = new EmptyResult();
			if(HasCreditsToPerformAction("NegotiationRequestEdit.PartyOrderMoveDown"))
			{

				if(ExecuteBeforeActionMetaAction("PartyOrderMoveDown"))
				{
					view = PartyOrderMoveDownInternal();					
					
					ExecuteAfterActionMetaAction("PartyOrderMoveDown");

					

					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".NegotiationRequestEdit.PartyOrderMoveDown", "NegotiationRequestEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("PartyOrderMoveDown"); 
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						view = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					view = View(ViewName, Model);
				}
			}
			
			return view;
  		}


		/// <summary>
		/// Like PartyOrderMoveUpInternal, the default only rebuilds the view.
		/// </summary>
		protected virtual ActionResult PartyOrderMoveDownInternal()
		{

			InitializeElements();
			InitializeViewActions();

			return View(ViewName, Model);
		}


        protected virtual void ProcessPartyOrderMoveDownBoundArguments()
        {
			
        }		
																
		/// <summary>
		/// The action has no parameters, so there is no field assignment, no model-storage hook and
		/// no context URL update. The authorization attribute filters the request before this body
		/// runs.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		[NegotiationRequestEditPublishAuthorization]
		public ActionResult Publish ()
		{
													
			ActionResult view = new EmptyResult();
			if(HasCreditsToPerformAction("NegotiationRequestEdit.Publish"))
			{

				if(ExecuteBeforeActionMetaAction("Publish"))
				{
					view = PublishInternal();					
					
					ExecuteAfterActionMetaAction("Publish");

					

					if(IsActionSuccesful())
					{
						// Uses ScreenCode without "this.", which reads the same member as in the
						// argument-taking actions.
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".NegotiationRequestEdit.Publish", "NegotiationRequestEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Publish"); 
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						view = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					view = View(ViewName, Model);
				}
			}
			
			return view;
  		}


		/// <summary>
		/// Default re-render; an override is where the action's own effect goes, still wrapped by
		/// the meta actions and credit recording.
		/// </summary>
		protected virtual ActionResult PublishInternal()
		{

			InitializeElements();
			InitializeViewActions();

			return View(ViewName, Model);
		}

		/// <summary>
		/// Parameterless action behind its own authorization attribute, keyed "Finish" in every
		/// gate and in the recorded credit key.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		[NegotiationRequestEditFinishAuthorization]
		public ActionResult Finish ()
		{
													
			ActionResult view = new EmptyResult();
			if(HasCreditsToPerformAction("NegotiationRequestEdit.Finish"))
			{

				if(ExecuteBeforeActionMetaAction("Finish"))
				{
					view = FinishInternal();					
					
					ExecuteAfterActionMetaAction("Finish");

					

					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".NegotiationRequestEdit.Finish", "NegotiationRequestEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Finish"); 
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						view = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					view = View(ViewName, Model);
				}
			}
			
			return view;
  		}


		/// <summary>
		/// Default re-render, identical to the other Internal methods.
		/// </summary>
		protected virtual ActionResult FinishInternal()
		{

			InitializeElements();
			InitializeViewActions();

			return View(ViewName, Model);
		}

		/// <summary>
		/// Parameterless action behind its own authorization attribute, keyed "Cancel".
		/// </summary>
		[NegotiationRequestEditCancelAuthorization]
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Cancel ()
		{
													
			ActionResult view = new EmptyResult();
			if(HasCreditsToPerformAction("NegotiationRequestEdit.Cancel"))
			{

				if(ExecuteBeforeActionMetaAction("Cancel"))
				{
					view = CancelInternal();					
					
					ExecuteAfterActionMetaAction("Cancel");

					

					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".NegotiationRequestEdit.Cancel", "NegotiationRequestEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Cancel"); 
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						view = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					view = View(ViewName, Model);
				}
			}
			
			return view;
  		}


		/// <summary>
		/// Default re-render; overriding it changes only Cancel, not Cancel_External.
		/// </summary>
		protected virtual ActionResult CancelInternal()
		{

			InitializeElements();
			InitializeViewActions();

			return View(ViewName, Model);
		}

		/// <summary>
		/// Same pipeline as Cancel, under the separate key "Cancel_External" for credits and meta
		/// actions. No authorization attribute is declared on this action.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Cancel_External ()
		{
													
			ActionResult view = new EmptyResult();
			if(HasCreditsToPerformAction("NegotiationRequestEdit.Cancel_External"))
			{

				if(ExecuteBeforeActionMetaAction("Cancel_External"))
				{
					view = Cancel_ExternalInternal();					
					
					ExecuteAfterActionMetaAction("Cancel_External");

					

					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".NegotiationRequestEdit.Cancel_External", "NegotiationRequestEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Cancel_External"); 
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						view = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					view = View(ViewName, Model);
				}
			}
			
			return view;
  		}


		/// <summary>
		/// Separate virtual method from CancelInternal, so the two cancel actions can be overridden
		/// independently.
		/// </summary>
		protected virtual ActionResult Cancel_ExternalInternal()
		{

			InitializeElements();
			InitializeViewActions();

			return View(ViewName, Model);
		}

		/// <summary>
		/// Parameterless action behind its own authorization attribute, keyed "Edit".
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		[NegotiationRequestEditEditAuthorization]
		public ActionResult Edit ()
		{
													
			ActionResult view = new EmptyResult();
			if(HasCreditsToPerformAction("NegotiationRequestEdit.Edit"))
			{

				if(ExecuteBeforeActionMetaAction("Edit"))
				{
					view = EditInternal();					
					
					ExecuteAfterActionMetaAction("Edit");

					

					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".NegotiationRequestEdit.Edit", "NegotiationRequestEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Edit"); 
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						view = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					view = View(ViewName, Model);
				}
			}
			
			return view;
  		}


		/// <summary>
		/// Default re-render of the edit view; like every Internal method here, it runs only after
		/// both the credit check and the before-action meta action have passed.
		/// </summary>
		protected virtual ActionResult EditInternal()
		{

			InitializeElements();
			InitializeViewActions();

			return View(ViewName, Model);
		}
	}
}
