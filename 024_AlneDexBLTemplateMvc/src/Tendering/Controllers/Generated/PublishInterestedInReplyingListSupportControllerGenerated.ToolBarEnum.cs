#pragma warning disable
using System;
using System.Linq;

using System.Web;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcBase;

using Fenlalio.CommonLibrary.MvcBase.Helpers;

using Fenlalio.CommonLibrary.EntitiesBase;

using Fenlalio.CommonLibrary.MvcBase.Elements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Elements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.MetaActions;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    /// PublishInterestedInReplyingListSupportControllerGenerated implements the basic methods for creating
    /// the controller for the support business line view
    ///
    /// </summary>
	public abstract partial class PublishInterestedInReplyingListSupportControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel>  {
        
        /// <summary>
        /// Buttons displayed in the main form of the view
        ///
        /// </summary>
		protected enum ToolBarEnum {
            /// <summary>
            /// These names identify the toolbar buttons of the main form.
            /// </summary>
            Save,
            PrintPDF,
            Publish,
            ClosePopUp,
        }
        
#pragma warning disable CS1591

        /// <summary>
        /// Used to make the control editable. Returns true if the view is not in the 'View' perspective.
        ///
        /// </summary>
		private bool? IsRealizedLotteryEditable()
        {
            // object.Equals compares the boxed perspective values. Any perspective other than
            // View, including none, counts as editable.
            return (!object.Equals(base.Model.CurrentPerspective_PublishInterestedInReplyingList, Tendering.Models.BuyerWorkAreaPublishInterestedInReplyingListPerspectiveEnum.View));
        }

        /// <summary>
        /// Used to make the control editable. Returns true if the view is not in the 'View' perspective.
        ///
        /// </summary>
		private bool? IsRealizedLotteryBindingEditable()
        {
            // This follows the same rule as IsRealizedLotteryEditable and must change with it.
            return (!object.Equals(base.Model.CurrentPerspective_PublishInterestedInReplyingList, Tendering.Models.BuyerWorkAreaPublishInterestedInReplyingListPerspectiveEnum.View));
        }

        /// <summary>
        /// Used to bind the view element to a model. Returns the value node to which the element should be bound.
        ///
        /// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetRealizedLotteryValueNode()
        {
            // This casts CurrentInterestedListToPublish.Value without checking HasValue, so it
            // must only be called when a list to publish is present.
            return (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureInterestedListToPublishModelGenerated)(base.Model.CurrentInterestedListToPublish.Value)).RealizedLottery as Fenlalio.CommonLibrary.MvcLib.TreeModel.INode);
        }

        /// <summary>
        /// Returns the view element bound to 'RealizedLottery'.
        ///
        /// </summary>
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetRealizedLotteryElement()
        {
            return this._rdbgRealizedLottery;
        }

        /// <summary>
        /// Used to enable and disable the control. Returns true if the control should be editable.
        ///
        /// </summary>
		private bool? IsRealizedLotteryEnabled()
        {
            // This follows the same View-perspective rule as the editable checks.
            return (!object.Equals(base.Model.CurrentPerspective_PublishInterestedInReplyingList, Tendering.Models.BuyerWorkAreaPublishInterestedInReplyingListPerspectiveEnum.View));
        }

        /// <summary>
        /// Used to enable and disable the control. Returns true if the control should be editable.
        ///
        /// </summary>
		private bool? IsRealizedLotteryChangedEnabled()
        {
            // This follows the same View-perspective rule as the editable checks.
            return (!object.Equals(base.Model.CurrentPerspective_PublishInterestedInReplyingList, Tendering.Models.BuyerWorkAreaPublishInterestedInReplyingListPerspectiveEnum.View));
        }
        #pragma warning restore CS1591


        /// <summary>
        /// This method is executed when the button 'Publish' is clicked.
        /// Use this method to implement the actual behavior of the action.
        /// </summary>
		protected virtual System.Web.Mvc.ActionResult PublishInternal(System.Web.Mvc.FormCollection frmData) {
            // Publish has no public action here, so this body runs only when called by a derived
            // controller.
            this.InitializeElements();
            return View(this.ViewName, base.Model);
        }

        /// <summary>
        /// This method is executed when the button 'PrintPDF' is clicked with the DynamicReport- or PDFDocumentManipulator-action.
        /// Use this method to implement the actual behavior of the action.
        /// </summary>
		protected virtual System.Web.Mvc.ActionResult PrintPDFInternal(System.Web.Mvc.FormCollection frmData) {
            this.InitializeElements();
            return View(this.ViewName, base.Model);
        }

        /// <summary>
        /// Performs the 'PrintPDF' action.
        ///
        /// </summary>
        /// <returns>ActionResult</returns>
        public ActionResult PrintPDF(System.Web.Mvc.FormCollection frmData) {
            // A fresh model is built only when model storage is off and no model exists. With
            // storage on, the stored model is reused as is.
            if ((!ModelStorageEnabled && (base.Model == null))) {
                base.InitializeModel(false, null, null, null);
            }
            // Posted form values are applied before the credit and hook checks. The re-rendered
            // view therefore shows what the user entered even when the action is refused.
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            // An EmptyResult is returned unless a branch replaces it. Refused AJAX calls end here,
            // carrying only the message added by the base class.
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // The credit check uses the key "PublishInterestedInReplyingListSupport.PrintPDF", but
            // the charge after success uses the longer ScreenCode + '.' + controller + '.' +
            // action key. Both strings must stay in step with the credit configuration.
            bool actionHasCredits = base.HasCreditsToPerformAction(CONTROLLER_NAME + '.' + "PrintPDF");
            if (actionHasCredits) {
                bool actionBeforeSuccessful = this.ExecuteBeforeActionMetaAction("PrintPDF");
                if (actionBeforeSuccessful) {
                    result = PrintPDFInternal(frmData);
                    this.ExecuteAfterActionMetaAction("PrintPDF");
                    // Credits are charged only after both the action and the after hook have run,
                    // and only if the base class still reports success. A failed action costs
                    // nothing.
                    if (base.IsActionSuccesful()) {
                        // The charge key for this action is
                        // "/Business_Line_1/Tabs/Terminate_Selection_1/Buyer_Work_Area/Publish_Interested_List/Interested_List_Publish.PublishInterestedInReplyingListSupport.PrintPDF".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + '.' + CONTROLLER_NAME + '.' + "PrintPDF", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else {
                    base.AddExecuteBeforeActionFailedMessage("PrintPDF");
                    // Only full-page requests re-render the view after a refusal. AJAX callers get
                    // an empty result plus the queued message.
                    if (!base.Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = View(this.ViewName, base.Model);
                    }
                }
            }
            else {
                // Without enough credits, neither hook nor the action body runs.
                base.AddCreditsInsufficientMessage();
                if (!base.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = View(this.ViewName, base.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Fills the given model with the data from the request
        ///
        /// </summary>
		public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData) {
        }

        /// <summary>
        /// Updates the reference data version of the main form
        ///
        /// </summary>
		private void MainFormUpdateReferenceDataVersionNorm() {
        }

        /// <summary>
        /// Updates the extensible attributes marked for display in screen MainForm
        ///
        /// </summary>
		private void MainFormExtensibleAttributesUpdate() {
        }

        /// <summary>
        /// This method is executed when the button 'Update' is clicked with the DisplayView-action.
        /// Use this method to implement the actual behavior of the action.
        /// </summary>
		protected virtual System.Web.Mvc.ActionResult UpdateInternal() {
            // Elements are initialized before view actions, because the actions may refer to the
            // elements.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, base.Model);
        }

        /// <summary>
        /// Performs the 'Update' action.
        ///
        /// </summary>
        /// <returns>ActionResult</returns>
		[System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult Update() {
            // The perspective is set before the action body runs, so InitializeElements sees
            // Update. The RealizedLottery checks then treat the control as editable.
            if (this.ModelStorageEnabled && base.Model != null) {
                base.Model.CurrentPerspective_PublishInterestedInReplyingList = Tendering.Models.BuyerWorkAreaPublishInterestedInReplyingListPerspectiveEnum.Update;
            }
            // With no model to show, the popup is closed and no credit check or charge happens.
            if ((base.Model == null)) {
                return this.CloseModal();
            }
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            bool actionHasCredits = base.HasCreditsToPerformAction(CONTROLLER_NAME + '.' + "Update");
            if (actionHasCredits) {
                bool actionBeforeSuccessful = this.ExecuteBeforeActionMetaAction("Update");
                if (actionBeforeSuccessful) {
                    result = UpdateInternal();
                    this.ExecuteAfterActionMetaAction("Update");
                    if (base.IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + '.' + CONTROLLER_NAME + '.' + "Update", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else {
                    base.AddExecuteBeforeActionFailedMessage("Update");
                    if (!base.Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = View(this.ViewName, base.Model);
                    }
                }
            }
            else {
                base.AddCreditsInsufficientMessage();
                if (!base.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = View(this.ViewName, base.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// This method is executed when the button 'View' is clicked with the DisplayView-action.
        /// Use this method to implement the actual behavior of the action.
        /// </summary>
		protected virtual System.Web.Mvc.ActionResult ViewInternal() {
            // Elements are initialized before view actions, because the actions may refer to the
            // elements.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, base.Model);
        }

        /// <summary>
        /// Performs the 'View' action.
        ///
        /// </summary>
        /// <returns>ActionResult</returns>
		[System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult View() {
            // The View perspective makes every RealizedLottery editable and enabled check return
            // false, so the control renders read-only.
            if (this.ModelStorageEnabled && base.Model != null) {
                base.Model.CurrentPerspective_PublishInterestedInReplyingList = Tendering.Models.BuyerWorkAreaPublishInterestedInReplyingListPerspectiveEnum.View;
            }
            if ((base.Model == null)) {
                return this.CloseModal();
            }
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            bool actionHasCredits = base.HasCreditsToPerformAction(CONTROLLER_NAME + '.' + "View");
            if (actionHasCredits) {
                bool actionBeforeSuccessful = this.ExecuteBeforeActionMetaAction("View");
                if (actionBeforeSuccessful) {
                    result = ViewInternal();
                    this.ExecuteAfterActionMetaAction("View");
                    if (base.IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + '.' + CONTROLLER_NAME + '.' + "View", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else {
                    base.AddExecuteBeforeActionFailedMessage("View");
                    if (!base.Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = View(this.ViewName, base.Model);
                    }
                }
            }
            else {
                base.AddCreditsInsufficientMessage();
                if (!base.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = View(this.ViewName, base.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// This method is executed when the button 'Cancel' is clicked with the CloseView-action.
        /// Use this method to implement the actual behavior of the action.
        /// </summary>
		protected virtual System.Web.Mvc.ActionResult CancelInternal() {
            // Close ends the view instead of rendering it, so no elements are initialized here.
            return this.Close();
        }

        /// <summary>
        /// Performs the 'Cancel' action.
        ///
        /// </summary>
        /// <returns>ActionResult</returns>
		[System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult Cancel() {
            // Cancel leaves the perspective unchanged and closes the view, checking and charging
            // credits like the other actions.
            if ((base.Model == null)) {
                return this.CloseModal();
            }
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            bool actionHasCredits = base.HasCreditsToPerformAction(CONTROLLER_NAME + '.' + "Cancel");
            if (actionHasCredits) {
                bool actionBeforeSuccessful = this.ExecuteBeforeActionMetaAction("Cancel");
                if (actionBeforeSuccessful) {
                    result = CancelInternal();
                    this.ExecuteAfterActionMetaAction("Cancel");
                    if (base.IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + '.' + CONTROLLER_NAME + '.' + "Cancel", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else {
                    base.AddExecuteBeforeActionFailedMessage("Cancel");
                    if (!base.Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = View(this.ViewName, base.Model);
                    }
                }
            }
            else {
                base.AddCreditsInsufficientMessage();
                if (!base.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = View(this.ViewName, base.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// This method is executed when the event 'RealizedLotteryChanged' is fired with the DynamicAction-action.
        /// Use this method to implement the actual behavior of the action.
        /// </summary>
		protected virtual System.Web.Mvc.ActionResult RealizedLotteryChangedInternal() {
            // The whole view is re-rendered so the control states reflect the new lottery value.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, base.Model);
        }

        /// <summary>
        /// This method is executed before the event 'RealizedLotteryChanged' is fired.
        /// Use this method to implement the actual behavior and argument binding.
        /// </summary>
		protected virtual void ProcessRealizedLotteryChangedBoundArguments() {
        }

        /// <summary>
        /// AJAX action to do DynamicAction.
        ///
        /// </summary>
        /// <returns>ActionResult</returns>
		[System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult RealizedLotteryChanged(bool? value) {
            // The incoming value is stored first, so the bound-argument hook can read it. A null
            // value means no choice was sent.
            _realizedLotteryChangedValue= value;
            if (this.ModelStorageEnabled) {
                // Argument binding and the context URL refresh run only when the model is kept
                // between requests.
                this.ProcessRealizedLotteryChangedBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if ((base.Model == null)) {
                return this.CloseModal();
            }
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            bool actionHasCredits = base.HasCreditsToPerformAction(CONTROLLER_NAME + '.' + "RealizedLotteryChanged");
            if (actionHasCredits) {
                bool actionBeforeSuccessful = this.ExecuteBeforeActionMetaAction("RealizedLotteryChanged");
                if (actionBeforeSuccessful) {
                    result = RealizedLotteryChangedInternal();
                    this.ExecuteAfterActionMetaAction("RealizedLotteryChanged");
                    if (base.IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + '.' + CONTROLLER_NAME + '.' + "RealizedLotteryChanged", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else {
                    base.AddExecuteBeforeActionFailedMessage("RealizedLotteryChanged");
                    if (!base.Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = View(this.ViewName, base.Model);
                    }
                }
            }
            else {
                base.AddCreditsInsufficientMessage();
                if (!base.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = View(this.ViewName, base.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// AJAX action to do DynamicAction.
        ///
        /// </summary>
        /// <returns>ActionResult</returns>
		[System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult InterestedListViewOrderBy(System.String columnId, System.String sort) {
            // Sorting skips the credit check, the hooks and the charge that the other actions go
            // through.
            return this.InterestedListViewOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// AJAX action to do DynamicAction.
        ///
        /// </summary>
        /// <returns>ActionResult</returns>
		[System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult InterestedListOrderBy(System.String columnId, System.String sort) {
            // Sorting skips the credit check, the hooks and the charge that the other actions go
            // through.
            return this.InterestedListOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Indicates whether the controller is a support controller.
        ///
        /// </summary>
        /// <returns>Whether the controller is a support controller</returns>
		public override bool IsSupportController {
            get {
                // Returning true marks this controller as a support view for the business-line
                // base class.
                return true;
            }
        }

        /// <summary>
        /// Can be used to retrieve any model attribute inside a model
        ///
        /// </summary>
        /// <returns>The model attribute node, or null</returns>
		public override Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetModelAttributeByPath(System.String modelAttributePath, System.Boolean searchInsideIncludes = true) {
            object result = null;
            // Model.CurrentInterestedListToPublish.RealizedLottery
            if (modelAttributePath == "Model_CurrentInterestedListToPublish_RealizedLottery") {
                // With no current list to publish, the result stays null and null is returned.
                if (base.Model.CurrentInterestedListToPublish.HasValue) {
                    result = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureInterestedListToPublishModelGenerated)(base.Model.CurrentInterestedListToPublish.Value)).RealizedLottery;
                }
            }
            // Model.CurrentInterestedListToPublishItems
            else if (modelAttributePath == "Model_CurrentInterestedListToPublishItems") {
                // The items node is returned directly. Both path strings must match the names the
                // view uses.
                result = base.Model.CurrentInterestedListToPublishItems;
            }
            // Unknown paths and values that are not INode both yield null, never an exception.
            if ((result is Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)) {
                return (result as Fenlalio.CommonLibrary.MvcLib.TreeModel.INode);
            }
            return null;
        }
    }
}
