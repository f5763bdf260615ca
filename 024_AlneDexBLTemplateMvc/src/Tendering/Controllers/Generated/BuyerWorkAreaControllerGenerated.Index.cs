/*
 * Serves the buyer work area pages as GET controller actions that all follow one sequence: store
 * the query arguments in fields, optionally run a bound-argument hook and refresh the context URL,
 * check credits, run the before-action meta action, call the overridable Internal method, run the
 * after-action meta action, and record a credit view on success. If the credit check or the
 * before-action step fails, a message is added and only non-Ajax requests get the view
 * re-rendered; Ajax requests get an empty result. Index is the only action here that builds a new
 * model. GetHyperLink, GetPageId and GetPackageId derive identifiers from that model's init action
 * and perspective.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<BuyerWorkAreaModel>
    {
		#region Index
		/// <summary>
		/// Entry action that builds a fresh model, so later actions in this controller read the
		/// state it sets up. Nullable flags keep "not supplied" (null) apart from an explicit
		/// false.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index(
			string requestUniqueIdentifier, 
			string docUniqueIdentifier, 
			string docUniqueName, 
			bool? ignoreMatchingStep, 
			bool? replyIsExternalProposal, 
			long? id)
        {
            // The arguments are stored before any model work so that ProcessIndexBoundArguments
            // and IndexInternal overrides can read them from fields instead of parameters. They
            // stay set on the controller instance for the rest of the request.
            this._indexRequestUniqueIdentifier = requestUniqueIdentifier;
            this._indexDocUniqueIdentifier = docUniqueIdentifier;
            this._indexDocUniqueName = docUniqueName;
            this._indexIgnoreMatchingStep = ignoreMatchingStep;
            this._indexReplyIsExternalProposal = replyIsExternalProposal;
            this._indexId = id;
			// When model storage is off, nothing in this method creates a Model, so the view and
			// credit steps below use whatever Model the base class holds. IndexInternal still
			// calls InitModel in either case.
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// A missing perspective falls back to Buyer: a null _currentPerspective gives a
				// model with Buyer, while a set value is passed through unchanged. The init action
				// is fixed to Index, which is what makes GetHyperLink pick the Index link later.
				Model = new BuyerWorkAreaModel(BuyerWorkAreaInitActionEnum.Index, _currentPerspective == null ? BuyerWorkAreaPerspectiveEnum.Buyer : _currentPerspective.Value);
				AfterModelInstanciation();
				InitializeModelAttributes();
                // Runs after the model attributes are initialized and before defaults are applied,
                // so an override sees the stored arguments and a model whose attributes already
                // exist.
                ProcessIndexBoundArguments();
                SetModelDefaultValues();
				// The context URL is refreshed last, once the model, its arguments and its
				// defaults are all in place.
				UpdateCurrentContextUrl();
			}
			
			// This default is what Ajax callers receive when the credit check or the before-action
			// step fails, because only the non-Ajax branches replace it.
			ActionResult _returnResult = new EmptyResult();
			
			// The credit key is the controller and action name without the ScreenCode prefix that
			// the credit view call below adds.
			if (HasCreditsToPerformAction("BuyerWorkArea.Index"))
			{
				if(ExecuteBeforeActionMetaAction("Index"))
				{
					_returnResult = IndexInternal();
					// The after-action step runs even when IndexInternal returned an empty result
					// because of a redirect.
					ExecuteAfterActionMetaAction("Index");
				
					if(IsActionSuccesful())
					{
						// Credit is recorded only when IsActionSuccesful is true after both meta
						// actions have run. The screen key is ScreenCode followed by
						// ".BuyerWorkArea.Index", so a ScreenCode of "S1" gives
						// "S1.BuyerWorkArea.Index".
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerWorkArea.Index", "BuyerWorkArea", "BusinessLine");
					}
				
				}
				else
				{
					// Reached when the before-action meta action returns false: IndexInternal and
					// the after-action step are skipped entirely.
					AddExecuteBeforeActionFailedMessage("Index");
					
					if(!this.Request.IsAjaxRequest())
					{
						// Only elements are initialized before rendering here; unlike the success
						// path, InitializeViewActions is not called, so the view gets no view
						// actions set up by this method.
						InitializeElements();
                        _returnResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				// No meta actions and no Internal method run when credits are insufficient; only
				// the message and, for non-Ajax requests, a re-rendered view.
				AddCreditsInsufficientMessage();
				
				if(!this.Request.IsAjaxRequest())
				{
					InitializeElements();
                    _returnResult = View(ViewName, Model);
				}
			}
            
			return _returnResult;
		}
		
		protected virtual ActionResult IndexInternal()
		{
            // InitModel runs before the redirect check because the check reads the
            // IsRequestBeingRedirected state after it.
            InitModel();
            // When a redirect is in progress, an empty result is returned so no view is rendered
            // on top of the redirect.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
			
			// AvoidInitializingElements set to true skips both element and view-action setup, yet
			// the view is still returned.
			if(!AvoidInitializingElements)
			{
				InitializeElements();
			
				InitializeViewActions();
			}
			
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Empty hook that Index calls only when model storage is enabled; overrides can copy the
		/// stored Index arguments into the model here.
		/// </summary>
		protected virtual void ProcessIndexBoundArguments()
		{
			
		}
		
		/// <summary>
		/// Builds a relative link with the perspective as its only query value. With the Buyer
		/// perspective the result is "Tendering/BuyerWorkArea/Index?Perspective=Buyer", because
		/// AppendFormat writes the enum member name. The value is not URL-encoded.
		/// </summary>
		protected virtual string GetIndexHyperLink()
		{
			StringBuilder currentHyperLink = new StringBuilder();
			
			currentHyperLink.Append("Tendering/BuyerWorkArea/Index");
			
			currentHyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
                        
            return currentHyperLink.ToString();
		}
		#endregion
        
        #region HyperLink
        /// <summary>
        /// Returns null unless a model exists and was created by the Index action; only that init
        /// action maps to a link here.
        /// </summary>
        protected override string GetHyperLink()
        {
                string selectedHyperlink = null;
            if (Model != null)
            {
                if(Model.InitAction == BuyerWorkAreaInitActionEnum.Index)
            {
                selectedHyperlink = GetIndexHyperLink();
                }
                
            }
            
            
            return selectedHyperlink;
        }
        #endregion
        
        #region PageId
        /// <summary>
        /// A missing model and a model in the Buyer perspective both give the same id, while a
        /// model in any other perspective gives null.
        /// </summary>
        protected override string GetPageId()
        {
                string selectedId = null;
                if (Model != null)
                {
                            if (Model.CurrentPerspective == BuyerWorkAreaPerspectiveEnum.Buyer)
         {
                selectedId = "10005244";
            }
                    
                
                }
                else
                {
                        selectedId = "10005244";
                    
                }
            
            
            return selectedId;
        }
        #endregion
        
        #region PackageId
        /// <summary>
        /// Unlike GetPageId, a missing model yields null here. Only the Buyer perspective maps to a
        /// package id; every other case returns null.
        /// </summary>
        protected override string GetPackageId()
        {
            string selectedId = null;
            
            if (Model != null)
            {
                        if (Model.CurrentPerspective == BuyerWorkAreaPerspectiveEnum.Buyer)
        {
            selectedId = "tendering.10005244";
        }
                
            
            }
            
            return selectedId;
        }
        #endregion
		#region RefreshFullDetail
		/// <summary>
		/// Does not create a model, unlike Index; it re-renders from the Model already held when
		/// the request arrives.
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Get)]
		public ActionResult RefreshFullDetail(
			string buyerDossierUniqueIdentifier, 
			string requestUniqueIdentifier)
        {
            // The identifiers are stored before the hook so that an override of
            // ProcessRefreshFullDetailBoundArguments can read them.
            this._refreshFullDetailBuyerDossierUniqueIdentifier = buyerDossierUniqueIdentifier;
            this._refreshFullDetailRequestUniqueIdentifier = requestUniqueIdentifier;
			if (ModelStorageEnabled)
			{
				// With model storage disabled, neither the hook nor the context URL update runs,
				// but the credit and meta-action steps below still do.
				ProcessRefreshFullDetailBoundArguments();
				UpdateCurrentContextUrl();
			}
			
			ActionResult _returnResult = new EmptyResult();
			
			if (HasCreditsToPerformAction("BuyerWorkArea.RefreshFullDetail"))
			{
				if(ExecuteBeforeActionMetaAction("RefreshFullDetail"))
				{
					_returnResult = RefreshFullDetailInternal();
					ExecuteAfterActionMetaAction("RefreshFullDetail");
				
					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerWorkArea.RefreshFullDetail", "BuyerWorkArea", "BusinessLine");
					}
				
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("RefreshFullDetail");
					
					if(!this.Request.IsAjaxRequest())
					{
						InitializeElements();
                        _returnResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				
				if(!this.Request.IsAjaxRequest())
				{
					InitializeElements();
                    _returnResult = View(ViewName, Model);
				}
			}
            
			return _returnResult;
		}
		
		/// <summary>
		/// Skips InitModel, the redirect check and the AvoidInitializingElements flag that
		/// IndexInternal honours, and always initializes elements and view actions before
		/// rendering.
		/// </summary>
		protected virtual ActionResult RefreshFullDetailInternal()
		{
			InitializeElements();
			
			InitializeViewActions();
			
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Empty hook for copying the refresh identifiers into the model; it runs only when model
		/// storage is enabled.
		/// </summary>
		protected virtual void ProcessRefreshFullDetailBoundArguments()
		{
			
		}
		
		#endregion
		
		#region RefreshNegotiationWidget
		/// <summary>
		/// Takes no arguments and has no model-storage block, so the context URL is not updated
		/// before the credit check, unlike the actions that take parameters.
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Get)]
		public ActionResult RefreshNegotiationWidget()
		{
			ActionResult _returnResult = new EmptyResult();
			
			if (HasCreditsToPerformAction("BuyerWorkArea.RefreshNegotiationWidget"))
			{
				if(ExecuteBeforeActionMetaAction("RefreshNegotiationWidget"))
				{
					_returnResult = RefreshNegotiationWidgetInternal();
					ExecuteAfterActionMetaAction("RefreshNegotiationWidget");
				
					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerWorkArea.RefreshNegotiationWidget", "BuyerWorkArea", "BusinessLine");
					}
				
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("RefreshNegotiationWidget");
					
					if(!this.Request.IsAjaxRequest())
					{
						InitializeElements();
                        _returnResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				
				if(!this.Request.IsAjaxRequest())
				{
					InitializeElements();
                    _returnResult = View(ViewName, Model);
				}
			}
            
			return _returnResult;
		}
		
		/// <summary>
		/// Rebuilds elements and view actions and re-renders the current view with the existing
		/// Model.
		/// </summary>
		protected virtual ActionResult RefreshNegotiationWidgetInternal()
		{
			InitializeElements();
			
			InitializeViewActions();
			
			return View(ViewName, Model);
		}
		
		#endregion
		
		#region CreateRequest
		/// <summary>
		/// The authorization attribute is applied by the MVC filter pipeline before this body runs,
		/// so the credit and meta-action steps are reached only for requests that pass it.
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Get)]
		[BuyerWorkAreaCreateRequestAuthorization]
		public ActionResult CreateRequest()
		{
			ActionResult _returnResult = new EmptyResult();
			
			if (HasCreditsToPerformAction("BuyerWorkArea.CreateRequest"))
			{
				if(ExecuteBeforeActionMetaAction("CreateRequest"))
				{
					_returnResult = CreateRequestInternal();
					ExecuteAfterActionMetaAction("CreateRequest");
				
					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerWorkArea.CreateRequest", "BuyerWorkArea", "BusinessLine");
					}
				
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("CreateRequest");
					
					if(!this.Request.IsAjaxRequest())
					{
						InitializeElements();
                        _returnResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				
				if(!this.Request.IsAjaxRequest())
				{
					InitializeElements();
                    _returnResult = View(ViewName, Model);
				}
			}
            
			return _returnResult;
		}
		
		/// <summary>
		/// Performs no creation in this method; it only prepares elements and view actions and
		/// renders the current view, leaving any creation to an override.
		/// </summary>
		protected virtual ActionResult CreateRequestInternal()
		{
			InitializeElements();
			
			InitializeViewActions();
			
			return View(ViewName, Model);
		}
		
		#endregion
		
		#region OnTeamChanged
		/// <summary>
		/// Same sequence as the other parameterless actions, with its own credit key; no context
		/// URL update takes place.
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Get)]
		public ActionResult OnTeamChanged()
		{
			ActionResult _returnResult = new EmptyResult();
			
			if (HasCreditsToPerformAction("BuyerWorkArea.OnTeamChanged"))
			{
				if(ExecuteBeforeActionMetaAction("OnTeamChanged"))
				{
					_returnResult = OnTeamChangedInternal();
					ExecuteAfterActionMetaAction("OnTeamChanged");
				
					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerWorkArea.OnTeamChanged", "BuyerWorkArea", "BusinessLine");
					}
				
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("OnTeamChanged");
					
					if(!this.Request.IsAjaxRequest())
					{
						InitializeElements();
                        _returnResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				
				if(!this.Request.IsAjaxRequest())
				{
					InitializeElements();
                    _returnResult = View(ViewName, Model);
				}
			}
            
			return _returnResult;
		}
		
		/// <summary>
		/// Re-renders the current view after a team change using the existing Model; overrides
		/// supply any change to that model.
		/// </summary>
		protected virtual ActionResult OnTeamChangedInternal()
		{
			InitializeElements();
			
			InitializeViewActions();
			
			return View(ViewName, Model);
		}
		
		#endregion
		
		#region SendMessage
		/// <summary>
		/// The pop-up model key is the only argument and is kept in a field so that the hook and
		/// SendMessageInternal overrides can read it.
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Get)]
		public ActionResult SendMessage(
			string popUpModelKey)
        {
            this._sendMessagePopUpModelKey = popUpModelKey;
			if (ModelStorageEnabled)
			{
				ProcessSendMessageBoundArguments();
				UpdateCurrentContextUrl();
			}
			
			ActionResult _returnResult = new EmptyResult();
			
			if (HasCreditsToPerformAction("BuyerWorkArea.SendMessage"))
			{
				if(ExecuteBeforeActionMetaAction("SendMessage"))
				{
					_returnResult = SendMessageInternal();
					ExecuteAfterActionMetaAction("SendMessage");
				
					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerWorkArea.SendMessage", "BuyerWorkArea", "BusinessLine");
					}
				
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("SendMessage");
					
					if(!this.Request.IsAjaxRequest())
					{
						InitializeElements();
                        _returnResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				
				if(!this.Request.IsAjaxRequest())
				{
					InitializeElements();
                    _returnResult = View(ViewName, Model);
				}
			}
            
			return _returnResult;
		}
		
		/// <summary>
		/// Renders with ViewName and Model like every other Internal method here; the stored pop-up
		/// key is not read in this method.
		/// </summary>
		protected virtual ActionResult SendMessageInternal()
		{
			InitializeElements();
			
			InitializeViewActions();
			
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Empty hook run only when model storage is enabled, before the context URL update.
		/// </summary>
		protected virtual void ProcessSendMessageBoundArguments()
		{
			
		}
		
		#endregion
		
		#region CreateClarification
		/// <summary>
		/// Authorization runs before the body, then the three arguments are stored in fields; the
		/// hook below sees all three because they are assigned before it is called.
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Get)]
		[BuyerWorkAreaCreateClarificationAuthorization]
		public ActionResult CreateClarification(
			string buyerDossierUniqueIdentifier, 
			string messageBoxName, 
			string pPI)
        {
            this._createClarificationBuyerDossierUniqueIdentifier = buyerDossierUniqueIdentifier;
            this._createClarificationMessageBoxName = messageBoxName;
            this._createClarificationPPI = pPI;
			if (ModelStorageEnabled)
			{
				ProcessCreateClarificationBoundArguments();
				UpdateCurrentContextUrl();
			}
			
			ActionResult _returnResult = new EmptyResult();
			
			if (HasCreditsToPerformAction("BuyerWorkArea.CreateClarification"))
			{
				if(ExecuteBeforeActionMetaAction("CreateClarification"))
				{
					_returnResult = CreateClarificationInternal();
					ExecuteAfterActionMetaAction("CreateClarification");
				
					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerWorkArea.CreateClarification", "BuyerWorkArea", "BusinessLine");
					}
				
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("CreateClarification");
					
					if(!this.Request.IsAjaxRequest())
					{
						InitializeElements();
                        _returnResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				
				if(!this.Request.IsAjaxRequest())
				{
					InitializeElements();
                    _returnResult = View(ViewName, Model);
				}
			}
            
			return _returnResult;
		}
		
		/// <summary>
		/// Prepares the view without reading the stored dossier, message box or PPI fields;
		/// overrides are where those values get used.
		/// </summary>
		protected virtual ActionResult CreateClarificationInternal()
		{
			InitializeElements();
			
			InitializeViewActions();
			
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Empty hook for the clarification arguments, called only when model storage is enabled.
		/// </summary>
		protected virtual void ProcessCreateClarificationBoundArguments()
		{
			
		}
		
		#endregion
		
		#region CreateAmendment
		/// <summary>
		/// Attribute order differs from the other actions, but both attributes still apply to this
		/// GET action.
		/// </summary>
		[BuyerWorkAreaCreateAmendmentAuthorization]
		[AcceptVerbsAttribute(HttpVerbs.Get)]
		public ActionResult CreateAmendment()
		{
			ActionResult _returnResult = new EmptyResult();
			
			if (HasCreditsToPerformAction("BuyerWorkArea.CreateAmendment"))
			{
				if(ExecuteBeforeActionMetaAction("CreateAmendment"))
				{
					_returnResult = CreateAmendmentInternal();
					ExecuteAfterActionMetaAction("CreateAmendment");
				
					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerWorkArea.CreateAmendment", "BuyerWorkArea", "BusinessLine");
					}
				
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("CreateAmendment");
					
					if(!this.Request.IsAjaxRequest())
					{
						InitializeElements();
                        _returnResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				
				if(!this.Request.IsAjaxRequest())
				{
					InitializeElements();
                    _returnResult = View(ViewName, Model);
				}
			}
            
			return _returnResult;
		}
		
		/// <summary>
		/// Only initializes elements and view actions and renders the current view.
		/// </summary>
		protected virtual ActionResult CreateAmendmentInternal()
		{
			InitializeElements();
			
			InitializeViewActions();
			
			return View(ViewName, Model);
		}
		
		#endregion
		
		#region CreateNegotiationRequest
		/// <summary>
		/// Both flags are nullable, so an override can tell an absent query value (null) from an
		/// explicit false.
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Get)]
		public ActionResult CreateNegotiationRequest(
			bool? isNegotiationRequest, 
			bool? isAuctionRequest)
        {
            this._createNegotiationRequestIsNegotiationRequest = isNegotiationRequest;
            this._createNegotiationRequestIsAuctionRequest = isAuctionRequest;
			if (ModelStorageEnabled)
			{
				ProcessCreateNegotiationRequestBoundArguments();
				UpdateCurrentContextUrl();
			}
			
			ActionResult _returnResult = new EmptyResult();
			
			if (HasCreditsToPerformAction("BuyerWorkArea.CreateNegotiationRequest"))
			{
				if(ExecuteBeforeActionMetaAction("CreateNegotiationRequest"))
				{
					_returnResult = CreateNegotiationRequestInternal();
					ExecuteAfterActionMetaAction("CreateNegotiationRequest");
				
					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerWorkArea.CreateNegotiationRequest", "BuyerWorkArea", "BusinessLine");
					}
				
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("CreateNegotiationRequest");
					
					if(!this.Request.IsAjaxRequest())
					{
						InitializeElements();
                        _returnResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				
				if(!this.Request.IsAjaxRequest())
				{
					InitializeElements();
                    _returnResult = View(ViewName, Model);
				}
			}
            
			return _returnResult;
		}
		
		/// <summary>
		/// Renders without reading the stored negotiation and auction flags; overrides decide what
		/// they mean.
		/// </summary>
		protected virtual ActionResult CreateNegotiationRequestInternal()
		{
			InitializeElements();
			
			InitializeViewActions();
			
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Empty hook run before the context URL update when model storage is enabled.
		/// </summary>
		protected virtual void ProcessCreateNegotiationRequestBoundArguments()
		{
			
		}
		
		#endregion
		
		#region CreateEvaluationSheet
		/// <summary>
		/// Authorization-gated like CreateRequest, then the same credit and meta-action sequence
		/// under its own key.
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Get)]
		[BuyerWorkAreaCreateEvaluationSheetAuthorization]
		public ActionResult CreateEvaluationSheet()
		{
			ActionResult _returnResult = new EmptyResult();
			
			if (HasCreditsToPerformAction("BuyerWorkArea.CreateEvaluationSheet"))
			{
				if(ExecuteBeforeActionMetaAction("CreateEvaluationSheet"))
				{
					_returnResult = CreateEvaluationSheetInternal();
					ExecuteAfterActionMetaAction("CreateEvaluationSheet");
				
					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerWorkArea.CreateEvaluationSheet", "BuyerWorkArea", "BusinessLine");
					}
				
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("CreateEvaluationSheet");
					
					if(!this.Request.IsAjaxRequest())
					{
						InitializeElements();
                        _returnResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				
				if(!this.Request.IsAjaxRequest())
				{
					InitializeElements();
                    _returnResult = View(ViewName, Model);
				}
			}
            
			return _returnResult;
		}
		
		protected virtual ActionResult CreateEvaluationSheetInternal()
		{
			InitializeElements();
			
			InitializeViewActions();
			
			return View(ViewName, Model);
		}
		
		#endregion
		
		#region CreateExternalProposal
		/// <summary>
		/// Authorization-gated, with no arguments and no model-storage block.
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Get)]
		[BuyerWorkAreaCreateExternalProposalAuthorization]
		public ActionResult CreateExternalProposal()
		{
			ActionResult _returnResult = new EmptyResult();
			
			if (HasCreditsToPerformAction("BuyerWorkArea.CreateExternalProposal"))
			{
				if(ExecuteBeforeActionMetaAction("CreateExternalProposal"))
				{
					_returnResult = CreateExternalProposalInternal();
					ExecuteAfterActionMetaAction("CreateExternalProposal");
				
					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerWorkArea.CreateExternalProposal", "BuyerWorkArea", "BusinessLine");
					}
				
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("CreateExternalProposal");
					
					if(!this.Request.IsAjaxRequest())
					{
						InitializeElements();
                        _returnResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				
				if(!this.Request.IsAjaxRequest())
				{
					InitializeElements();
                    _returnResult = View(ViewName, Model);
				}
			}
            
			return _returnResult;
		}
		
		/// <summary>
		/// Returns the normal view, not a separate result type; any proposal handling belongs in an
		/// override.
		/// </summary>
		protected virtual ActionResult CreateExternalProposalInternal()
		{
			InitializeElements();
			
			InitializeViewActions();
			
			return View(ViewName, Model);
		}
		
		#endregion
		
		#region PrintPDF
		/// <summary>
		/// Despite the action name, the default implementation returns the regular view with the
		/// current Model.
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Get)]
		public ActionResult PrintPDF()
		{
			ActionResult _returnResult = new EmptyResult();
			
			if (HasCreditsToPerformAction("BuyerWorkArea.PrintPDF"))
			{
				if(ExecuteBeforeActionMetaAction("PrintPDF"))
				{
					_returnResult = PrintPDFInternal();
					ExecuteAfterActionMetaAction("PrintPDF");
				
					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerWorkArea.PrintPDF", "BuyerWorkArea", "BusinessLine");
					}
				
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("PrintPDF");
					
					if(!this.Request.IsAjaxRequest())
					{
						InitializeElements();
                        _returnResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				
				if(!this.Request.IsAjaxRequest())
				{
					InitializeElements();
                    _returnResult = View(ViewName, Model);
				}
			}
            
			return _returnResult;
		}
		
		/// <summary>
		/// Same preparation as the other Internal methods; any PDF output has to come from an
		/// override.
		/// </summary>
		protected virtual ActionResult PrintPDFInternal()
		{
			InitializeElements();
			
			InitializeViewActions();
			
			return View(ViewName, Model);
		}
		
		#endregion
		
		#region AwardPrintPDF
		/// <summary>
		/// The index is a nullable int, so an absent query value stays null instead of becoming
		/// zero.
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Get)]
		public ActionResult AwardPrintPDF(
			int? index, 
			string nodeId)
        {
            // Both values are stored before the hook so that overrides of the hook and of
            // AwardPrintPDFInternal can read them.
            this._awardPrintPDFindex = index;
            this._awardPrintPDFNodeId = nodeId;
			if (ModelStorageEnabled)
			{
				ProcessAwardPrintPDFBoundArguments();
				UpdateCurrentContextUrl();
			}
			
			ActionResult _returnResult = new EmptyResult();
			
			if (HasCreditsToPerformAction("BuyerWorkArea.AwardPrintPDF"))
			{
				if(ExecuteBeforeActionMetaAction("AwardPrintPDF"))
				{
					_returnResult = AwardPrintPDFInternal();
					ExecuteAfterActionMetaAction("AwardPrintPDF");
				
					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerWorkArea.AwardPrintPDF", "BuyerWorkArea", "BusinessLine");
					}
				
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("AwardPrintPDF");
					
					if(!this.Request.IsAjaxRequest())
					{
						InitializeElements();
                        _returnResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				
				if(!this.Request.IsAjaxRequest())
				{
					InitializeElements();
                    _returnResult = View(ViewName, Model);
				}
			}
            
			return _returnResult;
		}
		
		/// <summary>
		/// The stored index and node id are not used in this method; it renders the current view
		/// like the other actions.
		/// </summary>
		protected virtual ActionResult AwardPrintPDFInternal()
		{
			InitializeElements();
			
			InitializeViewActions();
			
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Last of the empty hooks; it runs only when model storage is enabled.
		/// </summary>
		protected virtual void ProcessAwardPrintPDFBoundArguments()
		{
			
		}
		#endregion
    }
}
