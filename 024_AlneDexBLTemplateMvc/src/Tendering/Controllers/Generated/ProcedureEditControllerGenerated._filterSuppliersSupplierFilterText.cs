/*
 * Handles thirteen MVC actions of the procedure editing screen, all built on one pipeline. Actions
 * with arguments first record them and, when model storage is enabled, apply them to the model and
 * call UpdateCurrentContextUrl. Each request then passes a credit check and a before-action meta
 * step. When both pass, a virtual Internal method renders ViewName with Model, an after-action
 * meta step runs, and a successful action is recorded through CreditManagementHelper. When either
 * gate fails, a message is added and only non-Ajax requests get the view back. The virtual
 * Internal and Process hooks are where the custom partial file changes behaviour.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.Mvc;
    using System.Linq.Expressions;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Common;
    
    /// <summary>
    /// Controller for working with View. Generated partial class. Custom code should be included in partial file.
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<Tendering.Models.ProcedureEditModel>
    {
        /// <summary>
        /// Carries the supplierFilterText argument from FilterSuppliers to
        /// ProcessFilterSuppliersBoundArguments, which takes no parameters and reads it from here;
        /// it holds whatever the last FilterSuppliers call on this controller instance passed,
        /// including null.
        /// </summary>
        private string _filterSuppliersSupplierFilterText;
		
		/// <summary>
		/// Set by OnCommercialAgreementAdded before its bound-argument hook runs, so an override of
		/// that hook or other code in this partial class can read the popup key without a
		/// parameter.
		/// </summary>
		private string _onCommercialAgreementAddedPopupModelKey;
		
		/// <summary>
		/// Item identifier passed to UpdateSelectedSIIFIntegrationItems, stored before any gate so
		/// it is set even for a request that is later refused.
		/// </summary>
		private string _updateSelectedSIIFIntegrationItemsItemUI;
		
		/// <summary>
		/// Nullable, so it is null when the request supplies no value for the flag; anything
		/// reading it has to handle three states rather than two.
		/// </summary>
		private bool? _updateSelectedSIIFIntegrationItemsValue;
		
		/// <summary>
		/// Popup key passed to OnSIIFIntegrationItemAdded, stored ahead of the empty default hook
		/// ProcessOnSIIFIntegrationItemAddedBoundArguments so an override can use it.
		/// </summary>
		private string _onSIIFIntegrationItemAddedPopupModelKey;
		
		/// <summary>
		/// Item identifier passed to UpdateSelectedSPGRIntegrationItems, kept apart from the SIIF
		/// field so the two selection actions do not overwrite each other's argument.
		/// </summary>
		private string _updateSelectedSPGRIntegrationItemsItemUI;
		
		/// <summary>
		/// Nullable flag paired with _updateSelectedSPGRIntegrationItemsItemUI; null means the
		/// request carried no value.
		/// </summary>
		private bool? _updateSelectedSPGRIntegrationItemsValue;
		
		/// <summary>
		/// Popup key passed to OnSPGRIntegrationItemAdded and read, if at all, by an override of
		/// its bound-argument hook.
		/// </summary>
		private string _onSPGRIntegrationItemAddedPopupModelKey;

        #region Action FilterSuppliers

        /// <summary> 
        /// Action initially generated in ModelBuild.cs as part of step 19. Class Controller. Action FilterSuppliers.
        /// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult FilterSuppliers(string supplierFilterText)
        {
            // Recorded before the model storage test and before both gates, so the field changes
            // on every call even when nothing else happens.
            _filterSuppliersSupplierFilterText = supplierFilterText;
            
            // Binding and the context URL update happen only when model storage is enabled, and
            // they run ahead of the credit and meta-action checks, so the model already carries
            // the new filter text even for a request that is then refused.
            if (this.ModelStorageEnabled)
            {
                // Must run before UpdateCurrentContextUrl so that the call below sees the model
                // with the bound argument applied.
                ProcessFilterSuppliersBoundArguments();
                UpdateCurrentContextUrl();
            }    
            
            // Default result; it is what an Ajax request gets back when either gate fails, because
            // only non-Ajax requests replace it with a view.
            ActionResult result = new EmptyResult();

            // The check key is "ProcedureEdit." plus the action name with no screen prefix; the
            // literal has to be kept in step with the method name if the action is renamed.
            if (HasCreditsToPerformAction("ProcedureEdit.FilterSuppliers"))
            {
                // A false return skips both the Internal method and the after-action step, so
                // neither runs for a refused request.
                if (ExecuteBeforeActionMetaAction("FilterSuppliers"))
                {
                    // Virtual hook; whatever it returns is sent back even if the success check
                    // below later fails.
                    result = FilterSuppliersInternal();

					// Runs after the Internal result is built but before the success check,
					// whatever the Internal method did.
					ExecuteAfterActionMetaAction("FilterSuppliers");
					
					// Only a successful action is recorded; an unsuccessful one still returns the
					// result built above.
					if(this.IsActionSuccesful())
					{
						// The recorded key, unlike the check key, is prefixed with ScreenCode: for
						// this action it is ScreenCode followed by
						// ".ProcedureEdit.FilterSuppliers", passed with the fixed "ProcedureEdit"
						// and "BusinessLine" arguments.
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureEdit.FilterSuppliers", "ProcedureEdit", "BusinessLine");
					}
                }
                else
                {
                    // Adds the before-action failure message for this action name; the Internal
                    // method is not called on this path.
                    base.AddExecuteBeforeActionFailedMessage("FilterSuppliers");
                    
                    // Ajax callers keep the EmptyResult and receive no markup; full-page requests
                    // get the page re-rendered with the message.
                    if(!this.Request.IsAjaxRequest())
                    {
                        // Only InitializeElements runs before rendering on this path;
                        // InitializeViewActions, which the success path calls, is not called here.
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits take priority: the before-action meta step is never reached
                // on this branch.
                base.AddCreditsInsufficientMessage();
                
                // Same split as the before-action failure: an Ajax request returns the
                // EmptyResult, any other request gets the view.
                if(!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            // Returns the Internal result on success, a view for refused full-page requests, or
            // the EmptyResult for refused Ajax requests.
            return result;
        }
        
        /// <summary>
        /// Default body shared by every Internal method in this file: InitializeElements, then
        /// InitializeViewActions, then the configured view rendered with the current model.
        /// </summary>
        protected virtual ActionResult FilterSuppliersInternal()
        {
            InitializeElements();
            
            InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Called only when model storage is enabled, and always after
        /// _filterSuppliersSupplierFilterText has been set by FilterSuppliers.
        /// </summary>
        protected virtual void ProcessFilterSuppliersBoundArguments()
        {
            // Writes the stored text into the model's SupplierFilterText value as it is, with no
            // trimming or null check here, so null or empty input clears the value.
            this.Model.SupplierFilterText.Value = _filterSuppliersSupplierFilterText;
        }

        #endregion

        #region Action PersistInvitationAndRefresh

        /// <summary> 
        /// Action initially generated in ModelBuild.cs as part of step 19. Class Controller. Action PersistInvitationAndRefresh.
        /// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult PersistInvitationAndRefresh()
        {
                   
            // This action takes no arguments, so it skips the binding step and does not call
            // UpdateCurrentContextUrl before the gates.
            ActionResult result = new EmptyResult();

            // Checked under the key "ProcedureEdit.PersistInvitationAndRefresh"; the same name
            // appears again in the meta-action and credit-recording calls below.
            if (HasCreditsToPerformAction("ProcedureEdit.PersistInvitationAndRefresh"))
            {
                if (ExecuteBeforeActionMetaAction("PersistInvitationAndRefresh"))
                {
                    // The default Internal body contains only the shared rendering steps, so any
                    // other work for this action has to come from an override.
                    result = PersistInvitationAndRefreshInternal();

					ExecuteAfterActionMetaAction("PersistInvitationAndRefresh");
					
					if(this.IsActionSuccesful())
					{
						// Recorded under ScreenCode followed by
						// ".ProcedureEdit.PersistInvitationAndRefresh" only after the after-action
						// step and a successful result.
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureEdit.PersistInvitationAndRefresh", "ProcedureEdit", "BusinessLine");
					}
                }
                else
                {
                    base.AddExecuteBeforeActionFailedMessage("PersistInvitationAndRefresh");
                    
                    if(!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                base.AddCreditsInsufficientMessage();
                
                if(!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }
        
        /// <summary>
        /// Overridable in the custom partial file; the default re-renders the whole view rather
        /// than a partial.
        /// </summary>
        protected virtual ActionResult PersistInvitationAndRefreshInternal()
        {
            InitializeElements();
            
            InitializeViewActions();

            return View(ViewName, Model);
        }

        #endregion

        #region Action RefreshApproveButton

        /// <summary> 
        /// Action initially generated in ModelBuild.cs as part of step 19. Class Controller. Action RefreshApproveButton.
        /// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RefreshApproveButton()
        {
                   
            // No arguments, so the model is not touched before the credit check and the current
            // context URL is left as it was.
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("ProcedureEdit.RefreshApproveButton"))
            {
                if (ExecuteBeforeActionMetaAction("RefreshApproveButton"))
                {
                    // Virtual hook; returning a different result here changes what the caller
                    // receives without affecting the gates or the credit recording.
                    result = RefreshApproveButtonInternal();

					ExecuteAfterActionMetaAction("RefreshApproveButton");
					
					if(this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureEdit.RefreshApproveButton", "ProcedureEdit", "BusinessLine");
					}
                }
                else
                {
                    base.AddExecuteBeforeActionFailedMessage("RefreshApproveButton");
                    
                    if(!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                base.AddCreditsInsufficientMessage();
                
                if(!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }
        
        /// <summary>
        /// Same three default steps as the other Internal methods; an override that skips
        /// InitializeElements would render the view without the elements the failure paths set up.
        /// </summary>
        protected virtual ActionResult RefreshApproveButtonInternal()
        {
            InitializeElements();
            
            InitializeViewActions();

            return View(ViewName, Model);
        }

        #endregion

        #region Action OnCommercialAgreementAdded

        /// <summary> 
        /// Action initially generated in ModelBuild.cs as part of step 19. Class Controller. Action OnCommercialAgreementAdded.
        /// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnCommercialAgreementAdded(string popupModelKey)
        {
            // Stored before the model storage test so the hook below can read it; the key is
            // otherwise not written into the model by this file.
            _onCommercialAgreementAddedPopupModelKey = popupModelKey;
            
            if (this.ModelStorageEnabled)
            {
                // The default hook is empty, so with model storage enabled this only calls the
                // hook and then UpdateCurrentContextUrl.
                ProcessOnCommercialAgreementAddedBoundArguments();
                UpdateCurrentContextUrl();
            }    
            
            ActionResult result = new EmptyResult();

            // Checked under "ProcedureEdit.OnCommercialAgreementAdded"; a refused Ajax call
            // returns the EmptyResult with the popup key already stored.
            if (HasCreditsToPerformAction("ProcedureEdit.OnCommercialAgreementAdded"))
            {
                if (ExecuteBeforeActionMetaAction("OnCommercialAgreementAdded"))
                {
                    // Runs with _onCommercialAgreementAddedPopupModelKey already set, so an
                    // override can read it here too.
                    result = OnCommercialAgreementAddedInternal();

					ExecuteAfterActionMetaAction("OnCommercialAgreementAdded");
					
					if(this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureEdit.OnCommercialAgreementAdded", "ProcedureEdit", "BusinessLine");
					}
                }
                else
                {
                    base.AddExecuteBeforeActionFailedMessage("OnCommercialAgreementAdded");
                    
                    if(!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                base.AddCreditsInsufficientMessage();
                
                if(!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }
        
        protected virtual ActionResult OnCommercialAgreementAddedInternal()
        {
            InitializeElements();
            
            InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty by default; an override runs after _onCommercialAgreementAddedPopupModelKey is set
        /// and before UpdateCurrentContextUrl.
        /// </summary>
        protected virtual void ProcessOnCommercialAgreementAddedBoundArguments()
        {
        }

        #endregion

        #region Action OnCommercialAgreementRemoved

        /// <summary> 
        /// Action initially generated in ModelBuild.cs as part of step 19. Class Controller. Action OnCommercialAgreementRemoved.
        /// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
        public ActionResult OnCommercialAgreementRemoved(string grdCommercialAgreementGridSelection)
        {
                        
            // The only POST action here; its grid selection goes straight to the hook as a
            // parameter instead of through a field, and is applied only when model storage is
            // enabled.
            if (this.ModelStorageEnabled)
            {
                ProcessOnCommercialAgreementRemovedSelectionArguments(grdCommercialAgreementGridSelection);
                UpdateCurrentContextUrl();
            }    
            
            ActionResult result = new EmptyResult();

            // The selection has already been applied to the model when this check runs, so a
            // refused request still leaves CommercialAgreementsSelected changed.
            if (HasCreditsToPerformAction("ProcedureEdit.OnCommercialAgreementRemoved"))
            {
                if (ExecuteBeforeActionMetaAction("OnCommercialAgreementRemoved"))
                {
                    // The default Internal body re-renders the view; any removal based on the
                    // selection has to come from an override.
                    result = OnCommercialAgreementRemovedInternal();

					ExecuteAfterActionMetaAction("OnCommercialAgreementRemoved");
					
					if(this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureEdit.OnCommercialAgreementRemoved", "ProcedureEdit", "BusinessLine");
					}
                }
                else
                {
                    base.AddExecuteBeforeActionFailedMessage("OnCommercialAgreementRemoved");
                    
                    if(!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                base.AddCreditsInsufficientMessage();
                
                if(!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }
        
        protected virtual ActionResult OnCommercialAgreementRemovedInternal()
        {
            InitializeElements();
            
            InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Receives the raw posted selection string; this is the only hook in this file that takes
        /// its argument as a parameter.
        /// </summary>
        protected virtual void ProcessOnCommercialAgreementRemovedSelectionArguments(string grdCommercialAgreementGridSelection)
        {
            // ParseGridSelection turns the posted string into a selection list and
            // CommercialAgreementsSelected is set from it; behaviour on a null or empty string
            // rests on those two methods.
            this.Model.CommercialAgreementsSelected.SetValueFromSelectionList(ParseGridSelection(grdCommercialAgreementGridSelection));
        }

        #endregion

        #region Action RefreshScheduleFieldset

        /// <summary> 
        /// Action initially generated in ModelBuild.cs as part of step 19. Class Controller. Action RefreshScheduleFieldset.
        /// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RefreshScheduleFieldset()
        {
                   
            // No arguments: goes straight to the credit check under
            // "ProcedureEdit.RefreshScheduleFieldset".
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("ProcedureEdit.RefreshScheduleFieldset"))
            {
                if (ExecuteBeforeActionMetaAction("RefreshScheduleFieldset"))
                {
                    // Virtual hook; the default returns the full view, so the caller receives the
                    // whole page, not just the schedule fieldset.
                    result = RefreshScheduleFieldsetInternal();

					ExecuteAfterActionMetaAction("RefreshScheduleFieldset");
					
					if(this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureEdit.RefreshScheduleFieldset", "ProcedureEdit", "BusinessLine");
					}
                }
                else
                {
                    base.AddExecuteBeforeActionFailedMessage("RefreshScheduleFieldset");
                    
                    if(!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                base.AddCreditsInsufficientMessage();
                
                if(!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }
        
        /// <summary>
        /// Default body identical to the other Internal methods; override here to change what this
        /// refresh returns.
        /// </summary>
        protected virtual ActionResult RefreshScheduleFieldsetInternal()
        {
            InitializeElements();
            
            InitializeViewActions();

            return View(ViewName, Model);
        }

        #endregion

        #region Action CancelAmendment

        /// <summary> 
        /// Action initially generated in ModelBuild.cs as part of step 19. Class Controller. Action CancelAmendment.
        /// </summary>
		[ProcedureEditCancelAmendmentAuthorizationAttribute]
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CancelAmendment()
        {
                   
            // Besides the credit and meta-action gates, this action carries
            // ProcedureEditCancelAmendmentAuthorizationAttribute, which none of the other actions
            // here have.
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("ProcedureEdit.CancelAmendment"))
            {
                if (ExecuteBeforeActionMetaAction("CancelAmendment"))
                {
                    // The default Internal body performs no cancellation of its own; it only runs
                    // the shared rendering steps.
                    result = CancelAmendmentInternal();

					ExecuteAfterActionMetaAction("CancelAmendment");
					
					if(this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureEdit.CancelAmendment", "ProcedureEdit", "BusinessLine");
					}
                }
                else
                {
                    base.AddExecuteBeforeActionFailedMessage("CancelAmendment");
                    
                    if(!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                base.AddCreditsInsufficientMessage();
                
                if(!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }
        
        /// <summary>
        /// Overridable like the others; the default only initializes elements and view actions and
        /// renders the view.
        /// </summary>
        protected virtual ActionResult CancelAmendmentInternal()
        {
            InitializeElements();
            
            InitializeViewActions();

            return View(ViewName, Model);
        }

        #endregion

        #region Action UpdateSelectedSIIFIntegrationItems

        /// <summary> 
        /// Action initially generated in ModelBuild.cs as part of step 19. Class Controller. Action UpdateSelectedSIIFIntegrationItems.
        /// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult UpdateSelectedSIIFIntegrationItems(string itemUI, bool? value)
        {
            // Both arguments are stored before any check; the default hook below is empty, so the
            // model is not changed by this file.
            _updateSelectedSIIFIntegrationItemsItemUI = itemUI;
            _updateSelectedSIIFIntegrationItemsValue = value;
            
            // When model storage is disabled neither the hook nor UpdateCurrentContextUrl runs,
            // and the stored values stay only in the fields.
            if (this.ModelStorageEnabled)
            {
                ProcessUpdateSelectedSIIFIntegrationItemsBoundArguments();
                UpdateCurrentContextUrl();
            }    
            
            ActionResult result = new EmptyResult();

            // Checked under "ProcedureEdit.UpdateSelectedSIIFIntegrationItems"; a refused request
            // keeps the item identifier and flag stored.
            if (HasCreditsToPerformAction("ProcedureEdit.UpdateSelectedSIIFIntegrationItems"))
            {
                if (ExecuteBeforeActionMetaAction("UpdateSelectedSIIFIntegrationItems"))
                {
                    result = UpdateSelectedSIIFIntegrationItemsInternal();

					ExecuteAfterActionMetaAction("UpdateSelectedSIIFIntegrationItems");
					
					if(this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureEdit.UpdateSelectedSIIFIntegrationItems", "ProcedureEdit", "BusinessLine");
					}
                }
                else
                {
                    base.AddExecuteBeforeActionFailedMessage("UpdateSelectedSIIFIntegrationItems");
                    
                    if(!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                base.AddCreditsInsufficientMessage();
                
                if(!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }
        
        protected virtual ActionResult UpdateSelectedSIIFIntegrationItemsInternal()
        {
            InitializeElements();
            
            InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty by default; an override can read _updateSelectedSIIFIntegrationItemsItemUI and the
        /// nullable _updateSelectedSIIFIntegrationItemsValue, both set before this runs.
        /// </summary>
        protected virtual void ProcessUpdateSelectedSIIFIntegrationItemsBoundArguments()
        {
        }

        #endregion

        #region Action OnSIIFIntegrationItemAdded

        /// <summary> 
        /// Action initially generated in ModelBuild.cs as part of step 19. Class Controller. Action OnSIIFIntegrationItemAdded.
        /// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnSIIFIntegrationItemAdded(string popupModelKey)
        {
            // Stored before any gate; with the empty default hook the key reaches nothing else in
            // this file.
            _onSIIFIntegrationItemAddedPopupModelKey = popupModelKey;
            
            if (this.ModelStorageEnabled)
            {
                // Calls the empty default hook, then UpdateCurrentContextUrl, only when model
                // storage is enabled.
                ProcessOnSIIFIntegrationItemAddedBoundArguments();
                UpdateCurrentContextUrl();
            }    
            
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("ProcedureEdit.OnSIIFIntegrationItemAdded"))
            {
                if (ExecuteBeforeActionMetaAction("OnSIIFIntegrationItemAdded"))
                {
                    result = OnSIIFIntegrationItemAddedInternal();

					ExecuteAfterActionMetaAction("OnSIIFIntegrationItemAdded");
					
					if(this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureEdit.OnSIIFIntegrationItemAdded", "ProcedureEdit", "BusinessLine");
					}
                }
                else
                {
                    base.AddExecuteBeforeActionFailedMessage("OnSIIFIntegrationItemAdded");
                    
                    if(!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                base.AddCreditsInsufficientMessage();
                
                if(!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }
        
        protected virtual ActionResult OnSIIFIntegrationItemAddedInternal()
        {
            InitializeElements();
            
            InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty by default; runs after _onSIIFIntegrationItemAddedPopupModelKey is set.
        /// </summary>
        protected virtual void ProcessOnSIIFIntegrationItemAddedBoundArguments()
        {
        }

        #endregion

        #region Action RemoveCodes

        /// <summary> 
        /// Action initially generated in ModelBuild.cs as part of step 19. Class Controller. Action RemoveCodes.
        /// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RemoveCodes()
        {
                   
            // No arguments, so there is no binding step before the gates.
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("ProcedureEdit.RemoveCodes"))
            {
                if (ExecuteBeforeActionMetaAction("RemoveCodes"))
                {
                    // The default Internal body removes nothing itself; it only re-renders the
                    // view, so removal logic belongs in an override.
                    result = RemoveCodesInternal();

					ExecuteAfterActionMetaAction("RemoveCodes");
					
					if(this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureEdit.RemoveCodes", "ProcedureEdit", "BusinessLine");
					}
                }
                else
                {
                    base.AddExecuteBeforeActionFailedMessage("RemoveCodes");
                    
                    if(!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                base.AddCreditsInsufficientMessage();
                
                if(!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }
        
        /// <summary>
        /// Default body shared with the other Internal methods.
        /// </summary>
        protected virtual ActionResult RemoveCodesInternal()
        {
            InitializeElements();
            
            InitializeViewActions();

            return View(ViewName, Model);
        }

        #endregion

        #region Action UpdateSelectedSPGRIntegrationItems

        /// <summary> 
        /// Action initially generated in ModelBuild.cs as part of step 19. Class Controller. Action UpdateSelectedSPGRIntegrationItems.
        /// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult UpdateSelectedSPGRIntegrationItems(string itemUI, bool? value)
        {
            // Both arguments stored before any gate, in fields separate from the SIIF pair so the
            // two selection actions do not overwrite each other.
            _updateSelectedSPGRIntegrationItemsItemUI = itemUI;
            _updateSelectedSPGRIntegrationItemsValue = value;
            
            if (this.ModelStorageEnabled)
            {
                // The default hook is empty, so with model storage enabled this reduces to the
                // UpdateCurrentContextUrl call.
                ProcessUpdateSelectedSPGRIntegrationItemsBoundArguments();
                UpdateCurrentContextUrl();
            }    
            
            ActionResult result = new EmptyResult();

            // Checked under "ProcedureEdit.UpdateSelectedSPGRIntegrationItems"; the stored
            // arguments remain set when the request is refused.
            if (HasCreditsToPerformAction("ProcedureEdit.UpdateSelectedSPGRIntegrationItems"))
            {
                if (ExecuteBeforeActionMetaAction("UpdateSelectedSPGRIntegrationItems"))
                {
                    result = UpdateSelectedSPGRIntegrationItemsInternal();

					ExecuteAfterActionMetaAction("UpdateSelectedSPGRIntegrationItems");
					
					if(this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureEdit.UpdateSelectedSPGRIntegrationItems", "ProcedureEdit", "BusinessLine");
					}
                }
                else
                {
                    base.AddExecuteBeforeActionFailedMessage("UpdateSelectedSPGRIntegrationItems");
                    
                    if(!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                base.AddCreditsInsufficientMessage();
                
                if(!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }
        
        protected virtual ActionResult UpdateSelectedSPGRIntegrationItemsInternal()
        {
            InitializeElements();
            
            InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty by default; an override can read _updateSelectedSPGRIntegrationItemsItemUI and
        /// _updateSelectedSPGRIntegrationItemsValue, which may be null.
        /// </summary>
        protected virtual void ProcessUpdateSelectedSPGRIntegrationItemsBoundArguments()
        {
        }

        #endregion

        #region Action OnSPGRIntegrationItemAdded

        /// <summary> 
        /// Action initially generated in ModelBuild.cs as part of step 19. Class Controller. Action OnSPGRIntegrationItemAdded.
        /// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnSPGRIntegrationItemAdded(string popupModelKey)
        {
            // Stored before the model storage test; read, if at all, by an override of the hook
            // below.
            _onSPGRIntegrationItemAddedPopupModelKey = popupModelKey;
            
            if (this.ModelStorageEnabled)
            {
                ProcessOnSPGRIntegrationItemAddedBoundArguments();
                UpdateCurrentContextUrl();
            }    
            
            ActionResult result = new EmptyResult();

            // Checked under "ProcedureEdit.OnSPGRIntegrationItemAdded"; a refused Ajax call
            // returns the EmptyResult.
            if (HasCreditsToPerformAction("ProcedureEdit.OnSPGRIntegrationItemAdded"))
            {
                if (ExecuteBeforeActionMetaAction("OnSPGRIntegrationItemAdded"))
                {
                    result = OnSPGRIntegrationItemAddedInternal();

					ExecuteAfterActionMetaAction("OnSPGRIntegrationItemAdded");
					
					if(this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureEdit.OnSPGRIntegrationItemAdded", "ProcedureEdit", "BusinessLine");
					}
                }
                else
                {
                    base.AddExecuteBeforeActionFailedMessage("OnSPGRIntegrationItemAdded");
                    
                    if(!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                base.AddCreditsInsufficientMessage();
                
                if(!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }
        
        protected virtual ActionResult OnSPGRIntegrationItemAddedInternal()
        {
            InitializeElements();
            
            InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty by default; runs after _onSPGRIntegrationItemAddedPopupModelKey is set and before
        /// UpdateCurrentContextUrl.
        /// </summary>
        protected virtual void ProcessOnSPGRIntegrationItemAddedBoundArguments()
        {
        }

        #endregion

        #region Action SPGRRemoveCDP

        /// <summary> 
        /// Action initially generated in ModelBuild.cs as part of step 19. Class Controller. Action SPGRRemoveCDP.
        /// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SPGRRemoveCDP()
        {
                   
            // No arguments, so the model is untouched before the gates.
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("ProcedureEdit.SPGRRemoveCDP"))
            {
                if (ExecuteBeforeActionMetaAction("SPGRRemoveCDP"))
                {
                    // The default Internal body only re-renders; any removal has to come from an
                    // override.
                    result = SPGRRemoveCDPInternal();

					ExecuteAfterActionMetaAction("SPGRRemoveCDP");
					
					if(this.IsActionSuccesful())
					{
						// Recorded under ScreenCode followed by ".ProcedureEdit.SPGRRemoveCDP"
						// only after the after-action step and a successful result.
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureEdit.SPGRRemoveCDP", "ProcedureEdit", "BusinessLine");
					}
                }
                else
                {
                    base.AddExecuteBeforeActionFailedMessage("SPGRRemoveCDP");
                    
                    if(!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                base.AddCreditsInsufficientMessage();
                
                if(!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }
        
        /// <summary>
        /// Default body shared with every other Internal method in this file: elements, then view
        /// actions, then the view.
        /// </summary>
        protected virtual ActionResult SPGRRemoveCDPInternal()
        {
            InitializeElements();
            
            InitializeViewActions();

            // Renders the full view with the current model, the same result the refused full-page
            // paths return, apart from the view actions.
            return View(ViewName, Model);
        }

        #endregion
    }
}
