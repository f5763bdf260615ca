/*
 * Runs a modal support screen for changing the schedule of a procedure's current amendment. The
 * public actions SuggestDates, Update and RenewableContractChangedSupport share one flow: check
 * credits for an action key, run the before-action hook, call a virtual Internal method, run the
 * after-action hook, and record credit use only when the action succeeded. If the credit check or
 * the before-hook fails, a message is added and, unless the request is AJAX, the view is
 * re-rendered with the current model. GetModelAttributeByPath maps fixed path strings to nodes of
 * the current amendment, and the virtual Internal and hook methods are where subclasses change
 * behaviour.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Action Controllers
    /// <summary>
    /// Generated class by system tools. DO NOT MODIFY! If there is need to expand/override controller you can do it in file: ChangeRequestScheduleForAmendmentSupportController.cs
    /// </summary>    
    public abstract partial class ChangeRequestScheduleForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region Properties

        #region IsSupportController

        /// <summary>
        /// True if this controller is support controller.
        /// </summary>
        public override bool IsSupportController
        {
            // Returns true unconditionally, with no dependence on model or request state.
            get { return true; }
        }
        #endregion IsSupportController
        #endregion Properties

        #region Controller Actions

        #region Confirm
        /// <summary>
        /// Base on click on confirm action on element.
        /// </summary>
        /// <returns>Action result.</returns>
        protected virtual ActionResult ConfirmInternal(FormCollection frmData)
        {
            // The posted form data is not read here; elements are initialized before the view is
            // rendered with the current model.
            InitializeElements();
            return View(ViewName, (BLTemplate.Mvc.Tendering.Models.ProcedureEditModel)Model);
        }
        
        /// <summary>
        /// Empty by default; a subclass overrides it to add validation nodes for the confirm step.
        /// </summary>
        protected virtual void AddValidationNodesForConfirm()
        {
        }
        #endregion
        public ActionResult SuggestDates(FormCollection frmData)
        {

            // The model is initialized only when model storage is disabled and no model exists
            // yet; with storage enabled, a null Model passes through unchanged.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel(false);
            }
            // Posted values are applied to the value nodes before the credit check, so a rejected
            // action still re-renders with what the user entered.
            UpdateValueNodes(frmData);
            // This method has an empty body here, so the step makes no change.
            MainFormUpdateReferenceDataVersionNorm();
            // Stays the result when a check fails on an AJAX request, so an AJAX caller gets an
            // empty response and only the added message.
            ActionResult result = new EmptyResult();
            // The credit key has no ScreenCode prefix, but the credit recorded below does: with a
            // ScreenCode of "ABC" it becomes
            // "ABC.ChangeRequestScheduleForAmendmentSupport.SuggestDates".
            if (HasCreditsToPerformAction("ChangeRequestScheduleForAmendmentSupport.SuggestDates"))
            {
                if (ExecuteBeforeActionMetaAction("SuggestDates"))
                {
                    result = SuggestDatesInternal(frmData);
                    // The after-action hook runs whatever the Internal method did; only the credit
                    // recording depends on IsActionSuccesful.
                    ExecuteAfterActionMetaAction("SuggestDates");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestScheduleForAmendmentSupport.SuggestDates", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    // A refused before-hook leaves the posted values in the model, and non-AJAX
                    // callers see them in the re-rendered view.
                    AddExecuteBeforeActionFailedMessage("SuggestDates");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, ((BLTemplate.Mvc.Tendering.Models.ProcedureEditModel)Model));
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, ((BLTemplate.Mvc.Tendering.Models.ProcedureEditModel)Model));
                }
            }
            return result;
        }
        /// <summary>
        /// Ignores frmData because the values were already applied by SuggestDates; it only
        /// initializes elements and re-renders.
        /// </summary>
        protected virtual ActionResult SuggestDatesInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, ((BLTemplate.Mvc.Tendering.Models.ProcedureEditModel)Model));
        }

        /// <summary>
        /// Empty by default; a subclass can override it to copy main-form values into the model.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        /// <summary>
        /// Update element.
        /// </summary>
        /// <returns>Action result.</returns>

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Update()
        {
            // With no model the modal closes at once, so no credit check, hooks or credit
            // recording take place.
            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ChangeRequestScheduleForAmendmentSupport.Update"))
            {
                if (ExecuteBeforeActionMetaAction("Update"))
                {
                    result = UpdateInternal();
                    ExecuteAfterActionMetaAction("Update");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestScheduleForAmendmentSupport.Update", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Update");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, ((BLTemplate.Mvc.Tendering.Models.ProcedureEditModel)Model));
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, ((BLTemplate.Mvc.Tendering.Models.ProcedureEditModel)Model));
                }
            }
            return result;
        }

        /// <summary>
        /// Unlike SuggestDatesInternal, this also initializes the view actions before rendering.
        /// </summary>
        protected virtual ActionResult UpdateInternal()
        {
            InitializeElements();
            InitializeViewActions();


            return View(ViewName, ((BLTemplate.Mvc.Tendering.Models.ProcedureEditModel)Model));
        }

        /// <summary>
        /// Process RenewableContractChangedSupport action inside modal.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>Action result.</returns>

    


        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult RenewableContractChangedSupport(bool? value)
        {
            // The value is stored before any check, so the bound-arguments hook and the Internal
            // method can read it, even on a request that ends by closing the modal.
            _renewableContractChangedSupportValue = value;
            // Only with model storage enabled are the bound arguments processed and the context
            // URL updated, and this happens before the null-model check.
            if (ModelStorageEnabled)
            {
                ProcessRenewableContractChangedSupportBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ChangeRequestScheduleForAmendmentSupport.RenewableContractChangedSupport"))
            {
                if (ExecuteBeforeActionMetaAction("RenewableContractChangedSupport"))
                {
                    result = RenewableContractChangedSupportInternal();
                    ExecuteAfterActionMetaAction("RenewableContractChangedSupport");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestScheduleForAmendmentSupport.RenewableContractChangedSupport", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RenewableContractChangedSupport");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, ((BLTemplate.Mvc.Tendering.Models.ProcedureEditModel)Model));
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, ((BLTemplate.Mvc.Tendering.Models.ProcedureEditModel)Model));
                }
            }
            return result;
        }
        protected virtual ActionResult RenewableContractChangedSupportInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, ((BLTemplate.Mvc.Tendering.Models.ProcedureEditModel)Model));
        }
        /// <summary>
        /// Empty by default; a subclass overrides it to apply _renewableContractChangedSupportValue
        /// to the stored model.
        /// </summary>
        protected virtual void ProcessRenewableContractChangedSupportBoundArguments()
        {
        }
        #endregion Controller Actions
        #region Element
        /// <summary>
        /// Matches the path exactly against the cases below and ignores searchInsideIncludes. An
        /// unknown path, a missing current amendment, or a value that is not an INode all yield
        /// null. Model itself is dereferenced without a check, so it must be set before this is
        /// called.
        /// </summary>
        public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
        {
            object nodeValue = null;
    
            switch (modelAttributePath)
            {
                case "Model_CurrentAmendment_TimeZoneCode":
                    // Each case reads the amendment only after this HasValue guard, so a procedure
                    // with no current amendment gives null instead of an exception.
                    if (Model.CurrentAmendment.HasValue)
                    {
                        nodeValue = Model.CurrentAmendment.Value.TimeZoneCode;
                    }

                    break;
                case "Model_CurrentAmendment_BidMaintenanceTermMinAllowedValue":
                    if (Model.CurrentAmendment.HasValue)
                    {
                        nodeValue = Model.CurrentAmendment.Value.BidMaintenanceTermMinAllowedValue;
                    }

                    break;
                case "Model_CurrentAmendment_BidMaintenanceTerm":
                    if (Model.CurrentAmendment.HasValue)
                    {
                        nodeValue = Model.CurrentAmendment.Value.BidMaintenanceTerm;
                    }

                    break;
                case "Model_CurrentAmendment_BidMaintenanceTermType":
                    if (Model.CurrentAmendment.HasValue)
                    {
                        nodeValue = Model.CurrentAmendment.Value.BidMaintenanceTermType;
                    }

                    break;
                case "Model_CurrentAmendment_RenewableContract":
                    if (Model.CurrentAmendment.HasValue)
                    {
                        nodeValue = Model.CurrentAmendment.Value.RenewableContract;
                    }

                    break;
                case "Model_CurrentAmendment_DueDateRenewingContract":
                    if (Model.CurrentAmendment.HasValue)
                    {
                        nodeValue = Model.CurrentAmendment.Value.DueDateRenewingContract;
                    }

                    break;
                case "Model_CurrentAmendment_LimitRepliesToSmallCompanies":
                    if (Model.CurrentAmendment.HasValue)
                    {
                        nodeValue = Model.CurrentAmendment.Value.LimitRepliesToSmallCompanies;
                    }

                    break;
                case "Model_CurrentAmendment_Schedule":
                    if (Model.CurrentAmendment.HasValue)
                    {
                        nodeValue = Model.CurrentAmendment.Value.Schedule;
                    }

                    break;
            }
    
            // The "as" cast turns a value that is not an INode into null rather than throwing.
            return (nodeValue as INode);
        }
        #endregion Element
        #region Constructors

        /// <summary>
        /// Default constructor definition.
        /// </summary>
        protected ChangeRequestScheduleForAmendmentSupportControllerGenerated()
        {        
        }
        #endregion Constructors

        #region Private Fields And Properties Information
        /// <summary>
        /// Unlike the switch above, these helpers read CurrentAmendment.Value with no HasValue
        /// check, so they must only be called while a current amendment exists.
        /// </summary>
        private INode GetRenewableContractNode()
        {
            return Model.CurrentAmendment.Value.RenewableContract;
        }
        
        private bool? IsRenewableContractVisible()
        {
            // The result is always a non-null bool? because it wraps the node's IsVisible flag.
            return new bool?(Model.CurrentAmendment.Value.RenewableContract.IsVisible);
        }

        /// <summary>
        /// Returns the stored radio element as it is, without building or initializing it.
        /// </summary>
        private MVCViewElement GetRenewableContractRadioElement()
        {
            return _rdbgRenewableContractRadio;
        }

        /// <summary>
        /// Gives the same node that the "Model_CurrentAmendment_LimitRepliesToSmallCompanies" path
        /// returns, but without the guard on a missing amendment.
        /// </summary>
        private INode GetLimitRepliesToSmallCompaniesNode()
        {
            return Model.CurrentAmendment.Value.LimitRepliesToSmallCompanies;
        }

        /// <summary>
        /// Returns the stored radio element as it is, without building or initializing it.
        /// </summary>
        private MVCViewElement GetAmendmentMipymeRadioElement()
        {
            return _rdbgAmendmentMipymeTableRowRadioButton;
        }

        #endregion Private Fields and Properties Information
    }
    #endregion Action Controllers
}
