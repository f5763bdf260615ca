using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA.Messages;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Base class

    /// <summary>
    /// Generated base for the opening phases screen. Behaviour is changed by overriding the virtual
    /// Internal, Fill and Process methods, not by editing this class.
    /// </summary>
    public abstract partial class ProcedureRequestOpeningPhasesConfigControllerGenerated
        : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ProcedureRequestOpeningPhasesConfigModel>
    {
        
        #region Private attributes

		
		/// <summary>
		/// Sent as the request id only when the init action is Update.
		/// </summary>
		private Nullable<long> _updateRequestId;
		
		private Nullable<long> _removePhasePhaseId;
		
		private Nullable<int> _removePhasePhaseIndex;

        #endregion
    
        #region Controller info

        public override string ViewName
        {
            // Also used as the prefix of every credit key in this controller, so renaming it
            // changes which credits are checked.
            get { return "ProcedureRequestOpeningPhasesConfig"; }
        }		
		
		public override string ScreenCode
        {
			get { return AlneDex.Mvc.Marketplace.Tendering.Controllers.Constants.ScreenCode; }
		}
		
		#endregion

        #region Action handlers

        /// <summary>
        /// Handles the RemovePhase action execution
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult RemovePhase(Nullable<long> phaseId, Nullable<int> phaseIndex)
		{
			// Arguments are kept in fields so that ProcessRemovePhaseBoundArguments and overriding
			// Internal methods can read them without parameters.
			_removePhasePhaseId = phaseId;
			_removePhasePhaseIndex = phaseIndex;
		
			// Bound arguments are processed and the context url refreshed before any credit or
			// meta-action check, so this runs even when the action is later refused.
			if(ModelStorageEnabled)
			{
				ProcessRemovePhaseBoundArguments();
				UpdateCurrentContextUrl();
			}
		
			// An empty result is what an AJAX request gets back when credits are missing or the
			// before-action check fails.
			ActionResult actionResult = new EmptyResult();
            // The credit key passed here is "ProcedureRequestOpeningPhasesConfig.RemovePhase",
            // while the key charged on success is prefixed with ScreenCode. Both must stay in step
            // with how credits are configured.
            if (HasCreditsToPerformAction("ProcedureRequestOpeningPhasesConfig" + "." + "RemovePhase"))
            {
                if (ExecuteBeforeActionMetaAction("RemovePhase"))
                {
                    actionResult = RemovePhaseInternal();
                    ExecuteAfterActionMetaAction("RemovePhase");

                    // Credits are charged only after the after-action meta action has run and the
                    // action is reported successful; a failed action costs nothing.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + "ProcedureRequestOpeningPhasesConfig" + "." + "RemovePhase", "ProcedureRequestOpeningPhasesConfig", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RemovePhase");
                    
                    // A full page request gets the view re-rendered with its elements, so the
                    // failure message has a page to show on; an AJAX request gets no markup.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Without credits neither meta action nor the Internal method runs.
                AddCreditsInsufficientMessage();
                
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
		
		/// <summary>
        /// Performs RemovePhase action internal operations
        /// </summary>
        protected virtual ActionResult RemovePhaseInternal()
        {
            // Elements are initialised before view actions so the actions can rely on the
            // populated elements.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
		
        /// <summary>
        /// Sets the child action bound arguments
        /// </summary>
        protected virtual void ProcessRemovePhaseBoundArguments()
        {
        }
		
		/// <summary>
        /// Handles the OnPhaseAdded action execution
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult OnPhaseAdded()
		{
			ActionResult actionResult = new EmptyResult();
            // Same credit check, meta-action and charging order as RemovePhase, with the action
            // name "OnPhaseAdded".
            if (HasCreditsToPerformAction("ProcedureRequestOpeningPhasesConfig" + "." + "OnPhaseAdded"))
            {
                if (ExecuteBeforeActionMetaAction("OnPhaseAdded"))
                {
                    actionResult = OnPhaseAddedInternal();
                    ExecuteAfterActionMetaAction("OnPhaseAdded");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + "ProcedureRequestOpeningPhasesConfig" + "." + "OnPhaseAdded", "ProcedureRequestOpeningPhasesConfig", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnPhaseAdded");
                    
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
		
		/// <summary>
        /// Performs OnPhaseAdded action internal operations
        /// </summary>
        protected virtual ActionResult OnPhaseAddedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
		
		/// <summary>
        /// Handles the OnPhaseUpdated action execution
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult OnPhaseUpdated()
		{
			ActionResult actionResult = new EmptyResult();
            // Same credit check, meta-action and charging order as RemovePhase, with the action
            // name "OnPhaseUpdated".
            if (HasCreditsToPerformAction("ProcedureRequestOpeningPhasesConfig" + "." + "OnPhaseUpdated"))
            {
                if (ExecuteBeforeActionMetaAction("OnPhaseUpdated"))
                {
                    actionResult = OnPhaseUpdatedInternal();
                    ExecuteAfterActionMetaAction("OnPhaseUpdated");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + "ProcedureRequestOpeningPhasesConfig" + "." + "OnPhaseUpdated", "ProcedureRequestOpeningPhasesConfig", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnPhaseUpdated");
                    
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
		
		/// <summary>
        /// Performs OnPhaseUpdated action internal operations
        /// </summary>
        protected virtual ActionResult OnPhaseUpdatedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
		
		/// <summary>
        /// Handles the OnEnvelopesSelectedForPhase action execution
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult OnEnvelopesSelectedForPhase()
		{
			ActionResult actionResult = new EmptyResult();
            // Same credit check, meta-action and charging order as RemovePhase, with the action
            // name "OnEnvelopesSelectedForPhase".
            if (HasCreditsToPerformAction("ProcedureRequestOpeningPhasesConfig" + "." + "OnEnvelopesSelectedForPhase"))
            {
                if (ExecuteBeforeActionMetaAction("OnEnvelopesSelectedForPhase"))
                {
                    actionResult = OnEnvelopesSelectedForPhaseInternal();
                    ExecuteAfterActionMetaAction("OnEnvelopesSelectedForPhase");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + "ProcedureRequestOpeningPhasesConfig" + "." + "OnEnvelopesSelectedForPhase", "ProcedureRequestOpeningPhasesConfig", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnEnvelopesSelectedForPhase");
                    
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
		
		/// <summary>
        /// Performs OnEnvelopesSelectedForPhase action internal operations
        /// </summary>
        protected virtual ActionResult OnEnvelopesSelectedForPhaseInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
		
		/// <summary>
        /// Handles the ContentListOrderBy action execution
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ContentListOrderBy(string columnId, string sort)
		{
			// Unlike the other actions, sorting goes straight to the Internal method with no
			// credit check, meta actions or charging.
			return ContentListOrderByInternal(columnId, sort);
		}
		
		/// <summary>
        /// Performs ContentListOrderBy action internal operations
        /// </summary>
        protected virtual ActionResult ContentListOrderByInternal(string columnId, string sort)
		{
			// Returns an empty result; a derived controller must override this to apply any
			// ordering.
			return new EmptyResult();
		}

        #endregion

        #region Model init methods

        /// <summary>
        /// Executes HTTP GET transaction internal actions to init the MVC controller model
        /// </summary>
        protected override void InitModelInternal()
        {
			// When the init transaction is skipped, no service call is made and the model keeps
			// its current values, including CurrentPageName.
			if(!AvoidCallingInitTransaction)
			{
				InitProcedureRequestOpeningPhasesConfigModelResponseMessage initModelResp = null;
				using(var client = new TenderingServiceClient())
				{
					var initModelReq = new InitProcedureRequestOpeningPhasesConfigModelRequestMessage(CurrentUserContext);
					FillInitModelRequestMessage(initModelReq);
					initModelResp = client.InitProcedureRequestOpeningPhasesConfigModel(initModelReq);
				}
				// FillModel runs after the client is disposed, so it must work only on the
				// response message and not on the client.
				FillModel(initModelResp);
				// The page title comes from the screen label for this view under the current
				// ScreenCode.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "ProcedureRequestOpeningPhasesConfig"));
			}
        }
		
		/// <summary>
        /// Init view model with fields coming from web service response message
        /// </summary>
        /// <param name="resp">Web service response message</param>
        protected virtual void FillModel(InitProcedureRequestOpeningPhasesConfigModelResponseMessage resp)
        {
			// Each field is copied only when the response carries it, and OriginalValue is then
			// set to the same value so the freshly loaded state is the baseline for later changes.
			if(resp.CurrentRequest != null)
			{
				Model.CurrentRequest.Value = TenderingModelsAdapter.Transform(Model.CurrentRequest.Value, resp.CurrentRequest);
				Model.CurrentRequest.OriginalValue = Model.CurrentRequest.Value;
			}
			
			if(resp.CurrentAmendment != null)
			{
				Model.CurrentAmendment.Value = TenderingModelsAdapter.Transform(Model.CurrentAmendment.Value, resp.CurrentAmendment);
				Model.CurrentAmendment.OriginalValue = Model.CurrentAmendment.Value;
			}
			
			if(resp.CurrentStep != null)
			{
				Model.CurrentStep.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(Model.CurrentStep.Value, resp.CurrentStep);
				Model.CurrentStep.OriginalValue = Model.CurrentStep.Value;
			}
			
			// An empty phase list is treated like a missing one, so the model keeps whatever
			// Phases value it already had rather than being cleared.
			if(resp.Phases != null && resp.Phases.Count > 0)
			{
				Model.Phases.Value = TenderingModelsAdapter.Transform(Model.Phases.Value, resp.Phases);
				Model.Phases.OriginalValue = Model.Phases.Value;
			}
			
			// Nullable values are copied only when they have a value, so a missing value in the
			// response never overwrites one already in the model.
			if(resp.LastPhaseIndex.HasValue)
			{
				Model.LastPhaseIndex.Value = resp.LastPhaseIndex;
				Model.LastPhaseIndex.OriginalValue = Model.LastPhaseIndex.Value;
			}
			
			if(resp.PhaseInEdition != null)
			{
				Model.PhaseInEdition.Value = TenderingModelsAdapter.Transform(Model.PhaseInEdition.Value, resp.PhaseInEdition);
				Model.PhaseInEdition.OriginalValue = Model.PhaseInEdition.Value;
			}
			
			if(resp.RequestId.HasValue)
			{
				Model.RequestId.Value = resp.RequestId;
				Model.RequestId.OriginalValue = Model.RequestId.Value;
			}
			
			// As with phases, an empty envelope list from the service leaves the current
			// EnvelopesList untouched.
			if(resp.EnvelopesList != null && resp.EnvelopesList.Count > 0)
			{
				Model.EnvelopesList.Value = TenderingModelsAdapter.Transform(Model.EnvelopesList.Value, resp.EnvelopesList);
				Model.EnvelopesList.OriginalValue = Model.EnvelopesList.Value;
			}
			
			// An empty selection leaves SelectedEnvelopes as it was; only a non-empty list
			// replaces it.
			if(resp.SelectedEnvelopes != null && resp.SelectedEnvelopes.Count > 0)
			{
				// A fresh node is built instead of merged into the existing value, and
				// OriginalValue is set to that same instance, so the children added below show up
				// in both.
				Model.SelectedEnvelopes.Value = new NodeBase<Int64ValueNode>();
				Model.SelectedEnvelopes.OriginalValue = Model.SelectedEnvelopes.Value;
				foreach(var Id in resp.SelectedEnvelopes.Items)
				{
					Model.SelectedEnvelopes.Value.AddChildNode(new Int64ValueNode(Id));
				}
			}
			
			if(resp.CanAddOrRemovePhases.HasValue)
			{
				Model.CanAddOrRemovePhases.Value = resp.CanAddOrRemovePhases;
				Model.CanAddOrRemovePhases.OriginalValue = Model.CanAddOrRemovePhases.Value;
			}
			
			if(resp.ShowOpenOnlyAfterPreviousEnvelopesCheckBox.HasValue)
			{
				Model.ShowOpenOnlyAfterPreviousEnvelopesCheckBox.Value = resp.ShowOpenOnlyAfterPreviousEnvelopesCheckBox;
				Model.ShowOpenOnlyAfterPreviousEnvelopesCheckBox.OriginalValue = Model.ShowOpenOnlyAfterPreviousEnvelopesCheckBox.Value;
			}
			

            // Called once, after every field has been copied, so overrides see the fully filled
            // model.
            OnAfterFillModel();
        }

        /// <summary>
        /// Fills the request message that is sent over the network to call the service endpoint to initialize the controller model
        /// </summary>
        /// <param name="req">The request message to call the web service</param>
        protected virtual void FillInitModelRequestMessage(InitProcedureRequestOpeningPhasesConfigModelRequestMessage req)
		{
			// Only the Update init action sends a request id and action name; any other init
			// action sends the request with just the user context.
			if(Model.InitAction == ProcedureRequestOpeningPhasesConfigInitActionEnum.Update)
			{
				req.RequestId = _updateRequestId;
				req.ControllerInitActionName = ProcedureRequestOpeningPhasesConfigInitActionEnum.Update.ToString();
			}
		}
		#endregion

    }
    #endregion
}
