/*
 * Each GET request for the buyer dossier work area screen passes through the same guarded
 * pipeline. An action first checks credits for the key "BuyerDossierWorkArea.<Name>". It then runs
 * the before meta action, the overridable Internal method and the after meta action, and records a
 * credit view if the action succeeded. If either gate fails, a message is added; a non-Ajax
 * request gets the screen view re-rendered, and an Ajax request gets an EmptyResult. Actions with
 * parameters first copy them into fields and, when model storage is enabled, pass them to an empty
 * virtual hook before updating the context URL.
 */
using System;
using System.Web.Mvc;
using System.Linq.Expressions;

using Fenlalio.CommonLibrary.Services.Contracts.ReferenceData;
using Fenlalio.CommonLibrary.Services.Contracts.Generic;
using Fenlalio.CommonLibrary.Services.Contracts.Workflow;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.Common.Context;
using Fenlalio.CommonLibrary.Common.Requests;
using Fenlalio.CommonLibrary.Services.Contracts.Translator;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common.Messages;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;

using Fenlalio.BI.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;


using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierWorkAreaControllerGenerated : global::AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
    {
		#region Calling StartOpenEnvelopes method
			/// <summary>
			/// Action called when StartOpenEnvelopes is addressed.
			///
			/// </summary>
			[AcceptVerbs(HttpVerbs.Get)]
			public ActionResult StartOpenEnvelopes()
			{
				// EmptyResult is the fallback result. It is returned unchanged when a gate fails
				// on an Ajax request, so the Ajax caller gets an empty body instead of the full
				// page.
				ActionResult action = new EmptyResult();
				
				// The credit check uses the screen name plus the action name. The later credit
				// view uses a longer key prefixed with ScreenCode: for example, ScreenCode "S"
				// gives "S.BuyerDossierWorkArea.StartOpenEnvelopes".
				if(base.HasCreditsToPerformAction("BuyerDossierWorkArea.StartOpenEnvelopes"))			
				{
					// Internal runs only when the before meta action returns true. A false result
					// skips both Internal and the after meta action.
					if(this.ExecuteBeforeActionMetaAction("StartOpenEnvelopes")){
						action = StartOpenEnvelopesInternal();
						// The after meta action runs once Internal has built its result. Since
						// action is not reassigned after this point, the ActionResult returned is
						// always the one Internal produced.
						this.ExecuteAfterActionMetaAction("StartOpenEnvelopes");
						// A credit view is recorded only if IsActionSuccesful is true after both
						// Internal and the after meta action have run. An unsuccessful action
						// still returns its view but records no credit view.
						if (this.IsActionSuccesful()) { Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkArea.StartOpenEnvelopes", "BuyerDossierWorkArea", "BusinessLine"); }
					}
					else{
						// The failure message is added for both Ajax and non-Ajax requests; only
						// the rendering below depends on the request type.
						base.AddExecuteBeforeActionFailedMessage("StartOpenEnvelopes");			
						if (!Request.IsAjaxRequest())
						{
							// InitializeViewActions is not called on this path, unlike in
							// Internal. The fallback view is therefore rendered after only the
							// element initialization step.
							this.InitializeElements();
							action = View(ViewName, this.Model);
						}
					}
				}
				else
				{
					// When credits are insufficient, neither meta action nor Internal runs, and no
					// credit view is recorded.
					base.AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
					{
							// As on the before-action failure path, only a non-Ajax request gets
							// the screen view re-rendered with the current model.
							this.InitializeElements();
							action = View(ViewName, this.Model);
					}
				}
				
				return action;
			}
			
			/// <summary>
			/// This is the default body for StartOpenEnvelopes: initialize elements, then view
			/// actions, then render ViewName with Model. An override replaces only this step, while
			/// the credit and meta-action gates in the public action still wrap it.
			/// </summary>
			protected virtual ActionResult StartOpenEnvelopesInternal()
			{
				this.InitializeElements();
				this.InitializeViewActions();
				return View(ViewName, this.Model);
				
			}
		#endregion

		#region Calling CreateComparativeAnalysis method
			/// <summary>
			/// Action called when CreateComparativeAnalysis is addressed.
			///
			/// </summary>
			#region AddedCode
        
    [BuyerDossierWorkAreaCreateComparativeAnalysisAuthorizationAttribute()]
			#endregion
        
			[AcceptVerbs(HttpVerbs.Get)]
			public ActionResult CreateComparativeAnalysis()
			{
				// Besides the GET restriction, this action carries its own attribute. The body
				// below follows the same credit check, then before, Internal, after, then credit
				// view sequence as StartOpenEnvelopes.
				ActionResult action = new EmptyResult();
				
				// The credit key here is "BuyerDossierWorkArea.CreateComparativeAnalysis", which
				// is distinct from the key the credit view records after success.
				if(base.HasCreditsToPerformAction("BuyerDossierWorkArea.CreateComparativeAnalysis"))			
				{
					if(this.ExecuteBeforeActionMetaAction("CreateComparativeAnalysis")){
						// Overriding CreateComparativeAnalysisInternal changes what this action
						// renders without touching the gates around it.
						action = CreateComparativeAnalysisInternal();
						this.ExecuteAfterActionMetaAction("CreateComparativeAnalysis");
						// The credit view key is ScreenCode followed by
						// ".BuyerDossierWorkArea.CreateComparativeAnalysis". The last two
						// arguments are the same constant strings in every action.
						if (this.IsActionSuccesful()) { Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkArea.CreateComparativeAnalysis", "BuyerDossierWorkArea", "BusinessLine"); }
					}
					else{
						// The before meta action returned false, so Internal and the after meta
						// action are both skipped.
						base.AddExecuteBeforeActionFailedMessage("CreateComparativeAnalysis");			
						if (!Request.IsAjaxRequest())
						{
							this.InitializeElements();
							action = View(ViewName, this.Model);
						}
					}
				}
				else
				{
					// Insufficient credits short-circuit the whole action; an Ajax caller receives
					// the initial EmptyResult.
					base.AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
					{
							this.InitializeElements();
							action = View(ViewName, this.Model);
					}
				}
				
				return action;
			}
			
			/// <summary>
			/// The default implementation does the same two initialization steps as every other
			/// Internal method before rendering ViewName.
			/// </summary>
			protected virtual ActionResult CreateComparativeAnalysisInternal()
			{
				this.InitializeElements();
				this.InitializeViewActions();
				return View(ViewName, this.Model);
				
			}
		#endregion

		#region Calling CreateEvaluationSheet method
			/// <summary>
			/// Action called when CreateEvaluationSheet is addressed.
			///
			/// </summary>
			[AcceptVerbs(HttpVerbs.Get)]
			#region AddedCode
        
    [BuyerDossierWorkAreaCreateEvaluationSheetAuthorizationAttribute()]
			#endregion
        
			public ActionResult CreateEvaluationSheet()
			{
				// CreateEvaluationSheet has the same structure as the other parameterless actions,
				// with its own attribute added next to the GET restriction.
				ActionResult action = new EmptyResult();
				
				// The action name appears as a literal in the credit key, the meta-action calls
				// and the credit view key. Renaming the action means changing all four strings
				// together.
				if(base.HasCreditsToPerformAction("BuyerDossierWorkArea.CreateEvaluationSheet"))			
				{
					if(this.ExecuteBeforeActionMetaAction("CreateEvaluationSheet")){
						action = CreateEvaluationSheetInternal();
						// The after meta action runs only if the before meta action allowed
						// execution and Internal returned.
						this.ExecuteAfterActionMetaAction("CreateEvaluationSheet");
						if (this.IsActionSuccesful()) { Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkArea.CreateEvaluationSheet", "BuyerDossierWorkArea", "BusinessLine"); }
					}
					else{
						base.AddExecuteBeforeActionFailedMessage("CreateEvaluationSheet");			
						if (!Request.IsAjaxRequest())
						{
							this.InitializeElements();
							action = View(ViewName, this.Model);
						}
					}
				}
				else
				{
					// Credit refusal adds its own message, which is different from the one added
					// when the before meta action fails.
					base.AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
					{
							this.InitializeElements();
							action = View(ViewName, this.Model);
					}
				}
				
				return action;
			}
			
			/// <summary>
			/// This method is virtual, so a derived controller can build a different view for
			/// CreateEvaluationSheet.
			/// </summary>
			protected virtual ActionResult CreateEvaluationSheetInternal()
			{
				this.InitializeElements();
				this.InitializeViewActions();
				return View(ViewName, this.Model);
				
			}
		#endregion

		#region Calling CreateAward method
			/// <summary>
			/// Action called when CreateAward is addressed.
			///
			/// </summary>
			[AcceptVerbs(HttpVerbs.Get)]
			#region AddedCode
        
    [BuyerDossierWorkAreaCreateAwardAuthorizationAttribute()]
			#endregion
        
			public ActionResult CreateAward()
			{
				// CreateAward follows the shared gate sequence and is also decorated with its own
				// attribute.
				ActionResult action = new EmptyResult();
				
				if(base.HasCreditsToPerformAction("BuyerDossierWorkArea.CreateAward"))			
				{
					// Internal runs only when the before meta action approves it.
					if(this.ExecuteBeforeActionMetaAction("CreateAward")){
						action = CreateAwardInternal();
						this.ExecuteAfterActionMetaAction("CreateAward");
						// The credit view is recorded only after a successful run.
						if (this.IsActionSuccesful()) { Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkArea.CreateAward", "BuyerDossierWorkArea", "BusinessLine"); }
					}
					else{
						// The before-action failure message is added before the non-Ajax fallback
						// view is built.
						base.AddExecuteBeforeActionFailedMessage("CreateAward");			
						if (!Request.IsAjaxRequest())
						{
							this.InitializeElements();
							action = View(ViewName, this.Model);
						}
					}
				}
				else
				{
					// With insufficient credits, the after meta action and credit view are both
					// skipped, as is Internal.
					base.AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
					{
							this.InitializeElements();
							action = View(ViewName, this.Model);
					}
				}
				
				return action;
			}
			
			/// <summary>
			/// The default CreateAward body re-renders the same screen view; any specific work must
			/// come from an override.
			/// </summary>
			protected virtual ActionResult CreateAwardInternal()
			{
				this.InitializeElements();
				this.InitializeViewActions();
				return View(ViewName, this.Model);
				
			}
		#endregion

		#region Calling CreateAmendment method
			/// <summary>
			/// Action called when CreateAmendment is addressed.
			///
			/// </summary>
			[AcceptVerbs(HttpVerbs.Get)]
			#region AddedCode
        
    [BuyerDossierWorkAreaCreateAmendmentAuthorizationAttribute()]
			#endregion
        
			public ActionResult CreateAmendment()
			{
				// CreateAmendment uses the identical pipeline under the key
				// "BuyerDossierWorkArea.CreateAmendment".
				ActionResult action = new EmptyResult();
				
				if(base.HasCreditsToPerformAction("BuyerDossierWorkArea.CreateAmendment"))			
				{
					if(this.ExecuteBeforeActionMetaAction("CreateAmendment")){
						// The result of CreateAmendmentInternal is what the action returns on the
						// allowed path, whether or not the credit view is later recorded.
						action = CreateAmendmentInternal();
						this.ExecuteAfterActionMetaAction("CreateAmendment");
						if (this.IsActionSuccesful()) { Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkArea.CreateAmendment", "BuyerDossierWorkArea", "BusinessLine"); }
					}
					else{
						// For an Ajax request the action returns the EmptyResult after this
						// message is added.
						base.AddExecuteBeforeActionFailedMessage("CreateAmendment");			
						if (!Request.IsAjaxRequest())
						{
							this.InitializeElements();
							action = View(ViewName, this.Model);
						}
					}
				}
				else
				{
					// The insufficient-credits message is added whether or not the request is
					// Ajax.
					base.AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
					{
							this.InitializeElements();
							action = View(ViewName, this.Model);
					}
				}
				
				return action;
			}
			
			/// <summary>
			/// The default body initializes elements and view actions in that order before
			/// rendering.
			/// </summary>
			protected virtual ActionResult CreateAmendmentInternal()
			{
				this.InitializeElements();
				this.InitializeViewActions();
				return View(ViewName, this.Model);
				
			}
		#endregion

		#region Calling OnUsersAdded method
			/// <summary>
			/// Action called when OnUsersAdded is addressed.
			///
			/// </summary>
			[AcceptVerbs(HttpVerbs.Get)]
			public ActionResult OnUsersAdded()
			{
				// OnUsersAdded has no attribute of its own; only the GET restriction and the
				// credit and meta-action gates apply.
				ActionResult action = new EmptyResult();
				
				if(base.HasCreditsToPerformAction("BuyerDossierWorkArea.OnUsersAdded"))			
				{
					// The before meta action is keyed by the bare action name, without the screen
					// prefix used for credits.
					if(this.ExecuteBeforeActionMetaAction("OnUsersAdded")){
						action = OnUsersAddedInternal();
						this.ExecuteAfterActionMetaAction("OnUsersAdded");
						// The credit view uses ScreenCode plus
						// ".BuyerDossierWorkArea.OnUsersAdded".
						if (this.IsActionSuccesful()) { Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkArea.OnUsersAdded", "BuyerDossierWorkArea", "BusinessLine"); }
					}
					else{
						base.AddExecuteBeforeActionFailedMessage("OnUsersAdded");			
						if (!Request.IsAjaxRequest())
						{
							this.InitializeElements();
							action = View(ViewName, this.Model);
						}
					}
				}
				else
				{
					// On refusal a non-Ajax request re-renders the current screen view rather than
					// redirecting.
					base.AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
					{
							this.InitializeElements();
							action = View(ViewName, this.Model);
					}
				}
				
				return action;
			}
			
			/// <summary>
			/// This method is the override point for the OnUsersAdded action body.
			/// </summary>
			protected virtual ActionResult OnUsersAddedInternal()
			{
				this.InitializeElements();
				this.InitializeViewActions();
				return View(ViewName, this.Model);
				
			}
		#endregion

		#region Calling OnBusinessUnitsAdded method
			/// <summary>
			/// Action called when OnBusinessUnitsAdded is addressed.
			///
			/// </summary>
			[AcceptVerbs(HttpVerbs.Get)]
			public ActionResult OnBusinessUnitsAdded()
			{
				// OnBusinessUnitsAdded also carries no attribute of its own and shares the
				// standard pipeline.
				ActionResult action = new EmptyResult();
				
				if(base.HasCreditsToPerformAction("BuyerDossierWorkArea.OnBusinessUnitsAdded"))			
				{
					if(this.ExecuteBeforeActionMetaAction("OnBusinessUnitsAdded")){
						// The Internal result becomes the response unless a gate failed earlier.
						action = OnBusinessUnitsAddedInternal();
						this.ExecuteAfterActionMetaAction("OnBusinessUnitsAdded");
						if (this.IsActionSuccesful()) { Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkArea.OnBusinessUnitsAdded", "BuyerDossierWorkArea", "BusinessLine"); }
					}
					else{
						// Failure keeps the user on the same view for non-Ajax requests.
						base.AddExecuteBeforeActionFailedMessage("OnBusinessUnitsAdded");			
						if (!Request.IsAjaxRequest())
						{
							this.InitializeElements();
							action = View(ViewName, this.Model);
						}
					}
				}
				else
				{
					base.AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
					{
							this.InitializeElements();
							action = View(ViewName, this.Model);
					}
				}
				
				return action;
			}
			
			/// <summary>
			/// The default implementation is identical to every other parameterless Internal
			/// method.
			/// </summary>
			protected virtual ActionResult OnBusinessUnitsAddedInternal()
			{
				this.InitializeElements();
				this.InitializeViewActions();
				return View(ViewName, this.Model);
				
			}
		#endregion

		#region Calling CreateExternalProposal method
			/// <summary>
			/// Action called when CreateExternalProposal is addressed.
			///
			/// </summary>
			#region AddedCode
        
    [BuyerDossierWorkAreaCreateExternalProposalAuthorizationAttribute()]
			#endregion
        
			[AcceptVerbs(HttpVerbs.Get)]
			public ActionResult CreateExternalProposal()
			{
				// CreateExternalProposal carries its own attribute in addition to the GET
				// restriction.
				ActionResult action = new EmptyResult();
				
				if(base.HasCreditsToPerformAction("BuyerDossierWorkArea.CreateExternalProposal"))			
				{
					if(this.ExecuteBeforeActionMetaAction("CreateExternalProposal")){
						// The action runs its Internal step only after both the credit check and
						// the before meta action succeed.
						action = CreateExternalProposalInternal();
						this.ExecuteAfterActionMetaAction("CreateExternalProposal");
						if (this.IsActionSuccesful()) { Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkArea.CreateExternalProposal", "BuyerDossierWorkArea", "BusinessLine"); }
					}
					else{
						base.AddExecuteBeforeActionFailedMessage("CreateExternalProposal");			
						if (!Request.IsAjaxRequest())
						{
							this.InitializeElements();
							action = View(ViewName, this.Model);
						}
					}
				}
				else
				{
					// Credit refusal: the message is added, and the screen view is rendered only
					// for non-Ajax requests.
					base.AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
					{
							this.InitializeElements();
							action = View(ViewName, this.Model);
					}
				}
				
				return action;
			}
			
			/// <summary>
			/// Overriding this method customizes CreateExternalProposal while keeping its gating.
			/// </summary>
			protected virtual ActionResult CreateExternalProposalInternal()
			{
				this.InitializeElements();
				this.InitializeViewActions();
				return View(ViewName, this.Model);
				
			}
		#endregion

		#region Calling OnTeamChanged method
			/// <summary>
			/// Action called when OnTeamChanged is addressed.
			///
			/// </summary>
			[AcceptVerbs(HttpVerbs.Get)]
			public ActionResult OnTeamChanged()
			{
				// OnTeamChanged uses the shared pipeline without an attribute of its own.
				ActionResult action = new EmptyResult();
				
				if(base.HasCreditsToPerformAction("BuyerDossierWorkArea.OnTeamChanged"))			
				{
					if(this.ExecuteBeforeActionMetaAction("OnTeamChanged")){
						action = OnTeamChangedInternal();
						// The after meta action runs before the success check, so
						// IsActionSuccesful is read only after both Internal and the after meta
						// action have finished.
						this.ExecuteAfterActionMetaAction("OnTeamChanged");
						if (this.IsActionSuccesful()) { Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkArea.OnTeamChanged", "BuyerDossierWorkArea", "BusinessLine"); }
					}
					else{
						base.AddExecuteBeforeActionFailedMessage("OnTeamChanged");			
						if (!Request.IsAjaxRequest())
						{
							this.InitializeElements();
							action = View(ViewName, this.Model);
						}
					}
				}
				else
				{
					// Insufficient credits skip Internal entirely.
					base.AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
					{
							this.InitializeElements();
							action = View(ViewName, this.Model);
					}
				}
				
				return action;
			}
			
			/// <summary>
			/// This is the default OnTeamChanged body.
			/// </summary>
			protected virtual ActionResult OnTeamChangedInternal()
			{
				this.InitializeElements();
				this.InitializeViewActions();
				return View(ViewName, this.Model);
				
			}
		#endregion

        #region Calling CreateMessage method
            /// <summary>
            /// Action called when CreateMessage is addressed.
            /// </summary>
			#region AddedCode
        
    [BuyerDossierWorkAreaCreateMessageAuthorizationAttribute()]
			#endregion
        
            [AcceptVerbs(HttpVerbs.Get)]
            public ActionResult CreateMessage(string messageBoxName, string buyerDossierUniqueIdentifier, string procedureRequestUniqueIdentifier, string pPI, string prevCtxLbl)
            {
				// The arguments are copied into fields because the hook and CreateMessageInternal
				// take no parameters. The copy happens before any gate, so the fields are set even
				// when the credit check later fails. MVC binds a missing query value for a string
				// parameter as null.
				_createMessageMessageBoxName = messageBoxName;
				_createMessageBuyerDossierUniqueIdentifier = buyerDossierUniqueIdentifier;
				_createMessageProcedureRequestUniqueIdentifier = procedureRequestUniqueIdentifier;
				_createMessagePPI = pPI;
				_createMessagePrevCtxLbl = prevCtxLbl;

				// The bound-arguments hook and the context URL update run only when model storage
				// is enabled. The hook runs first, so it sees the freshly stored field values
				// before the URL is updated.
				if (this.ModelStorageEnabled)
				{
					this.ProcessCreateMessageBoundArguments();
					this.UpdateCurrentContextUrl();
				}

                // The result is declared only after the argument handling, so that handling
                // happens regardless of the outcome of the gates.
                ActionResult action = new EmptyResult();

                // CreateMessage uses "this." rather than "base." for the gate calls. This makes no
                // difference unless a derived class overrides these members.
                if (this.HasCreditsToPerformAction("BuyerDossierWorkArea.CreateMessage"))
                {
                    if (this.ExecuteBeforeActionMetaAction("CreateMessage"))
                    {
                        // CreateMessageInternal can read the stored argument fields, since it
                        // receives none directly.
                        action = this.CreateMessageInternal();
                        this.ExecuteAfterActionMetaAction("CreateMessage");

                        // The credit view key is ScreenCode plus
                        // ".BuyerDossierWorkArea.CreateMessage", recorded only after success.
                        if (this.IsActionSuccesful()) { Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BuyerDossierWorkArea.CreateMessage", "BuyerDossierWorkArea", "BusinessLine"); }
                    }
                    else
                    {
                        // On a failed before meta action, the stored arguments remain set, but
                        // Internal never reads them.
                        this.AddExecuteBeforeActionFailedMessage("CreateMessage");
                        if (!Request.IsAjaxRequest())
                        {
                            this.InitializeElements();
                            action = this.View(ViewName, this.Model);
                        }
                    }
                }
                else
                {
                    // Credit refusal happens after the arguments have already been stored and, if
                    // storage is enabled, after the context URL has been updated.
                    this.AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        action = this.View(ViewName, this.Model);
                    }
                }

                return action;
            }

            /// <summary>
            /// The default body ignores the stored arguments and renders the screen view; an
            /// override would use the fields.
            /// </summary>
            protected virtual ActionResult CreateMessageInternal()
            {
                this.InitializeElements();
                this.InitializeViewActions();

                return this.View(ViewName, this.Model);
            }

			/// <summary>
			/// This hook is empty by default. An override receives the CreateMessage arguments
			/// through the fields set by the action.
			/// </summary>
			protected virtual void ProcessCreateMessageBoundArguments()
			{
			}
        #endregion
        
        #region Calling SelectedRequestChanged method
            /// <summary>
            /// Action called when SelectedRequestChanged is addressed.
            /// </summary>
            [AcceptVerbs(HttpVerbs.Get)]
            public ActionResult SelectedRequestChanged(string requestUniqueIdentifier)
            {
				// The single argument is stored before any gate, in the same way as in
				// CreateMessage.
				_selectedRequestChangedRequestUniqueIdentifier = requestUniqueIdentifier;

				// Without model storage the field is still set, but the hook and URL update are
				// skipped.
				if (this.ModelStorageEnabled)
				{
					this.ProcessSelectedRequestChangedBoundArguments();
					this.UpdateCurrentContextUrl();
				}

                ActionResult action = new EmptyResult();

                if (this.HasCreditsToPerformAction("BuyerDossierWorkArea.SelectedRequestChanged"))
                {
                    if (this.ExecuteBeforeActionMetaAction("SelectedRequestChanged"))
                    {
                        // The default SelectedRequestChangedInternal does not read the stored
                        // identifier.
                        action = this.SelectedRequestChangedInternal();
                        this.ExecuteAfterActionMetaAction("SelectedRequestChanged");

                        if (this.IsActionSuccesful()) { Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BuyerDossierWorkArea.SelectedRequestChanged", "BuyerDossierWorkArea", "BusinessLine"); }
                    }
                    else
                    {
                        this.AddExecuteBeforeActionFailedMessage("SelectedRequestChanged");
                        if (!Request.IsAjaxRequest())
                        {
                            this.InitializeElements();
                            action = this.View(ViewName, this.Model);
                        }
                    }
                }
                else
                {
                    // Refusal leaves the stored identifier in place.
                    this.AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        action = this.View(ViewName, this.Model);
                    }
                }

                return action;
            }

            /// <summary>
            /// This is the override point that can act on the stored request identifier.
            /// </summary>
            protected virtual ActionResult SelectedRequestChangedInternal()
            {
                this.InitializeElements();
                this.InitializeViewActions();

                return this.View(ViewName, this.Model);
            }

			/// <summary>
			/// This hook is empty by default and runs only when ModelStorageEnabled is true.
			/// </summary>
			protected virtual void ProcessSelectedRequestChangedBoundArguments()
			{
			}
        #endregion
        
		#region Calling FilterReplyAnalysisByRequest method
			/// <summary>
			/// Action called when FilterReplyAnalysisByRequest is addressed.
			///
			/// </summary>
			[AcceptVerbs(HttpVerbs.Get)]
			public ActionResult FilterReplyAnalysisByRequest()
			{
				// Unlike SelectedRequestChanged, this action takes no arguments, so there is no
				// field copy, hook or context URL update.
				ActionResult action = new EmptyResult();
				
				if(base.HasCreditsToPerformAction("BuyerDossierWorkArea.FilterReplyAnalysisByRequest"))			
				{
					if(this.ExecuteBeforeActionMetaAction("FilterReplyAnalysisByRequest")){
						// FilterReplyAnalysisByRequestInternal runs only after both gates pass.
						action = FilterReplyAnalysisByRequestInternal();
						this.ExecuteAfterActionMetaAction("FilterReplyAnalysisByRequest");
						if (this.IsActionSuccesful()) { Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkArea.FilterReplyAnalysisByRequest", "BuyerDossierWorkArea", "BusinessLine"); }
					}
					else{
						base.AddExecuteBeforeActionFailedMessage("FilterReplyAnalysisByRequest");			
						if (!Request.IsAjaxRequest())
						{
							this.InitializeElements();
							action = View(ViewName, this.Model);
						}
					}
				}
				else
				{
					// Credit refusal re-renders the view for non-Ajax requests only.
					base.AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
					{
							this.InitializeElements();
							action = View(ViewName, this.Model);
					}
				}
				
				return action;
			}
			
			/// <summary>
			/// This is the default body for FilterReplyAnalysisByRequest.
			/// </summary>
			protected virtual ActionResult FilterReplyAnalysisByRequestInternal()
			{
				this.InitializeElements();
				this.InitializeViewActions();
				return View(ViewName, this.Model);
				
			}
		#endregion

        #region Calling FilterMessageChange method
            /// <summary>
            /// Action called when FilterMessageChange is addressed.
            /// </summary>
            [AcceptVerbs(HttpVerbs.Get)]
            public ActionResult FilterMessageChange(MessageTypeDataContract? messageType)
            {
				// The parameter is a nullable enum; MVC binds it to null when the query string
				// does not supply it, and null is stored as is.
				_filterMessageChangeMessageType = messageType;

				// The hook runs before UpdateCurrentContextUrl, so any adjustment it makes to
				// state is in place before the URL is updated.
				if (this.ModelStorageEnabled)
				{
					this.ProcessFilterMessageChangeBoundArguments();
					this.UpdateCurrentContextUrl();
				}

                ActionResult action = new EmptyResult();

                if (this.HasCreditsToPerformAction("BuyerDossierWorkArea.FilterMessageChange"))
                {
                    if (this.ExecuteBeforeActionMetaAction("FilterMessageChange"))
                    {
                        // The default FilterMessageChangeInternal ignores the stored message type.
                        action = this.FilterMessageChangeInternal();
                        this.ExecuteAfterActionMetaAction("FilterMessageChange");

                        if (this.IsActionSuccesful()) { Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BuyerDossierWorkArea.FilterMessageChange", "BuyerDossierWorkArea", "BusinessLine"); }
                    }
                    else
                    {
                        this.AddExecuteBeforeActionFailedMessage("FilterMessageChange");
                        if (!Request.IsAjaxRequest())
                        {
                            this.InitializeElements();
                            action = this.View(ViewName, this.Model);
                        }
                    }
                }
                else
                {
                    // The message type stays stored even when credits are refused.
                    this.AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        action = this.View(ViewName, this.Model);
                    }
                }

                return action;
            }

            /// <summary>
            /// This is the override point for filtering by the stored message type.
            /// </summary>
            protected virtual ActionResult FilterMessageChangeInternal()
            {
                this.InitializeElements();
                this.InitializeViewActions();

                return this.View(ViewName, this.Model);
            }
      
			/// <summary>
			/// This hook is empty by default; an override reads the message type through the field
			/// set by the action.
			/// </summary>
			protected virtual void ProcessFilterMessageChangeBoundArguments()
			{
			}
        #endregion
        
        #region Calling FilterMessageSelectChange method
            /// <summary>
            /// Action called when FilterMessageSelectChange is addressed.
            /// </summary>
            [AcceptVerbs(HttpVerbs.Get)]
            public ActionResult FilterMessageSelectChange(MessageTypeDataContract? messageType, string requestUniqueIdentifier)
            {
				// Both arguments are stored before any gate. Either may be null when missing from
				// the request.
				_filterMessageSelectChangeMessageType = messageType;
				_filterMessageSelectChangeRequestUniqueIdentifier = requestUniqueIdentifier;

				// As in the other parameterized actions, the hook and URL update depend on
				// ModelStorageEnabled.
				if (this.ModelStorageEnabled)
				{
					this.ProcessFilterMessageSelectChangeBoundArguments();
					this.UpdateCurrentContextUrl();
				}

                ActionResult action = new EmptyResult();

                if (this.HasCreditsToPerformAction("BuyerDossierWorkArea.FilterMessageSelectChange"))
                {
                    if (this.ExecuteBeforeActionMetaAction("FilterMessageSelectChange"))
                    {
                        // The two stored values are available to an override of this Internal
                        // method.
                        action = this.FilterMessageSelectChangeInternal();
                        this.ExecuteAfterActionMetaAction("FilterMessageSelectChange");

                        if (this.IsActionSuccesful()) { Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BuyerDossierWorkArea.FilterMessageSelectChange", "BuyerDossierWorkArea", "BusinessLine"); }
                    }
                    else
                    {
                        this.AddExecuteBeforeActionFailedMessage("FilterMessageSelectChange");
                        if (!Request.IsAjaxRequest())
                        {
                            this.InitializeElements();
                            action = this.View(ViewName, this.Model);
                        }
                    }
                }
                else
                {
                    // Credit refusal still leaves both stored values in place.
                    this.AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        action = this.View(ViewName, this.Model);
                    }
                }

                return action;
            }

            /// <summary>
            /// This is the default body for FilterMessageSelectChange.
            /// </summary>
            protected virtual ActionResult FilterMessageSelectChangeInternal()
            {
                this.InitializeElements();
                this.InitializeViewActions();

                return this.View(ViewName, this.Model);
            }
      
			/// <summary>
			/// This hook is empty by default and receives the message type and request identifier
			/// through their fields.
			/// </summary>
			protected virtual void ProcessFilterMessageSelectChangeBoundArguments()
			{
			}
        #endregion
    }
}
