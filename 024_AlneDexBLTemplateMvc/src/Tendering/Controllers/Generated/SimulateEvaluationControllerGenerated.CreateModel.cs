/*
 * Handles the GET actions of a simulate-evaluation screen on a business-line controller base.
 * Simulate, SimulateNegotiation, EvaluationConfigItemChanged, RefreshCriteriaLine and
 * HideShowGraphs follow one pattern. Each stores its query arguments in instance fields and, where
 * it has a model-storage step, processes them against the model. It then checks credits, runs a
 * before meta-action and calls an overridable Internal method. Finally it runs an after
 * meta-action and records credit use when the action succeeded. Model data for Simulate comes from
 * InitModelInternal through the tendering service, while GetHyperLink, GetPageId and GetPackageId
 * derive the screen link and ids from the model's init action and perspective.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Diagnostics.CodeAnalysis;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Interfaces;   
    using Fenlalio.CommonLibrary.MvcLib.MetaModel;
    using Fenlalio.CommonLibrary.MvcLib.Model;
    using Fenlalio.CommonLibrary.MvcLib.Scripts;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions.Functions;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.EntitiesBase.Security;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.CommonBusiness.Services.Contracts.Common;
    
    using Search = Fenlalio.CommonLibrary.SOA.Search;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using Fenlalio.CommonLibrary.Services.Contracts.Search;
    using AlneDex.CommonBusiness.Services.Contracts.Security;
    using Fenlalio.CommonLibrary.Services.Contracts.MetaModel;
    using AlneDex.ReferenceData.Mvc.Client;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Services;
    using AlneDex.DataSheetManager;
    using AlneDex.BLTemplate.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcBase.Filter;
    using AlneDex.Archive.Client;
    using AlneDex.Archive.Azure.Storage;
    using System.ServiceModel;
    using Newtonsoft.Json;
    using AlneDex.Mvc.Marketplace.Controllers;
    using AlneDex.Mvc.Community.Controllers;
    using AlneDex.Mvc.Community.Helper;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Marketplace.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
    using AlneDex.BLTemplate.Mvc.Common.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System;
    using System.Net.Mail;
    using System.Linq;
    using System.Transactions;
    using System.Web.Compilation;
    using System.Web.Mvc;
    using System.Web.UI;
    using System.Text;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.Xml.XPath;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Logging;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Interfaces;
    using Fenlalio.CommonLibrary.MvcLib.MetaModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Model;
    using System.Web.Security;
    
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.Scripts;
    using Fenlalio.CommonLibrary.MvcLib.Expressions.Functions;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using AlneDex.DataSheetManager;
    using AlneDex.ReferenceData.Mvc.Client;
    using AlneDex.CommonBusiness.Services.Contracts.Common;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.ActionResults;
    using Fenlalio.CommonLibrary.MvcLib.ViewModel;
    using System.Diagnostics.CodeAnalysis;

    public abstract partial class SimulateEvaluationControllerGenerated : BusinessLineControllerBase<SimulateEvaluationModel>
    {
        #region Nested Elements Actions

        #endregion
        #region Action Methods

        /// <summary>
        /// Initializes the model.
        /// </summary>
        /// <returns></returns>
        protected override SimulateEvaluationModel CreateModel()
        {
            
            // Builds the model from the init action and perspective fields the controller holds at
            // the time of the call, so the model starts in whatever state those fields carry
            // rather than a fixed default.
            return new SimulateEvaluationModel(this._currentInitAction, this._currentPerspective);
        }

        /// <summary>
        /// Evaluates the simulating.
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Simulate(String replyUniqueIdentifier, long? evaluationConfigItemId)
        {

            // The query arguments are copied into fields before any other step, so later
            // overridable steps such as ProcessSimulateBoundArguments can read them without
            // parameters; they are stored even when model storage is off or the credit check later
            // fails.
            this._simulateReplyUniqueIdentifier = replyUniqueIdentifier;
            this._simulateEvaluationConfigItemId = evaluationConfigItemId;
            // A fresh model is built here only when model storage is enabled; otherwise the model
            // already on the controller is used as it stands.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // The init action is fixed to Simulate, and the perspective falls back to
                // EvalItemsList when _currentPerspective is null; for example, a request with no
                // stored perspective gets a model whose CurrentPerspective is EvalItemsList.
                this.Model = new SimulateEvaluationModel(SimulateEvaluationInitActionEnum.Simulate, (this._currentPerspective != null) ? this._currentPerspective.Value : SimulateEvaluationPerspectiveEnum.EvalItemsList);
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                // Bound arguments are processed after the model attributes are initialized and
                // before defaults are set; the method body here is empty, so the stored fields
                // reach the model only through an override.
                ProcessSimulateBoundArguments();
                this.SetModelDefaultValues();
                // The context URL update runs last in this block, so anything it reads from the
                // model has already been set by the steps above.
                this.UpdateCurrentContextUrl();
            }

            // EmptyResult stays the result for Ajax requests when the credit check or the before
            // meta-action fails, so an Ajax caller gets no view, only the message added below.
            ActionResult result = new EmptyResult();
            // The credit check key is "SimulateEvaluation.Simulate" without the screen code,
            // unlike the key passed to CreditViewAction further down.
            if (!this.HasCreditsToPerformAction("SimulateEvaluation.Simulate"))
            {
                AddCreditsInsufficientMessage();

                // Only a non-Ajax request gets the full view re-rendered with the current model,
                // after the elements are initialized, so the page can show the
                // insufficient-credits message.
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            else
            {
                // The before meta-action can veto the action; when it returns false,
                // SimulateInternal is never called and no credit is recorded.
                if (this.ExecuteBeforeActionMetaAction("Simulate"))
                {
                    result = SimulateInternal();

                    // The after meta-action runs whatever SimulateInternal returned, including the
                    // EmptyResult it gives for a redirected request.
                    this.ExecuteAfterActionMetaAction("Simulate");
                    if (IsActionSuccesful())
                    {
                        // Credit use is recorded only when IsActionSuccesful is true; the key puts
                        // ScreenCode in front, so a screen code "ABC" gives
                        // "ABC.SimulateEvaluation.Simulate".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SimulateEvaluation.Simulate", "SimulateEvaluation", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Simulate");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            

            return result;
        }

        /// <summary>
        /// internal Simulating.
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult SimulateInternal()
        {
			 
            // The redirect check comes after InitModel, so a redirect set during model
            // initialization ends the action with an EmptyResult instead of a rendered view.
            InitModel();
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            //If the action is allowed to be processed then the element initialization should take place.
            //However there are calling actions that have already initialized these components, and thus want 
            //using this control flow, InitializeElements should be called.
            if (!this.AvoidInitializingElements)
            {
                // Element and view-action initialization are skipped together when
                // AvoidInitializingElements is set.
                this.InitializeElements();
                this.InitializeViewActions();
            }

            // The view is rendered with ViewName and the current model, whether or not elements
            // were initialized in this call.
            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Processes the simulate bound arguments.
        /// </summary>
        protected virtual void ProcessSimulateBoundArguments()
        {
            
        }

        /// <summary>
        /// Gets the simulate hyper link.
        /// </summary>
        /// <returns></returns>
        protected virtual string GetSimulateHyperLink()
        {
			
            // Builds a relative link with no leading slash and only the Perspective parameter; the
            // reply identifier and evaluation config item id are not put back into it. Model must
            // be non-null here, which GetHyperLink checks before calling.
            StringBuilder builder = new StringBuilder();
            builder.Append("Tendering/SimulateEvaluation/Simulate");
            // The perspective enum is formatted by its name, so the EvalItemsList perspective
            // gives "Tendering/SimulateEvaluation/Simulate?Perspective=EvalItemsList".
            builder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return builder.ToString();
        }

        /// <summary>
        /// Simulates the Negotiation.
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SimulateNegotiation(String negotiationReplyUniqueIdentifier, long? evaluationConfigItemId)
        {

            // Same pattern as Simulate, but the arguments go into the SimulateNegotiation fields,
            // so values stored by Simulate are not overwritten by this action.
            this._simulateNegotiationNegotiationReplyUniqueIdentifier = negotiationReplyUniqueIdentifier;
            this._simulateNegotiationEvaluationConfigItemId = evaluationConfigItemId;
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // The model is created with the SimulateNegotiation init action, which makes
                // GetHyperLink return the negotiation link; the perspective defaults to
                // EvalItemsList as in Simulate.
                this.Model = new SimulateEvaluationModel(SimulateEvaluationInitActionEnum.SimulateNegotiation, (this._currentPerspective != null) ? this._currentPerspective.Value : SimulateEvaluationPerspectiveEnum.EvalItemsList);
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                // Runs at the same point in the sequence as in Simulate, after the attributes are
                // initialized and before defaults are set, and it is also empty unless overridden.
                ProcessSimulateNegotiationBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            // Credit is checked under its own key, "SimulateEvaluation.SimulateNegotiation", so
            // the credits for Simulate and SimulateNegotiation are checked under separate keys.
            if (!this.HasCreditsToPerformAction("SimulateEvaluation.SimulateNegotiation"))
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            else
            {
                if (this.ExecuteBeforeActionMetaAction("SimulateNegotiation"))
                {
                    // Runs only when the before meta-action allows it; the after meta-action and
                    // the credit record below follow the same rules as in Simulate.
                    result = SimulateNegotiationInternal();

                    this.ExecuteAfterActionMetaAction("SimulateNegotiation");
                    if (IsActionSuccesful())
                    {
                        // The recorded key is ScreenCode followed by
                        // ".SimulateEvaluation.SimulateNegotiation", and it is written only when
                        // the action succeeded.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SimulateEvaluation.SimulateNegotiation", "SimulateEvaluation", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SimulateNegotiation");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            

            return result;
        }

        /// <summary>
        /// internal Simulating Negotiation.
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult SimulateNegotiationInternal()
        {
			 
            // As in SimulateInternal, the model is initialized first, and a redirect started
            // during that step stops the view from being rendered.
            InitModel();
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            //If the action is allowed to be processed then the element initialization should take place.
            //However there are calling actions that have already initialized these components, and thus want 
            //using this control flow, InitializeElements should be called.
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }

            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Processes the simulate negotiation bound arguments.
        /// </summary>
        protected virtual void ProcessSimulateNegotiationBoundArguments()
        {
            
        }

        /// <summary>
        /// Gets the simulate negotiation hyper link.
        /// </summary>
        /// <returns></returns>
        protected virtual string GetSimulateNegotiationHyperLink()
        {
			
            // Gives "Tendering/SimulateEvaluation/SimulateNegotiation?Perspective=" followed by
            // the perspective name, and it reads Model without a null check of its own.
            StringBuilder builder = new StringBuilder();
            builder.Append("Tendering/SimulateEvaluation/SimulateNegotiation");
            builder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return builder.ToString();
        }
        /// <summary>
        /// Gets the hyper link.
        /// </summary>
        /// <returns></returns>
        protected override string GetHyperLink()
        {
            // Stays null when there is no model or when InitAction is neither Simulate nor
            // SimulateNegotiation, since the switch has no default case.
            string result = null;
            if (this.Model != null)
            {
                switch (this.Model.InitAction)
                {
                    case SimulateEvaluationInitActionEnum.Simulate:
                        result = GetSimulateHyperLink();
                        break;
                    case SimulateEvaluationInitActionEnum.SimulateNegotiation:
                        result = GetSimulateNegotiationHyperLink();
                        break;
                }
            }
            return result;
        }
        /// <summary>
        /// Gets the page id.
        /// </summary>
        /// <returns></returns>
        protected override string GetPageId()
        {
            // The page id is "10005961" for the EvalItemsList perspective and also when there is
            // no model; any other perspective on an existing model leaves it null.
            string result = null;
            if (this.Model != null)
            {
                switch (this.Model.CurrentPerspective)
                {
                    case SimulateEvaluationPerspectiveEnum.EvalItemsList:
                        result = "10005961";
                        break;
                }
            }
            else
            {
                // With no model, this id is returned anyway, so the page id is known even before a
                // model is created.
                result = "10005961";
            }
            return result;
        }
        /// <summary>
        /// Gets the package id.
        /// </summary>
        /// <returns></returns>
        protected override string GetPackageId()
        {
            // Unlike GetPageId, this returns null when Model is null; only EvalItemsList maps to
            // "tendering.10005961".
            string result = null;
            if (this.Model != null)
            {
                switch (this.Model.CurrentPerspective)
                {
                    case SimulateEvaluationPerspectiveEnum.EvalItemsList:
                        result = "tendering.10005961";
                        break;
                }
            }
            return result;
        }
		
        /// <summary>
        /// Handles the EvaluationConfigItemChanged event.
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult EvaluationConfigItemChanged(long? evaluationConfigItemId)
        {
            // This action never builds a new model; it stores the id and, with model storage on,
            // processes it against the model the controller already holds.
            this._evaluationConfigItemChangedEvaluationConfigItemId = evaluationConfigItemId;
            if (this.ModelStorageEnabled)
            {
                ProcessEvaluationConfigItemChangedBoundArguments();
                this.UpdateCurrentContextUrl();
            }
           // The credit and meta-action handling matches the other actions, under the key
           // "SimulateEvaluation.EvaluationConfigItemChanged".
           ActionResult result = new EmptyResult();
            if (!this.HasCreditsToPerformAction("SimulateEvaluation.EvaluationConfigItemChanged"))
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            else
            {
                if (this.ExecuteBeforeActionMetaAction("EvaluationConfigItemChanged"))
                {
                    // The Internal method calls neither InitModel nor the redirect check, so the
                    // view is rebuilt from the model as it stands.
                    result = EvaluationConfigItemChangedInternal();

                    this.ExecuteAfterActionMetaAction("EvaluationConfigItemChanged");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SimulateEvaluation.EvaluationConfigItemChanged", "SimulateEvaluation", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("EvaluationConfigItemChanged");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
        
            
            return result;
        }

        /// <summary>
        /// internal for the EvaluationConfigItemChanged action.
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult EvaluationConfigItemChangedInternal()
        {
            // There is no AvoidInitializingElements check here, so elements and view actions are
            // always initialized before rendering.
            this.InitializeElements();
            this.InitializeViewActions();

            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Processes the bound arguments for the EvaluationConfigItemChanged action.
        /// </summary>
        protected virtual void ProcessEvaluationConfigItemChangedBoundArguments()
        {
            
        }
		
        /// <summary>
        /// Handles the RefreshCriteriaLine event.
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RefreshCriteriaLine()
        {
           // RefreshCriteriaLine takes no arguments and has no model-storage step, so it goes
           // straight to the credit check with the existing model.
           ActionResult result = new EmptyResult();
            if (!this.HasCreditsToPerformAction("SimulateEvaluation.RefreshCriteriaLine"))
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            else
            {
                if (this.ExecuteBeforeActionMetaAction("RefreshCriteriaLine"))
                {
                    // Runs only when the before meta-action allows it; credit under ScreenCode
                    // plus ".SimulateEvaluation.RefreshCriteriaLine" is recorded only on success.
                    result = RefreshCriteriaLineInternal();

                    this.ExecuteAfterActionMetaAction("RefreshCriteriaLine");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SimulateEvaluation.RefreshCriteriaLine", "SimulateEvaluation", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RefreshCriteriaLine");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
        
            
            return result;
        }

        /// <summary>
        /// internal for the RefreshCriteriaLine action.
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult RefreshCriteriaLineInternal()
        {
            // The current model is re-rendered with no service call, so any refresh of the
            // criteria data has to come from an override.
            this.InitializeElements();
            this.InitializeViewActions();

            return this.View(this.ViewName, this.Model);
        }
		
        /// <summary>
        /// Handles the HideShowGraphs event.
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult HideShowGraphs(Boolean? value)
        {
            // The nullable flag is stored as given, and a missing query value stays null; anything
            // done with it happens only in an override of ProcessHideShowGraphsBoundArguments.
            this._hideShowGraphsValue = value;
            if (this.ModelStorageEnabled)
            {
                ProcessHideShowGraphsBoundArguments();
                this.UpdateCurrentContextUrl();
            }
           ActionResult result = new EmptyResult();
            // Same credit gate as the other actions, under the key
            // "SimulateEvaluation.HideShowGraphs".
            if (!this.HasCreditsToPerformAction("SimulateEvaluation.HideShowGraphs"))
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            else
            {
                if (this.ExecuteBeforeActionMetaAction("HideShowGraphs"))
                {
                    result = HideShowGraphsInternal();

                    this.ExecuteAfterActionMetaAction("HideShowGraphs");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SimulateEvaluation.HideShowGraphs", "SimulateEvaluation", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("HideShowGraphs");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
        
            
            return result;
        }

        /// <summary>
        /// internal for the HideShowGraphs action.
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult HideShowGraphsInternal()
        {
            // Always initializes elements and view actions and renders ViewName with the current
            // model.
            this.InitializeElements();
            this.InitializeViewActions();

            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Processes the bound arguments for the HideShowGraphs action.
        /// </summary>
        protected virtual void ProcessHideShowGraphsBoundArguments()
        {
            
        }
		
        /// <summary>
        /// Handles the GridRulesOrderBy event.
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GridRulesOrderBy(string columnId, string sort)
        {
            
            // GridRulesOrderBy skips the credit check, the meta-actions and credit recording, and
            // passes the column id and sort text straight on.
            return GridRulesOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// internal for the GridRulesOrderBy action.
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult GridRulesOrderByInternal(string columnId, string sort)
        {
            // Returns an empty response unless an override does the sorting, so the base action
            // produces no output.
            return new EmptyResult();
        }

        #endregion

        /// <summary>
        /// Initializes the internal model.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, neither the service call, FillModel nor the
            // page-name update runs, and the model keeps whatever it already holds.
            if (!this.AvoidCallingInitTransaction)
            {
                InitSimulateEvaluationModelResponseMessage response = null;
                // The using block disposes the service client at its end; the response is declared
                // outside it so it can still be used by FillModel afterwards.
                using (TenderingServiceClient serviceClient = new TenderingServiceClient())
                {
                    // The request starts from the current user context, and
                    // FillInitModelRequestMessage then adds the controller's own request data
                    // before the call.
                    InitSimulateEvaluationModelRequestMessage initSimulateEvaluationModelRequestMessage = new InitSimulateEvaluationModelRequestMessage(this.CurrentUserContext);
             
                    this.FillInitModelRequestMessage(initSimulateEvaluationModelRequestMessage);

                    //Call the Init Service method.
                  
                    response = serviceClient.InitSimulateEvaluationModel(initSimulateEvaluationModelRequestMessage);

                }
				// FillModel runs after the client is disposed and only when the service call
				// returned; an exception from the call skips both this line and the page-name
				// update.
				this.FillModel(response);
                // The page name is set after FillModel, so it is the last value this method writes
                // to CurrentPageName; it comes from the screen label lookup with ScreenCode and
                // the text "Simulate Evaluation".
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Simulate Evaluation"));
            }
        }
    }
}
