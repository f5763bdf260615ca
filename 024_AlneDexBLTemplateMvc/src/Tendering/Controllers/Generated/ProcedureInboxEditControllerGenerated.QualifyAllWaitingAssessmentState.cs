/*
 * Runs twelve GET actions of the procedure inbox edit screen through one shared gate. Actions that
 * take phase, envelope or assessment values first store them in instance fields, and when model
 * storage is on they run an empty, overridable bound-arguments hook and then update the context
 * URL. Every action then checks credits, runs the before meta action, calls its virtual Internal
 * method, runs the after meta action, and records a credit view only when IsActionSuccesful
 * returns true. When the credit check or the before meta action fails, a message is added and
 * non-Ajax requests get the current view re-rendered, while Ajax requests get an empty result.
 * Every base Internal method here only initializes elements and view actions and renders ViewName
 * with Model, so a derived class that overrides these methods supplies the real behaviour.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using AlneDex.BLTemplate.Mvc.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Entities.Enums;
using AlneDex.BusinessItemLibrary.MVC.Helpers;
using AlneDex.BusinessItemLibrary.MVC.HtmlHelpers;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Entities;
using AlneDex.CommonBusiness.Services.Contracts.Entities.Enums;
using AlneDex.CommonBusiness.Services.Contracts.Services;
using AlneDex.DataSheetManager;
using AlneDex.DataSheetManager.MetaModels;
using AlneDex.DataSheetManager.MetaModels.GenericFieldTypes;
using AlneDex.DataSheetManager.Providers.BMPM;
using AlneDex.DataSheetManager.Services.Contracts;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Helpers;
using AlneDex.Mvc.Helpers.FenlalioUIElements;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.Helpers.FenlalioUIElements;
using AlneDex.Mvc.Marketplace.Helpers.Workflow;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Security;
using AlneDex.ProcurementProcedureDocuments.MetaModel.MetaModels;
using AlneDex.ProcurementProcedureProfile.Engine.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Helpers.Integration;
using AlneDex.ProcurementProcedureProfile.Engine.Models;
using AlneDex.ProcurementProcedureProfile.Engine.MVC.Helpers.Integration;
using AlneDex.ProcurementProcedureProfile.Engine.MVC.Validation.Templates;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Mvc.Models.PhaseTypes;
using AlneDex.Services.Community.Contracts.Entities;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Entities;
using AlneDex.Services.Marketplace.Contracts.Entities.Enums;
using AlneDex.Services.Marketplace.Contracts.Entities.Models;
using AlneDex.Services.Marketplace.Contracts.Entities.Models.RestrictionModel;
using Fenlalio.BI.Mvc.Lib.Providers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.MvcComponent.UIElements;
using Fenlalio.CommonLibrary.Common.Providers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Contracts;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models.HeadersResolve;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcComponent;
using Fenlalio.CommonLibrary.MvcComponent.Models;
using Fenlalio.CommonLibrary.MvcComponent.Models.HeadersResolve;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Items;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Reports;
using Fenlalio.CommonLibrary.MvcLib.FenlalioUIElements.Blocks;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Entities;
using Fenlalio.ReferenceData.Services.Contracts.Entities.Enum;
using Fenlalio.ReferenceData.Services.Contracts.Entities.Models;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// The generated code for the inbox edit controller
    /// It can't be used directly, instead the corresponding class with the same name (but without Generated) should be inherited.
    /// </summary>
    public abstract partial class ProcedureInboxEditControllerGenerated : ProcedureDocumentControllerBase< ProcedureInboxEditModel >
    {
        /// <summary>
        /// The QualifyAllWaitingAssessmentState
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult QualifyAllWaitingAssessmentState(ProcedureInboxEditPerspectiveEnum? perspective,
                        int? phaseIndex,
                        long? phaseId)
        {
			// Keeps the bound phase index and id on the controller instance, because the later
			// steps of this request take no parameters and read them from these fields: the
			// bound-arguments hook and any override of QualifyAllWaitingAssessmentStateInternal.
			// Both stay null when the query string does not carry them.
			this._qualifyAllWaitingAssessmentStatePhaseIndex = phaseIndex;
            this._qualifyAllWaitingAssessmentStatePhaseId = phaseId;
            // The fields are assigned before this check, so they hold this request's values
            // whether or not model storage is enabled and whether or not the credit check below
            // passes.
            if (this.ModelStorageEnabled)
            {
                // The hook runs before UpdateCurrentContextUrl, so anything an override changes is
                // already in place when the URL is updated. The base hook is empty.
                ProcessQualifyAllWaitingAssessmentStateBoundArguments();
                // This line is reached only when model storage is enabled. With storage off, both
                // the hook and this update are skipped for the request.
                UpdateCurrentContextUrl();
            }
            
            // EmptyResult is the fallback value. The failure branches replace it with a view only
            // for non-Ajax requests, so an Ajax request that fails a gate gets this empty result
            // back.
            ActionResult result = new EmptyResult();
            // The key is built as ProcedureInboxEdit plus the suffix, giving
            // ProcedureInboxEdit.QualifyAllWaitingAssessmentState. A false result skips both meta
            // actions and the Internal method and falls to the insufficient-credits branch.
            if (HasCreditsToPerformAction(string.Format("ProcedureInboxEdit{0}", ".QualifyAllWaitingAssessmentState")))
            {
                // The before meta action is the second gate. When it returns false, the Internal
                // method and the after meta action are not run and no credit view is recorded.
                if (this.ExecuteBeforeActionMetaAction("QualifyAllWaitingAssessmentState"))
                {
                    // All the action's work is delegated to this virtual method, so a derived
                    // class changes behaviour by overriding it. The gating and credit steps around
                    // it then stay the same for every action.
                    result = QualifyAllWaitingAssessmentStateInternal();
                    // The after meta action runs once the Internal method returns, before the
                    // success check, whatever result was built. If the Internal method throws,
                    // this step and the credit step are never reached.
                    this.ExecuteAfterActionMetaAction("QualifyAllWaitingAssessmentState");
                    // A credit view is recorded only when this returns true, so passing the two
                    // gates is not enough on its own to count the action.
                    if (IsActionSuccesful())
                    {
                        // The recorded key is ScreenCode followed by
                        // .ProcedureInboxEdit.QualifyAllWaitingAssessmentState. With a ScreenCode
                        // of S1, for example, it becomes
                        // S1.ProcedureInboxEdit.QualifyAllWaitingAssessmentState, a different
                        // string from the key checked above, which has no ScreenCode prefix.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureInboxEdit.QualifyAllWaitingAssessmentState", "ProcedureInboxEdit", "BusinessLine");
                    }
                }
                else 
                {
                     // The message naming the action is added for Ajax and non-Ajax requests
                     // alike. Only non-Ajax requests also get a rendered view.
                     AddExecuteBeforeActionFailedMessage("QualifyAllWaitingAssessmentState");
                     // For Ajax requests this branch leaves result as the EmptyResult set above.
                     if (!Request.IsAjaxRequest())
                        {
                            // Only InitializeElements runs on this path. Unlike the Internal
                            // method, this path does not call InitializeViewActions before
                            // rendering.
                            InitializeElements();
                            // Re-renders the configured view with the model as it stands, without
                            // whatever an override of the Internal method would have done.
                            result = View(this.ViewName, this.Model);
                        }
                }
            }
            else
            {
                // Reached when the credit check fails. Both meta actions and the Internal method
                // are skipped and no credit view is recorded.
                AddCreditsInsufficientMessage();
                // This splits requests the same way as the before-action failure branch: Ajax
                // requests keep the EmptyResult and all others get the current view.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            // The result is one of three values: the Internal method's result, the re-rendered
            // view, or EmptyResult for an Ajax request that failed a gate.
            return result;
        }

        /// <summary>
        /// The view logic for the controller action
        /// </summary>
        protected virtual ActionResult QualifyAllWaitingAssessmentStateInternal()
        {
            // Elements are prepared before view actions, and both steps finish before View is
            // called, so the rendered view sees both. The base version does only this, so an
            // override is where the action gets real behaviour.
            InitializeElements();
            // Within the action's flow, this is the only place InitializeViewActions is called,
            // since both failure branches skip it.
            InitializeViewActions();

            
			
			// Renders the view named by ViewName with the current Model, so the action's own name
			// plays no part in which view is chosen.
			return View(this.ViewName, this.Model);
        }
        /// <summary>
        /// The mandatory method that computes bound arguments for action QualifyAllWaitingAssessmentState
        /// </summary>
        protected virtual void ProcessQualifyAllWaitingAssessmentStateBoundArguments()
        {

        }
        /// <summary>
        /// The DisqualifyAllWaitingAssessmentState
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DisqualifyAllWaitingAssessmentState(ProcedureInboxEditPerspectiveEnum? perspective,
                        int? phaseIndex,
                        long? phaseId)
        {
			// Follows the same pattern as QualifyAllWaitingAssessmentState but with its own pair
			// of fields, so the two actions never read each other's phase values even though both
			// bind a phase index and id.
			this._disqualifyAllWaitingAssessmentStatePhaseIndex = phaseIndex;
            this._disqualifyAllWaitingAssessmentStatePhaseId = phaseId;
            // When model storage is off, this block is skipped, so an override of
            // ProcessDisqualifyAllWaitingAssessmentStateBoundArguments does not run for that
            // request.
            if (this.ModelStorageEnabled)
            {
                // The base hook is empty, so unless it is overridden only the URL update below has
                // an effect.
                ProcessDisqualifyAllWaitingAssessmentStateBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();
            // The credit key becomes ProcedureInboxEdit.DisqualifyAllWaitingAssessmentState. Each
            // action checks credits under its own key.
            if (HasCreditsToPerformAction(string.Format("ProcedureInboxEdit{0}", ".DisqualifyAllWaitingAssessmentState")))
            {
                if (this.ExecuteBeforeActionMetaAction("DisqualifyAllWaitingAssessmentState"))
                {
                    // The after meta action and the success check below both depend on this call
                    // returning normally. An exception here leaves the action with neither of them
                    // having run.
                    result = DisqualifyAllWaitingAssessmentStateInternal();
                    this.ExecuteAfterActionMetaAction("DisqualifyAllWaitingAssessmentState");
                    // Gates the credit view on the result reported after the Internal method and
                    // the after meta action have both run.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureInboxEdit.DisqualifyAllWaitingAssessmentState", "ProcedureInboxEdit", "BusinessLine");
                    }
                }
                else 
                {
                     // The failure message is reported against
                     // DisqualifyAllWaitingAssessmentState, because the action name is passed in
                     // as a literal string.
                     AddExecuteBeforeActionFailedMessage("DisqualifyAllWaitingAssessmentState");
                     if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            result = View(this.ViewName, this.Model);
                        }
                }
            }
            else
            {
                // Reached only when credits are insufficient. No meta action runs on this path.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            // An Ajax request that failed a gate still gets EmptyResult here.
            return result;
        }

        /// <summary>
        /// The view logic for the controller action
        /// </summary>
        protected virtual ActionResult DisqualifyAllWaitingAssessmentStateInternal()
        {
            // In the base class this body matches the qualify counterpart. The two actions differ
            // only by name until a derived class overrides one of them.
            InitializeElements();
            InitializeViewActions();

            
			
			// Renders the configured view rather than choosing one per action.
			return View(this.ViewName, this.Model);
        }
        /// <summary>
        /// The mandatory method that computes bound arguments for action DisqualifyAllWaitingAssessmentState
        /// </summary>
        protected virtual void ProcessDisqualifyAllWaitingAssessmentStateBoundArguments()
        {

        }
        /// <summary>
        /// The AcceptAllWaitingOffers
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult AcceptAllWaitingOffers(ProcedureInboxEditPerspectiveEnum? perspective,
                        long? phaseId,
                        int? phaseIndex)
        {
			// Parameters arrive here as id then index, the reverse of the qualify actions. MVC
			// binds them by name, so their order in the query string does not matter, and they are
			// stored in this action's own fields.
			this._acceptAllWaitingOffersPhaseId = phaseId;
            this._acceptAllWaitingOffersPhaseIndex = phaseIndex;
            if (this.ModelStorageEnabled)
            {
                // Any override of this hook sees the two fields just assigned.
                ProcessAcceptAllWaitingOffersBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();
            // The credit key becomes ProcedureInboxEdit.AcceptAllWaitingOffers.
            if (HasCreditsToPerformAction(string.Format("ProcedureInboxEdit{0}", ".AcceptAllWaitingOffers")))
            {
                if (this.ExecuteBeforeActionMetaAction("AcceptAllWaitingOffers"))
                {
                    // Only this call builds the successful result. Both gates have passed by this
                    // point.
                    result = AcceptAllWaitingOffersInternal();
                    this.ExecuteAfterActionMetaAction("AcceptAllWaitingOffers");
                    if (IsActionSuccesful())
                    {
                        // Records the view under
                        // ScreenCode.ProcedureInboxEdit.AcceptAllWaitingOffers, only after
                        // IsActionSuccesful has returned true.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureInboxEdit.AcceptAllWaitingOffers", "ProcedureInboxEdit", "BusinessLine");
                    }
                }
                else 
                {
                     AddExecuteBeforeActionFailedMessage("AcceptAllWaitingOffers");
                     if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            result = View(this.ViewName, this.Model);
                        }
                }
            }
            else
            {
                // On this path the before meta action is never consulted, because the credit check
                // comes first.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// The view logic for the controller action
        /// </summary>
        protected virtual ActionResult AcceptAllWaitingOffersInternal()
        {
            // Only prepares elements and view actions. Accepting any offers is left to an
            // override.
            InitializeElements();
            InitializeViewActions();

            
			
			// Returns the same view the failure branches would render, but after view actions have
			// also been initialized.
			return View(this.ViewName, this.Model);
        }
        /// <summary>
        /// The mandatory method that computes bound arguments for action AcceptAllWaitingOffers
        /// </summary>
        protected virtual void ProcessAcceptAllWaitingOffersBoundArguments()
        {

        }
        /// <summary>
        /// The RefuseAllWaitingOffers
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RefuseAllWaitingOffers(ProcedureInboxEditPerspectiveEnum? perspective,
                        long? phaseId,
                        int? phaseIndex)
        {
			// These values are stored before any gate runs, so even a request refused for lack of
			// credits leaves the fields set for the rest of the request.
			this._refuseAllWaitingOffersPhaseId = phaseId;
            this._refuseAllWaitingOffersPhaseIndex = phaseIndex;
            if (this.ModelStorageEnabled)
            {
                // This hook runs before the credit check, so an override runs even for requests
                // that are later refused.
                ProcessRefuseAllWaitingOffersBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();
            // The credit key becomes ProcedureInboxEdit.RefuseAllWaitingOffers.
            if (HasCreditsToPerformAction(string.Format("ProcedureInboxEdit{0}", ".RefuseAllWaitingOffers")))
            {
                if (this.ExecuteBeforeActionMetaAction("RefuseAllWaitingOffers"))
                {
                    // Whatever this returns is what the caller receives when both gates pass,
                    // whether or not the action later reports success.
                    result = RefuseAllWaitingOffersInternal();
                    this.ExecuteAfterActionMetaAction("RefuseAllWaitingOffers");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureInboxEdit.RefuseAllWaitingOffers", "ProcedureInboxEdit", "BusinessLine");
                    }
                }
                else 
                {
                     // The message names RefuseAllWaitingOffers. For Ajax requests it is the only
                     // trace of the refusal, since the result stays empty.
                     AddExecuteBeforeActionFailedMessage("RefuseAllWaitingOffers");
                     if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            result = View(this.ViewName, this.Model);
                        }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            // The same result is returned whether or not a credit view was recorded.
            return result;
        }

        /// <summary>
        /// The view logic for the controller action
        /// </summary>
        protected virtual ActionResult RefuseAllWaitingOffersInternal()
        {
            // The same preparation as the other Internal methods. No phase field is read here in
            // the base version.
            InitializeElements();
            InitializeViewActions();

            
			
			// Renders ViewName with Model.
			return View(this.ViewName, this.Model);
        }
        /// <summary>
        /// The mandatory method that computes bound arguments for action RefuseAllWaitingOffers
        /// </summary>
        protected virtual void ProcessRefuseAllWaitingOffersBoundArguments()
        {

        }
        /// <summary>
        /// The FinishAssessment
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult FinishAssessment(ProcedureInboxEditPerspectiveEnum? perspective)
        {
            // This action binds no phase or envelope values, so there are no fields to set and no
            // hook or context URL update. The flow starts directly at the credit check, whatever
            // the value of ModelStorageEnabled.
            ActionResult result = new EmptyResult();
            // The credit key becomes ProcedureInboxEdit.FinishAssessment.
            if (HasCreditsToPerformAction(string.Format("ProcedureInboxEdit{0}", ".FinishAssessment")))
            {
                if (this.ExecuteBeforeActionMetaAction("FinishAssessment"))
                {
                    // Without stored parameters, an override of FinishAssessmentInternal has only
                    // the model and controller state to work from.
                    result = FinishAssessmentInternal();
                    this.ExecuteAfterActionMetaAction("FinishAssessment");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureInboxEdit.FinishAssessment", "ProcedureInboxEdit", "BusinessLine");
                    }
                }
                else 
                {
                     // Reached when the before meta action for FinishAssessment returns false.
                     AddExecuteBeforeActionFailedMessage("FinishAssessment");
                     if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            result = View(this.ViewName, this.Model);
                        }
                }
            }
            else
            {
                // Adds the insufficient-credits message. Non-Ajax requests then see the unchanged
                // view.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// The view logic for the controller action
        /// </summary>
        protected virtual ActionResult FinishAssessmentInternal()
        {
            // Prepares the screen the same way as every other Internal method in this class.
            InitializeElements();
            InitializeViewActions();

            
			
			// Renders the view rather than redirecting after the action completes.
			return View(this.ViewName, this.Model);
        }
        /// <summary>
        /// The OpenAssessment
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OpenAssessment(ProcedureInboxEditPerspectiveEnum? perspective)
        {
            // This action has the same shape as FinishAssessment: no stored parameters, no hook
            // and no context URL update.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(string.Format("ProcedureInboxEdit{0}", ".OpenAssessment")))
            {
                if (this.ExecuteBeforeActionMetaAction("OpenAssessment"))
                {
                    // Delegates to the virtual OpenAssessmentInternal, the point at which a
                    // derived class adds the action's work.
                    result = OpenAssessmentInternal();
                    this.ExecuteAfterActionMetaAction("OpenAssessment");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureInboxEdit.OpenAssessment", "ProcedureInboxEdit", "BusinessLine");
                    }
                }
                else 
                {
                     // The before meta action refused, so neither the Internal method nor the
                     // after meta action runs.
                     AddExecuteBeforeActionFailedMessage("OpenAssessment");
                     if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            result = View(this.ViewName, this.Model);
                        }
                }
            }
            else
            {
                // On credit failure the Internal method is never called.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// The view logic for the controller action
        /// </summary>
        protected virtual ActionResult OpenAssessmentInternal()
        {
            // Prepares elements, then view actions, in that order.
            InitializeElements();
            InitializeViewActions();

            
			
			// Renders the configured view with the current model.
			return View(this.ViewName, this.Model);
        }
        /// <summary>
        /// The RedirectToAward
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get), ProcedureInboxEditRedirectToAwardAuthorization]
        public ActionResult RedirectToAward(ProcedureInboxEditPerspectiveEnum? perspective)
        {
            // The declaration carries an extra authorization attribute besides the verb filter.
            // The body follows the same credit and meta action gates as the other actions.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(string.Format("ProcedureInboxEdit{0}", ".RedirectToAward")))
            {
                if (this.ExecuteBeforeActionMetaAction("RedirectToAward"))
                {
                    // Despite the action's name, the base Internal method renders a view rather
                    // than returning a redirect. Any other result has to come from an override of
                    // RedirectToAwardInternal.
                    result = RedirectToAwardInternal();
                    this.ExecuteAfterActionMetaAction("RedirectToAward");
                    if (IsActionSuccesful())
                    {
                        // The credit view is recorded under
                        // ScreenCode.ProcedureInboxEdit.RedirectToAward.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureInboxEdit.RedirectToAward", "ProcedureInboxEdit", "BusinessLine");
                    }
                }
                else 
                {
                     AddExecuteBeforeActionFailedMessage("RedirectToAward");
                     if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            result = View(this.ViewName, this.Model);
                        }
                }
            }
            else
            {
                // Non-Ajax requests get the current view here rather than a redirect.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// The view logic for the controller action
        /// </summary>
        protected virtual ActionResult RedirectToAwardInternal()
        {
            // The base version prepares the view just like the non-redirect actions.
            InitializeElements();
            InitializeViewActions();

            
			
			// Returns a view result, not a redirect result.
			return View(this.ViewName, this.Model);
        }
        /// <summary>
        /// The RedirectToComparativeAnalysis
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get), ProcedureInboxEditRedirectToComparativeAnalysisAuthorization]
        public ActionResult RedirectToComparativeAnalysis(ProcedureInboxEditPerspectiveEnum? perspective)
        {
            // The credit key becomes ProcedureInboxEdit.RedirectToComparativeAnalysis. No
            // parameters are stored, so this check is the first step.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(string.Format("ProcedureInboxEdit{0}", ".RedirectToComparativeAnalysis")))
            {
                if (this.ExecuteBeforeActionMetaAction("RedirectToComparativeAnalysis"))
                {
                    // As with the award action, any navigation away from this screen must come
                    // from an override.
                    result = RedirectToComparativeAnalysisInternal();
                    this.ExecuteAfterActionMetaAction("RedirectToComparativeAnalysis");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureInboxEdit.RedirectToComparativeAnalysis", "ProcedureInboxEdit", "BusinessLine");
                    }
                }
                else 
                {
                     AddExecuteBeforeActionFailedMessage("RedirectToComparativeAnalysis");
                     if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            result = View(this.ViewName, this.Model);
                        }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            // Returns the Internal result, the re-rendered view, or EmptyResult.
            return result;
        }

        /// <summary>
        /// The view logic for the controller action
        /// </summary>
        protected virtual ActionResult RedirectToComparativeAnalysisInternal()
        {
            // Same preparation steps as every other Internal method here.
            InitializeElements();
            InitializeViewActions();

            
			
			// Renders ViewName with Model, so the base action stays on the current screen's view.
			return View(this.ViewName, this.Model);
        }
        /// <summary>
        /// The RedirectToEvaluation
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get), ProcedureInboxEditRedirectToEvaluationAuthorization]
        public ActionResult RedirectToEvaluation(ProcedureInboxEditPerspectiveEnum? perspective)
        {
            // The credit key becomes ProcedureInboxEdit.RedirectToEvaluation. The authorization
            // attribute on the declaration comes in addition to this check.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(string.Format("ProcedureInboxEdit{0}", ".RedirectToEvaluation")))
            {
                if (this.ExecuteBeforeActionMetaAction("RedirectToEvaluation"))
                {
                    // The result comes only from RedirectToEvaluationInternal, because the meta
                    // action calls around it return nothing that is used as the result.
                    result = RedirectToEvaluationInternal();
                    this.ExecuteAfterActionMetaAction("RedirectToEvaluation");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureInboxEdit.RedirectToEvaluation", "ProcedureInboxEdit", "BusinessLine");
                    }
                }
                else 
                {
                     // Adds the message naming RedirectToEvaluation when the before meta action
                     // returns false.
                     AddExecuteBeforeActionFailedMessage("RedirectToEvaluation");
                     if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            result = View(this.ViewName, this.Model);
                        }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// The view logic for the controller action
        /// </summary>
        protected virtual ActionResult RedirectToEvaluationInternal()
        {
            // The base version does not redirect. It prepares and renders the current view.
            InitializeElements();
            InitializeViewActions();

            
			
			// Returns the configured view.
			return View(this.ViewName, this.Model);
        }
        /// <summary>
        /// The AcceptWaitingOffer
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult AcceptWaitingOffer(ProcedureInboxEditPerspectiveEnum? perspective,
                        long? envelopeId,
                        int? envelopeIndex,
                        long? phaseId,
                        int? phaseIndex)
        {
			// Stores envelope and phase values, each as both an id and an index. Any of the four
			// may be null when absent from the query string, and nothing here checks that they
			// agree with each other.
			this._acceptWaitingOfferEnvelopeId = envelopeId;
            this._acceptWaitingOfferEnvelopeIndex = envelopeIndex;
            this._acceptWaitingOfferPhaseId = phaseId;
            this._acceptWaitingOfferPhaseIndex = phaseIndex;
            // With model storage off, the hook that could resolve these four values is not called.
            if (this.ModelStorageEnabled)
            {
                // An override of this hook sees all four fields already set.
                ProcessAcceptWaitingOfferBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();
            // The credit key becomes ProcedureInboxEdit.AcceptWaitingOffer.
            if (HasCreditsToPerformAction(string.Format("ProcedureInboxEdit{0}", ".AcceptWaitingOffer")))
            {
                if (this.ExecuteBeforeActionMetaAction("AcceptWaitingOffer"))
                {
                    result = AcceptWaitingOfferInternal();
                    this.ExecuteAfterActionMetaAction("AcceptWaitingOffer");
                    if (IsActionSuccesful())
                    {
                        // Records the view only after the after meta action has run and success is
                        // reported.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureInboxEdit.AcceptWaitingOffer", "ProcedureInboxEdit", "BusinessLine");
                    }
                }
                else 
                {
                     AddExecuteBeforeActionFailedMessage("AcceptWaitingOffer");
                     if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            result = View(this.ViewName, this.Model);
                        }
                }
            }
            else
            {
                // Even when credits are insufficient, the four envelope and phase fields remain
                // set for the rest of the request.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// The view logic for the controller action
        /// </summary>
        protected virtual ActionResult AcceptWaitingOfferInternal()
        {
            // Acts on no single offer in the base version. It only prepares the view.
            InitializeElements();
            InitializeViewActions();

            
			
			// Renders ViewName with Model.
			return View(this.ViewName, this.Model);
        }
        /// <summary>
        /// The mandatory method that computes bound arguments for action AcceptWaitingOffer
        /// </summary>
        protected virtual void ProcessAcceptWaitingOfferBoundArguments()
        {

        }
        /// <summary>
        /// The QualifyOrDisqualifyEnvelope
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult QualifyOrDisqualifyEnvelope(ProcedureInboxEditPerspectiveEnum? perspective,
                        long? envelopeId,
                        int? envelopeIndex,
                        long? phaseId,
                        int? phaseIndex,
                        string assessmentState)
        {
			// assessmentState is bound as a raw string and stored without being parsed. It is the
			// only string-typed value bound in this class, so any conversion or validation is left
			// to the hook or the Internal override.
			this._qualifyOrDisqualifyEnvelopeEnvelopeId = envelopeId;
            this._qualifyOrDisqualifyEnvelopeEnvelopeIndex = envelopeIndex;
            this._qualifyOrDisqualifyEnvelopePhaseId = phaseId;
            this._qualifyOrDisqualifyEnvelopePhaseIndex = phaseIndex;
            // A missing assessmentState leaves this field null.
            this._qualifyOrDisqualifyEnvelopeAssessmentState = assessmentState;
            if (this.ModelStorageEnabled)
            {
                // An override of this hook sees all five stored values.
                ProcessQualifyOrDisqualifyEnvelopeBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();
            // The credit key becomes ProcedureInboxEdit.QualifyOrDisqualifyEnvelope.
            if (HasCreditsToPerformAction(string.Format("ProcedureInboxEdit{0}", ".QualifyOrDisqualifyEnvelope")))
            {
                if (this.ExecuteBeforeActionMetaAction("QualifyOrDisqualifyEnvelope"))
                {
                    // Whether the envelope is qualified or disqualified is not decided here. That
                    // choice is left to this virtual method.
                    result = QualifyOrDisqualifyEnvelopeInternal();
                    this.ExecuteAfterActionMetaAction("QualifyOrDisqualifyEnvelope");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureInboxEdit.QualifyOrDisqualifyEnvelope", "ProcedureInboxEdit", "BusinessLine");
                    }
                }
                else 
                {
                     AddExecuteBeforeActionFailedMessage("QualifyOrDisqualifyEnvelope");
                     if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            result = View(this.ViewName, this.Model);
                        }
                }
            }
            else
            {
                // When credits are insufficient, the assessment state is still stored but never
                // acted on in this flow.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// The view logic for the controller action
        /// </summary>
        protected virtual ActionResult QualifyOrDisqualifyEnvelopeInternal()
        {
            // Prepares elements and view actions without reading assessmentState in the base
            // version.
            InitializeElements();
            InitializeViewActions();

            
			
			// Renders the configured view with the current model.
			return View(this.ViewName, this.Model);
        }
        /// <summary>
        /// The mandatory method that computes bound arguments for action QualifyOrDisqualifyEnvelope
        /// </summary>
        protected virtual void ProcessQualifyOrDisqualifyEnvelopeBoundArguments()
        {

        }
        /// <summary>
        /// The ChangeLotVisibiliy
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ChangeLotVisibiliy(ProcedureInboxEditPerspectiveEnum? perspective,
                        long? openingPhaseId,
                        int? openingPhaseIdx,
                        long? envelopeId,
                        int? envelopeIdx)
        {
			// Index names here use Idx rather than Index. MVC binds by parameter name, so the
			// query string has to use openingPhaseIdx and envelopeIdx for these fields to be
			// filled.
			this._changeLotVisibiliyOpeningPhaseId = openingPhaseId;
            this._changeLotVisibiliyOpeningPhaseIdx = openingPhaseIdx;
            this._changeLotVisibiliyEnvelopeId = envelopeId;
            this._changeLotVisibiliyEnvelopeIdx = envelopeIdx;
            // With model storage off, the hook and the context URL update are both skipped.
            if (this.ModelStorageEnabled)
            {
                // An override of this hook sees the opening phase and envelope fields already set.
                ProcessChangeLotVisibiliyBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();
            // The credit key becomes ProcedureInboxEdit.ChangeLotVisibiliy, spelled exactly as the
            // action name.
            if (HasCreditsToPerformAction(string.Format("ProcedureInboxEdit{0}", ".ChangeLotVisibiliy")))
            {
                if (this.ExecuteBeforeActionMetaAction("ChangeLotVisibiliy"))
                {
                    result = ChangeLotVisibiliyInternal();
                    this.ExecuteAfterActionMetaAction("ChangeLotVisibiliy");
                    if (IsActionSuccesful())
                    {
                        // The recorded key is ScreenCode.ProcedureInboxEdit.ChangeLotVisibiliy,
                        // using the same spelling as the action name.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureInboxEdit.ChangeLotVisibiliy", "ProcedureInboxEdit", "BusinessLine");
                    }
                }
                else 
                {
                     AddExecuteBeforeActionFailedMessage("ChangeLotVisibiliy");
                     if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            result = View(this.ViewName, this.Model);
                        }
                }
            }
            else
            {
                // Adds the insufficient-credits message. Ajax requests then get the EmptyResult.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// The view logic for the controller action
        /// </summary>
        protected virtual ActionResult ChangeLotVisibiliyInternal()
        {
            // The base version changes no visibility. It prepares elements and view actions.
            InitializeElements();
            InitializeViewActions();

            
			
			// Renders ViewName with Model, the same ending as every other base Internal method in
			// this class.
			return View(this.ViewName, this.Model);
        }
        /// <summary>
        /// The mandatory method that computes bound arguments for action ChangeLotVisibiliy
        /// </summary>
        protected virtual void ProcessChangeLotVisibiliyBoundArguments()
        {

        }
    }

}
