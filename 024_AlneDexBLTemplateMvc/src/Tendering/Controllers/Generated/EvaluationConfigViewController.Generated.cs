/*
 * Abstract MVC controller for a Tendering evaluation-configuration screen with two GET entry
 * points: View, keyed by a request id, and ViewAmendment, keyed by an amendment id. Each entry
 * point stores its id in a field and, when model storage is enabled, builds a fresh model tagged
 * with its init action and a perspective. It then checks credits and a before-action hook, and
 * renders through an Internal method that calls InitModel before building the view.
 * InitModelInternal sends an init request to the Tendering service, filled from the id field that
 * matches Model.InitAction, and FillModel copies each non-empty part of the response into the
 * model. The stored id fields and Model.InitAction are the shared state linking the entry point to
 * that later service request, so the id must be stored before the model is initialized.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Security;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.SOA.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Nodes;
using AlneDex.Mvc.Marketplace.TenderingSupport;
using System.Web;
using System.Transactions;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcBase.Messages;
using System.Web.Caching;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Common.Messages;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /*
    <summary>
    Represents a Evaluation Evaluation config View.
    This view is hosted within business line 'Tendering'
    </summary>
    <remarks>
    This line can have the following actions available:
    <ul>
        <li>ViewAmendment</li><li>View</li>
    </ul>
    </remarks>
    */
    public abstract partial class EvaluationConfigViewControllerGenerated : BusinessLineControllerBase<EvaluationConfigViewModel>
    {
        #region Methods
		
        /// <summary>
        /// Gives CurrentEval a new empty model, and gives Lots and QuestionsList empty node
        /// containers with their child nodes initialized. FillModel passes these current values
        /// into the adapter Transform calls, so for these three nodes it never hands over an unset
        /// value.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            //Initializing every node memory location
            Model.CurrentEval.Value = new EvaluationConfigModel();
            Model.Lots.Value = new NodeBase<LotModelValueNode>();
            Model.Lots.Value.InitializeChildNodes();
            Model.QuestionsList.Value = new NodeBase<QuestionHelperModelValueNode>();
            Model.QuestionsList.Value.InitializeChildNodes();
        }
        
        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
        {
        }
        
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        
        /// <summary>
        /// Builds the model from the _currentInitAction and _currentPerspective fields. View and
        /// ViewAmendment instead construct the model with an explicit init action.
        /// </summary>
        protected override EvaluationConfigViewModel CreateModel()
        {
              return new EvaluationConfigViewModel(_currentInitAction, _currentPerspective);
        }
		
		#region View
		/// <summary>
		/// Accepts only GET. A request with no requestId query value binds to null.
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult View(System.Nullable<long> requestId)
		{
		    
			// Stored first because FillInitModelRequestMessage reads _viewRequestId when the
			// model's InitAction is View.
			_viewRequestId = requestId;
            // The model is rebuilt only when model storage is enabled; otherwise the current Model
            // is used as it stands.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                
                // With no perspective set, the model gets View and Unspecified. Unspecified is the
                // only perspective for which GetPageId and GetPackageId return a value once a
                // model exists.
                Model = new EvaluationConfigViewModel(EvaluationConfigViewInitActionEnum.View, (_currentPerspective.HasValue) ? _currentPerspective.Value : EvaluationConfigViewPerspectiveEnum.Unspecified);
                this.AfterModelInstanciation();
                
                // Order matters: node values first, then the bound arguments, then defaults, so
                // overridable steps see initialized nodes.
                InitializeModelAttributes();
                
                // set state boundaries
				ProcessViewBoundArguments();
				
                // set model defaults
                SetModelDefaultValues();
                
                this.UpdateCurrentContextUrl();
            }
            
            // view
            ActionResult viewResult = new EmptyResult();

            // Call core method to verify initialization credits scheme.
            // A false return will prevent this screen to be initialized
            // when there's no creadit balance for anonimous users.
            if(!HasCreditsToPerformAction("EvaluationConfigView.View"))
            {
                // When there are not enough credits, only a message is added. An AJAX request gets
                // the EmptyResult; any other request re-renders the page without calling
                // InitModel, so no service request is made.
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    viewResult = View(ViewName, Model);
                }
            }
            else
            {
                // Execute before action, if action is successful then view
                if (ExecuteBeforeActionMetaAction("View"))
                {
                    // The after-action hook runs only after the view result has been built, and
                    // only when the before-action hook returned true.
                    viewResult = ViewInternal();

                    ExecuteAfterActionMetaAction("View");

                    if (IsActionSuccesful())
                    {
                        // Credits are charged only on success, under a key prefixed with
                        // ScreenCode. For example, ScreenCode "S" charges
                        // "S.EvaluationConfigView.View", while the check above used
                        // "EvaluationConfigView.View" with no prefix.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EvaluationConfigView.View", "EvaluationConfigView", "BusinessLine");
                    }
                }
                else
                {
                    // A failed before-action hook is handled like missing credits: a message is
                    // added, AJAX requests get an empty result, and other requests re-render
                    // without initializing the model.
                    AddExecuteBeforeActionFailedMessage("View");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        viewResult = View(ViewName, Model);
                    }
                }
            }

            // Still an EmptyResult on the AJAX failure paths above.
            return viewResult;
		}
		
		/// <summary>
		/// InitModel runs before the redirect check, so if initialization starts a redirect, the
		/// request ends with an empty result and no view is rendered.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult ViewInternal()
		{
            // the model can be initialized later on to avoid double initialization in the middle
		    InitModel();

            // if is current request is being redirected, end up the request
            if (IsRequestBeingRedirected)
                return new System.Web.Mvc.EmptyResult();

			// Setting AvoidInitializingElements skips element and view-action setup, but the view
			// is still returned.
			if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
				
				// initialize all other view actions
	            this.InitializeViewActions();
            }

		    // create a new view
		    return View(ViewName, Model);
		}
		
		/*
		Processes arguments that are bound to state boundaries reacheable by viewing this screen.
		Use this region if you need to specify state transitions and arguments.
		*/
		protected virtual void ProcessViewBoundArguments()
		{
		}

		/// <summary>
		/// Builds a relative link carrying only the perspective, not the request id. An Unspecified
		/// perspective gives "Tendering/EvaluationConfigView/View?Perspective=Unspecified".
		/// </summary>
		protected virtual string GetViewHyperLink()
		{
			StringBuilder link = new StringBuilder();

			link.Append("Tendering/EvaluationConfigView/View");

			link.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			return link.ToString();
		}
		#endregion
		
		#region ViewAmendment
		/// <summary>
		/// Accepts only GET and mirrors View step by step, but stores an amendment id and uses the
		/// ViewAmendment init action and credit keys.
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult ViewAmendment(System.Nullable<long> amendmentId)
		{
		    
			// Read by FillInitModelRequestMessage when the model's InitAction is ViewAmendment.
			_viewAmendmentAmendmentId = amendmentId;
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                
                // The perspective falls back to Unspecified here too.
                Model = new EvaluationConfigViewModel(EvaluationConfigViewInitActionEnum.ViewAmendment, (_currentPerspective.HasValue) ? _currentPerspective.Value : EvaluationConfigViewPerspectiveEnum.Unspecified);
                this.AfterModelInstanciation();
                
                InitializeModelAttributes();
                
                // set state boundaries
				ProcessViewAmendmentBoundArguments();
				
                // set model defaults
                SetModelDefaultValues();
                
                this.UpdateCurrentContextUrl();
            }
            
            // view
            ActionResult viewResult = new EmptyResult();

            // Call core method to verify initialization credits scheme.
            // A false return will prevent this screen to be initialized
            // when there's no creadit balance for anonimous users.
            if(!HasCreditsToPerformAction("EvaluationConfigView.ViewAmendment"))
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    viewResult = View(ViewName, Model);
                }
            }
            else
            {
                // Execute before action, if action is successful then view
                if (ExecuteBeforeActionMetaAction("ViewAmendment"))
                {
                    viewResult = ViewAmendmentInternal();

                    ExecuteAfterActionMetaAction("ViewAmendment");

                    if (IsActionSuccesful())
                    {
                        // With ScreenCode "S", charges "S.EvaluationConfigView.ViewAmendment".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EvaluationConfigView.ViewAmendment", "EvaluationConfigView", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ViewAmendment");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        viewResult = View(ViewName, Model);
                    }
                }
            }

            return viewResult;
		}
		
		/// <summary>
		/// Same steps as ViewInternal: InitModel, then the redirect check, then optional element
		/// setup, then the view.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult ViewAmendmentInternal()
		{
            // the model can be initialized later on to avoid double initialization in the middle
		    InitModel();

            // if is current request is being redirected, end up the request
            if (IsRequestBeingRedirected)
                return new System.Web.Mvc.EmptyResult();

			if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
				
				// initialize all other view actions
	            this.InitializeViewActions();
            }

		    // create a new view
		    return View(ViewName, Model);
		}
		
		/*
		Processes arguments that are bound to state boundaries reacheable by viewing this screen.
		Use this region if you need to specify state transitions and arguments.
		*/
		protected virtual void ProcessViewAmendmentBoundArguments()
		{
		}

		/// <summary>
		/// Like GetViewHyperLink, this link carries the perspective but not the amendment id.
		/// </summary>
		protected virtual string GetViewAmendmentHyperLink()
		{
			StringBuilder link = new StringBuilder();

			link.Append("Tendering/EvaluationConfigView/ViewAmendment");

			link.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			return link.ToString();
		}
		#endregion
		
		/* Return the link for current screen. This link will be an anchor in navigation menu */
        protected override string GetHyperLink()
        {
            // Stays null when there is no model, or when the init action is neither View nor
            // ViewAmendment.
            string result = null;

            if(this.Model != null)
            {
                if(this.Model.InitAction == EvaluationConfigViewInitActionEnum.View)
                {
                   result = this.GetViewHyperLink();
                }
                else if(this.Model.InitAction == EvaluationConfigViewInitActionEnum.ViewAmendment)
                {
                   result = this.GetViewAmendmentHyperLink();
                }
            }
            return result;

        }

        /* 
        * Return the Id for current screen. This Id must match marketplace database Page Id. 
        * This methodd uses current model to resolve rights, so it must be resolved once model has 
        * been initialized
        */
        protected override string GetPageId()
        {
            // With a model, an id is returned only for the Unspecified perspective and null for
            // any other. Without a model, the same id is returned.
            string result = null;

            if (this.Model != null)
            {
                if(this.Model.CurrentPerspective == Models.EvaluationConfigViewPerspectiveEnum.Unspecified)
                result = "10006067";
            }
            else
            {
                result = "10006067";
            }

            return result;
        }
        
        /// <summary>
        /// Unlike GetPageId, this returns null when there is no model.
        /// </summary>
        protected override string GetPackageId()
        {
            string result = null;

            if (this.Model != null)
            {
                if(this.Model.CurrentPerspective == Models.EvaluationConfigViewPerspectiveEnum.Unspecified)
                result = "tendering.10006067";
            }

            return result;
        }
        #region GridEvaluationItemsOrderBy
        /// <summary>
        /// Delegates to the Internal method so a subclass can supply the sorting.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult GridEvaluationItemsOrderBy(string columnId, string sort)
        {
            return this.GridEvaluationItemsOrderByInternal(columnId, sort);
        }
        #endregion

        #region VariablesGridOrderBy
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult VariablesGridOrderBy(string columnId, string sort)
        {
            return this.VariablesGridOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Returns an EmptyResult unless a subclass overrides it.
        /// </summary>
        protected virtual ActionResult VariablesGridOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }
        #endregion

        #region RulesOrderBy
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult RulesOrderBy(string columnId, string sort)
        {
            return this.RulesOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Returns an EmptyResult unless a subclass overrides it.
        /// </summary>
        protected virtual ActionResult RulesOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }
        #endregion

        /// <summary>
        /// Setting AvoidCallingInitTransaction skips the service call, the model fill and the
        /// page-name assignment.
        /// </summary>
        protected override void InitModelInternal()
		{
			if (!this.AvoidCallingInitTransaction)
			{
				Services.Contracts.Tendering.InitEvaluationConfigViewModelResponseMessage resp = null;
                // The using block disposes the client right after the call. The response is kept
                // in a variable declared outside the block, so FillModel works on it after
                // disposal.
                using (TenderingServiceClient client = new TenderingServiceClient())
                {
				    Services.Contracts.Tendering.InitEvaluationConfigViewModelRequestMessage req = new Services.Contracts.Tendering.InitEvaluationConfigViewModelRequestMessage(this.CurrentUserContext);
					// The request must carry the stored id and the action name before it is sent.
					FillInitModelRequestMessage(req);
					resp = client.InitEvaluationConfigViewModel(req);
                }
				
				FillModel(resp);
				// The page name comes from the screen label for key
				// "Tendering.EvaluationConfigView", with the English phrase passed as the second
				// argument.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue("Tendering.EvaluationConfigView", "Procedure Request Evaluation"));
			}
		}
        
        /// <summary>
        /// Each part is applied only when the response holds it: single values when non-null, lists
        /// when non-null and non-empty. If resp.Lots has Count 0, Lots keeps the empty container
        /// set by InitializeModelAttributes. Each node's OriginalValue is assigned the same value
        /// just placed in Value.
        /// </summary>
        protected virtual void FillModel(Services.Contracts.Tendering.InitEvaluationConfigViewModelResponseMessage resp)
        {
            if (resp.CurrentEval != null)
            {
                Model.CurrentEval.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentEval.Value, resp.CurrentEval);
                Model.CurrentEval.OriginalValue = Model.CurrentEval.Value;
            }
            if ((resp.EvaluationItems != null) && (resp.EvaluationItems.Count > 0))
            {
                Model.EvaluationItems.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.EvaluationItems.Value, resp.EvaluationItems);
                Model.EvaluationItems.OriginalValue = Model.EvaluationItems.Value;
            }
            if (resp.CurrentCurrency != null)
            {
                Model.CurrentCurrency.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(Model.CurrentCurrency.Value, resp.CurrentCurrency);
                Model.CurrentCurrency.OriginalValue = Model.CurrentCurrency.Value;
            }
            if ((resp.Lots != null) && (resp.Lots.Count > 0))
            {
                Model.Lots.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.Lots.Value, resp.Lots);
                Model.Lots.OriginalValue = Model.Lots.Value;
            }
            if ((resp.QuestionsList != null) && (resp.QuestionsList.Count > 0))
            {
                Model.QuestionsList.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.QuestionsList.Value, resp.QuestionsList);
                Model.QuestionsList.OriginalValue = Model.QuestionsList.Value;
            }
            
            // Runs after every part has been considered, even when the response set none of them.
            OnAfterFillModel();
        }
        
        /// <summary>
        /// Exactly one branch applies, chosen by the model's InitAction. It sets that action's id
        /// and its name, "View" or "ViewAmendment", as ControllerInitActionName. With any other
        /// InitAction, the request is left unchanged.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(Services.Contracts.Tendering.InitEvaluationConfigViewModelRequestMessage req)
		{
		    if (Model.InitAction == EvaluationConfigViewInitActionEnum.View)
		    {
				req.RequestId = _viewRequestId.Value;
				
				req.ControllerInitActionName = EvaluationConfigViewInitActionEnum.View.ToString();
		    }
		    
		    if (Model.InitAction == EvaluationConfigViewInitActionEnum.ViewAmendment)
		    {
				req.AmendmentId = _viewAmendmentAmendmentId.Value;
				
				req.ControllerInitActionName = EvaluationConfigViewInitActionEnum.ViewAmendment.ToString();
		    }
        }
        
        #endregion
    }
}
