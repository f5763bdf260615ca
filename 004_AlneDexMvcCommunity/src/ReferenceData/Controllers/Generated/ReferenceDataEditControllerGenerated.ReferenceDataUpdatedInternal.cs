/*
 * Serves the reference data edit screen's actions and builds its model from the reference data
 * service. The public GET actions share one gate: first a credit check, then a before-action meta
 * step, then a virtual Internal method, then an after-action meta step, and finally a credit
 * charge if the action reported success. When a gate refuses, the action adds a message and
 * re-renders the view for full-page requests, or returns an EmptyResult for AJAX requests.
 * InitModelInternal calls the service and fills the model unless AvoidCallingInitTransaction is
 * set.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Base;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Documents;
using AlneDex.Services.Community.Contracts.ReferenceData;
using AlneDex.Mvc.Community.ReferenceData.Models;
using AlneDex.Mvc.Community.ReferenceData.Controllers;

namespace AlneDex.Mvc.Community.ReferenceData.Controllers.Generated
{
    public abstract partial class ReferenceDataEditControllerGenerated : CommunityControllerBase<ReferenceDataEditModel>
    {
        
        #region Actions
        
        #region ReferenceDataUpdated
        
        /// <summary>
        /// The default body refreshes the screen elements and view actions and then renders
        /// ViewName with the current Model, so a subclass override replaces the whole response.
        /// </summary>
        protected virtual ActionResult ReferenceDataUpdatedInternal()
        {
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
        }
        
        #endregion
        
        #region ReferenceDataSaved
        
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ReferenceDataSaved()
        {
        	// This EmptyResult is what an AJAX request gets when the credit check or the
        	// before-action step refuses, because only non-AJAX requests are given a view below.
        	ActionResult result = new EmptyResult();
        	
			// The check key has no screen prefix, but the charge below adds ScreenCode in front.
			// For example, a ScreenCode of S is charged as
			// "S.ReferenceDataEdit.ReferenceDataSaved".
			if (HasCreditsToPerformAction("ReferenceDataEdit.ReferenceDataSaved")) {
        	
			if (ExecuteBeforeActionMetaAction("ReferenceDataSaved"))
			{
				result = ReferenceDataSavedInternal();
				
				// The after-action step runs whatever the Internal result was. The charge that
				// follows then depends on IsActionSuccesful.
				ExecuteAfterActionMetaAction("ReferenceDataSaved");
				
				if (IsActionSuccesful())
				{
					// Credits are charged only once the action has run and reported success, so a
					// refused or failed action costs nothing.
					CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ReferenceDataEdit.ReferenceDataSaved", "ReferenceDataEdit", "Community");
				}
			}
			else
			{
				// When the before-action step refuses, the Internal method and the after-action
				// step are both skipped, and no charge is made.
				AddExecuteBeforeActionFailedMessage("ReferenceDataSaved");
				
    			// The refusal view calls InitializeElements but not InitializeViewActions, so the
    			// re-rendered page gets its elements without a fresh set of view actions.
    			if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			}
			else {
				// With too few credits, neither meta-action step runs and the Internal method is
				// never reached.
				AddCreditsInsufficientMessage();
				
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			} 
			
			return result;
        }


        protected virtual ActionResult ReferenceDataSavedInternal()
        {
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
        }
        
        #endregion
        
        #region OnClickSelectCode
        
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnClickSelectCode(string code, string version, string norm )
        {
            // The query arguments are stored in fields first, so that both the bound-argument hook
            // and OnClickSelectCodeInternal can read them.
            _onClickSelectCodeCode = code;
            _onClickSelectCodeVersion = version;
            _onClickSelectCodeNorm = norm;

			// This processing happens before the credit check, so the arguments are handled and
			// the context URL is updated even if the action is then refused.
			if (ModelStorageEnabled)
			{
				ProcessOnClickSelectCodeBoundArguments();
				
				UpdateCurrentContextUrl();
			}
        	
        	ActionResult result = new EmptyResult();
        	
			if (HasCreditsToPerformAction("ReferenceDataEdit.OnClickSelectCode")) {
        	
			if (ExecuteBeforeActionMetaAction("OnClickSelectCode"))
			{
				result = OnClickSelectCodeInternal();
				
				ExecuteAfterActionMetaAction("OnClickSelectCode");
				
				if (IsActionSuccesful())
				{
					// The charge key follows the same pattern, e.g.
					// "S.ReferenceDataEdit.OnClickSelectCode" for a ScreenCode of S.
					CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ReferenceDataEdit.OnClickSelectCode", "ReferenceDataEdit", "Community");
				}
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("OnClickSelectCode");
				
    			if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			}
			else {
				AddCreditsInsufficientMessage();
				
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			} 
			
			return result;
        }


        protected virtual ActionResult OnClickSelectCodeInternal()
        {
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
        }


        /// <summary>
        /// This is an empty hook that is called only when ModelStorageEnabled is true, after the
        /// three fields are set.
        /// </summary>
        protected virtual void ProcessOnClickSelectCodeBoundArguments()
        {
        }

        #endregion
        
        #region Deactivate
        
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Deactivate()
        {
        	ActionResult result = new EmptyResult();
        	
			// Deactivate takes no arguments and otherwise follows the same credit and meta-action
			// gate as ReferenceDataSaved.
			if (HasCreditsToPerformAction("ReferenceDataEdit.Deactivate")) {
        	
			if (ExecuteBeforeActionMetaAction("Deactivate"))
			{
				result = DeactivateInternal();
				
				ExecuteAfterActionMetaAction("Deactivate");
				
				if (IsActionSuccesful())
				{
					// Credits for Deactivate are charged only after a successful run, under the
					// ScreenCode-prefixed key.
					CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ReferenceDataEdit.Deactivate", "ReferenceDataEdit", "Community");
				}
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("Deactivate");
				
    			if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			}
			else {
				AddCreditsInsufficientMessage();
				
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			} 
			
			return result;
        }


        protected virtual ActionResult DeactivateInternal()
        {
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
        }
        
        #endregion
        
        #region Activate
        
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Activate()
        {
        	ActionResult result = new EmptyResult();
        	
			// Activate takes no arguments and otherwise follows the same credit and meta-action
			// gate as ReferenceDataSaved.
			if (HasCreditsToPerformAction("ReferenceDataEdit.Activate")) {
        	
			if (ExecuteBeforeActionMetaAction("Activate"))
			{
				result = ActivateInternal();
				
				ExecuteAfterActionMetaAction("Activate");
				
				if (IsActionSuccesful())
				{
					CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ReferenceDataEdit.Activate", "ReferenceDataEdit", "Community");
				}
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("Activate");
				
    			if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			}
			else {
				AddCreditsInsufficientMessage();
				
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			} 
			
			return result;
        }


        protected virtual ActionResult ActivateInternal()
        {
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
        }
        
        #endregion
        
        #region Close
        
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Close()
        {
        	ActionResult result = new EmptyResult();
        	
			// Close follows the same credit and meta-action gate, so a refused Close re-renders
			// the current view instead of closing.
			if (HasCreditsToPerformAction("ReferenceDataEdit.Close")) {
        	
			if (ExecuteBeforeActionMetaAction("Close"))
			{
				result = CloseInternal();
				
				ExecuteAfterActionMetaAction("Close");
				
				if (IsActionSuccesful())
				{
					CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ReferenceDataEdit.Close", "ReferenceDataEdit", "Community");
				}
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("Close");
				
    			if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			}
			else {
				AddCreditsInsufficientMessage();
				
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			} 
			
			return result;
        }


        protected virtual ActionResult CloseInternal()
        {
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
        }
        
        #endregion
        
        #region ElementsGridGoToPage
        
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ElementsGridGoToPage( int startIdx, int endIdx, int pageNumber, ReferenceDataEditPerspectiveEnum? currentPerspective, ReferenceDataEditInitActionEnum? currentInitAction )
        {
        	// A model is rebuilt here only when nothing is stored and no Model exists. The posted
        	// perspective and init action restore the context that the rebuild needs.
        	if (!ModelStorageEnabled && Model == null)
        	{
	            // Set current context
	            _currentPerspective = currentPerspective;
	            _currentInitAction = currentInitAction;
	
	            // Init model
	            AvoidCallingInitTransaction = true;
	            // The model is built from scratch rather than merged with earlier state.
	            InitializeModel();
        	}
            
            // Paging is dispatched without the credit check or the meta-action steps that gate the
            // GET actions above.
            return ElementsGridGoToPageInternal(startIdx, endIdx, pageNumber);
        }
        
        protected virtual ActionResult ElementsGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            throw new NotImplementedException();
        }
        
        #endregion
        
        #region ElementsGridOrderBy

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ElementsGridOrderBy( string columnId, string sort )
        {
            // Ordering is dispatched directly, with no model rebuild and no credit or meta-action
            // gate.
            return ElementsGridOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult ElementsGridOrderByInternal(string columnId, string sort)
        {
            throw new NotImplementedException();
        }
        
        #endregion
        
        #endregion

        #region Inits

        // Initializer
        protected override void InitModelInternal()
        {
            // The flag set by ElementsGridGoToPage makes this method skip the service call, so
            // paging without stored state leaves the model unfilled here.
            if (!AvoidCallingInitTransaction)
            {
                // Call init transaction
                InitReferenceDataEditModelResponseMessage result = null;
                // The using block disposes the client right after the call, and the response is
                // kept in result for use once the block ends.
                using (var client = new ReferenceDataServiceClient())
		        {
	                // The request carries CurrentUserContext, so the service initializes the model
	                // for the current user.
	                InitReferenceDataEditModelRequestMessage requestMessage = new InitReferenceDataEditModelRequestMessage(CurrentUserContext);
	                
	                // The request is completed with screen-specific values before it is sent, so
	                // this call must stay ahead of InitReferenceDataEditModel.
	                FillInitModelRequestMessage(requestMessage);
	                
	                // The response is assigned to result, which then flows into FillModel after
	                // the client is disposed.
	                result = client.InitReferenceDataEditModel(requestMessage);
	            }
	            
	            // Fill element properties
	            FillModel(result);
	            
	            // Extra information
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Reference Data Edition"));
            }
        }
        
        #endregion
    }
}
