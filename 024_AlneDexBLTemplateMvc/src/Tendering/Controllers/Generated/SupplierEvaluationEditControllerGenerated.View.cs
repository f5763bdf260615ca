/*
 * Serves the supplier evaluation edit screen through three web actions: View, SaveViewModel and
 * Cancel. Each action runs the same gate: check credits, run the before meta-action, delegate to
 * an overridable Internal method, run the after meta-action, and charge credits if the action
 * succeeded. View builds a new model and stores the document identifier in a field.
 * FillInitModelRequestMessage later reads that field to fill the tendering service request.
 * FillModel then copies the service response into the model. Hyperlink, page id and package id are
 * all derived from the model's InitAction or CurrentPerspective.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Context;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.References;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// The controller generated for the "SupplierEvaluationEdit" screen in the "Tendering" business line
    /// </summary>
    public abstract partial class SupplierEvaluationEditControllerGenerated : BusinessLineControllerBase<SupplierEvaluationEditModel>
    {
        #region Methods

        /// <summary>
        /// Action that retrieves the view "SupplierEvaluationEdit",
        /// which corresponds to the screen "Supplier Evaluation Edit"
        /// </summary>
        /// <returns>Action to load the view associated with the screen</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult View(string docUniqueIdentifier)
        {
            // The identifier must be stored before anything else, because
            // FillInitModelRequestMessage reads this field when the model's InitAction is View; it
            // is the only route from the query argument into the init request.
            this._viewDocUniqueIdentifier = docUniqueIdentifier;
            // Only with model storage enabled is a fresh model built, in this order: the before
            // hook, construction, the after hook, attribute setup, bound arguments, defaults, then
            // the context URL update.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // A missing perspective falls back to SupplierEvaluationView, so GetPageId later
                // yields "10005837" and GetPackageId "tendering.10005837". InitAction View makes
                // GetHyperLink use GetViewHyperLink.
                this.Model = new SupplierEvaluationEditModel(SupplierEvaluationEditInitActionEnum.View, this._currentPerspective.HasValue ? ((SupplierEvaluationEditPerspectiveEnum)this._currentPerspective) : SupplierEvaluationEditPerspectiveEnum.SupplierEvaluationView);
                this.AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessViewBoundArguments();
                SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            // An AJAX request that fails either gate receives this empty result; only non-AJAX
            // requests get the full view re-rendered along with the added message.
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("SupplierEvaluationEdit.View"))
            {
                if (this.ExecuteBeforeActionMetaAction("View"))
                {
                    // The after meta-action runs whatever ViewInternal returned, including the
                    // empty result of a redirect; credits are charged only when IsActionSuccesful
                    // reports success.
                    actionResult = this.ViewInternal();
                    this.ExecuteAfterActionMetaAction("View");
                    if (this.IsActionSuccesful())
                    {
                        // The credit key is the screen code followed by
                        // ".SupplierEvaluationEdit.View", so charges are recorded per hosting
                        // screen.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SupplierEvaluationEdit.View", "SupplierEvaluationEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("View");
                    if (!this.Request.IsAjaxRequest())
                    {
                        // Elements are initialized here because ViewInternal, which normally does
                        // it, was skipped when the before meta-action refused.
                        this.InitializeElements();
                        actionResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = this.View(this.ViewName, this.Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// Builds the model first; if that initialization started a redirect, an empty result is
        /// returned so no view is rendered over it. Derived code can set AvoidInitializingElements
        /// to skip element and toolbar setup.
        /// </summary>
        protected virtual ActionResult ViewInternal()
        {
            this.InitModel();
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Empty hook for derived classes, called after model attributes are set and before default
        /// values are applied, so defaults can still fill whatever the arguments leave unset.
        /// </summary>
        protected virtual void ProcessViewBoundArguments()
        {
        }

        /// <summary>
        /// With the default perspective the link is
        /// "Tendering/SupplierEvaluationEdit/View?Perspective=SupplierEvaluationView", since
        /// formatting an enum writes its name. The document identifier is not carried in the link.
        /// </summary>
        protected virtual string GetViewHyperLink()
        {
            System.Text.StringBuilder viewHyperLink = new System.Text.StringBuilder();
            viewHyperLink.Append("Tendering/SupplierEvaluationEdit/View");
            viewHyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return viewHyperLink.ToString();
        }

        /// <summary>
        /// The builder is chosen by InitAction; a null model, or an InitAction other than Update,
        /// UpdatePopupView or View, yields null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string returnHyperLink = null;
            if (this.Model != null)
            {
                if (this.Model.InitAction == SupplierEvaluationEditInitActionEnum.Update)
                {
                    returnHyperLink = GetUpdateHyperLink();
                }
                else if (this.Model.InitAction == SupplierEvaluationEditInitActionEnum.UpdatePopupView)
                {
                    returnHyperLink = GetUpdatePopupViewHyperLink();
                }
                else if (this.Model.InitAction == SupplierEvaluationEditInitActionEnum.View)
                {
                    returnHyperLink = GetViewHyperLink();
                }
            }
            return returnHyperLink;
        }

        /// <summary>
        /// Each perspective maps to a fixed page id. A null model gets the NonSpecific id
        /// "10005800", while a non-null model with an unlisted perspective gets null.
        /// </summary>
        protected override string GetPageId()
        {
            string returnPageId = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == SupplierEvaluationEditPerspectiveEnum.NonSpecific)
                {
                    returnPageId = "10005800";
                }
                else if (this.Model.CurrentPerspective == SupplierEvaluationEditPerspectiveEnum.SupplierEvaluationUpdate)
                {
                    returnPageId = "10005819";
                }
                else if (this.Model.CurrentPerspective == SupplierEvaluationEditPerspectiveEnum.SupplierEvaluationUpdatePopupView)
                {
                    returnPageId = "10005828";
                }
                else if (this.Model.CurrentPerspective == SupplierEvaluationEditPerspectiveEnum.SupplierEvaluationView)
                {
                    returnPageId = "10005837";
                }
            }
            else
            {
                returnPageId = "10005800";
            }
            return returnPageId;
        }

        /// <summary>
        /// Each package id is "tendering." followed by the page id that GetPageId gives for the
        /// same perspective. Unlike GetPageId, a null model here yields null rather than the
        /// NonSpecific id.
        /// </summary>
        protected override string GetPackageId()
        {
            string returnPackageId = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == SupplierEvaluationEditPerspectiveEnum.NonSpecific)
                {
                    returnPackageId = "tendering.10005800";
                }
                else if (this.Model.CurrentPerspective == SupplierEvaluationEditPerspectiveEnum.SupplierEvaluationUpdate)
                {
                    returnPackageId = "tendering.10005819";
                }
                else if (this.Model.CurrentPerspective == SupplierEvaluationEditPerspectiveEnum.SupplierEvaluationUpdatePopupView)
                {
                    returnPackageId = "tendering.10005828";
                }
                else if (this.Model.CurrentPerspective == SupplierEvaluationEditPerspectiveEnum.SupplierEvaluationView)
                {
                    returnPackageId = "tendering.10005837";
                }
            }
            return returnPackageId;
        }

        /// <summary>
        /// The action for the service callback of "SaveViewModel"
        /// </summary>
        /// <returns>The action result for the screen's view</returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveViewModel(string viewModelsDataJSONStringBusinessItemValues, string viewModelsDataJSONPricelistLineValues)
        {
            // Both JSON strings are only kept in fields for overrides such as
            // ProcessSaveViewModelBoundArguments; nothing in this class parses them.
            this._saveViewModelViewModelsDataJSONStringBusinessItemValues = viewModelsDataJSONStringBusinessItemValues;
            this._saveViewModelViewModelsDataJSONPricelistLineValues = viewModelsDataJSONPricelistLineValues;
            // No new model is built here, so the action works on whatever Model is already
            // present.
            if (this.ModelStorageEnabled)
            {
                ProcessSaveViewModelBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("SupplierEvaluationEdit.SaveViewModel"))
            {
                if (this.ExecuteBeforeActionMetaAction("SaveViewModel"))
                {
                    actionResult = this.SaveViewModelInternal();
                    this.ExecuteAfterActionMetaAction("SaveViewModel");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SupplierEvaluationEdit.SaveViewModel", "SupplierEvaluationEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SaveViewModel");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = this.View(this.ViewName, this.Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// Re-renders the current model without calling InitModel and without checking
        /// AvoidInitializingElements, unlike ViewInternal.
        /// </summary>
        protected virtual ActionResult SaveViewModelInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Empty hook, run only when model storage is enabled, where derived code can consume the
        /// stored JSON strings.
        /// </summary>
        protected virtual void ProcessSaveViewModelBoundArguments()
        {
        }

        /// <summary>
        /// The action for the service callback of "Cancel"
        /// This action closes the modal
        /// </summary>
        /// <returns>The action result for the targeted screen</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("SupplierEvaluationEdit.Cancel"))
            {
                if (this.ExecuteBeforeActionMetaAction("Cancel"))
                {
                    actionResult = this.CancelInternal();
                    this.ExecuteAfterActionMetaAction("Cancel");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SupplierEvaluationEdit.Cancel", "SupplierEvaluationEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Cancel");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = this.View(this.ViewName, this.Model);
                }
            }
            return actionResult;
        }

        protected virtual ActionResult CancelInternal()
        {
            // The result of CloseModal becomes the action's result and is subject to the credit
            // charge in Cancel.
            return this.CloseModal();
        }
        #endregion

        #region Model Initialization

        /// <summary>
        /// When AvoidCallingInitTransaction is set, no service call happens and the model keeps its
        /// constructed and default values.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!this.AvoidCallingInitTransaction)
            {
                InitSupplierEvaluationEditModelResponseMessage resp = null;
                // The client is disposed at the end of the using block, before FillModel runs, so
                // the response must be fully received by then.
                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient entryPointService = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    // The request starts from the current user context;
                    // FillInitModelRequestMessage then adds the document identifier and action
                    // name for the model's InitAction.
                    InitSupplierEvaluationEditModelRequestMessage req = new InitSupplierEvaluationEditModelRequestMessage(this.CurrentUserContext);
                    FillInitModelRequestMessage(req);
                    resp = entryPointService.InitSupplierEvaluationEditModel(req);
                }
                FillModel(resp);
                // The page name comes from the screen label lookup, given the screen code and the
                // literal screen title.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Supplier Evaluation Edit"));
            }
        }

        /// <summary>
        /// Each response member is copied only when present. Collections are copied only when
        /// non-empty, so an empty list leaves the model's existing value untouched. OriginalValue
        /// is set to the same value after each copy, making the service data the baseline.
        /// </summary>
        protected virtual void FillModel(InitSupplierEvaluationEditModelResponseMessage resp)
        {
            if (resp.CurrentSupplierEvaluation != null)
            {
                // The adapter receives the model's current value along with the response data, and
                // its result replaces the value.
                this.Model.CurrentSupplierEvaluation.Value = TenderingModelsAdapter.Transform(this.Model.CurrentSupplierEvaluation.Value, resp.CurrentSupplierEvaluation);
                this.Model.CurrentSupplierEvaluation.OriginalValue = this.Model.CurrentSupplierEvaluation.Value;
            }
            if (resp.SupplierCompany != null)
            {
                this.Model.SupplierCompany.Value = ReferencesModelsAdapter.Transform(this.Model.SupplierCompany.Value, resp.SupplierCompany);
                this.Model.SupplierCompany.OriginalValue = this.Model.SupplierCompany.Value;
            }
            if (resp.CurrentDivision != null)
            {
                this.Model.CurrentDivision.Value = TenderingSupportModelsAdapter.Transform(this.Model.CurrentDivision.Value, resp.CurrentDivision);
                this.Model.CurrentDivision.OriginalValue = this.Model.CurrentDivision.Value;
            }
            // DataSheetType is nullable on the response; a null value leaves the model's data
            // sheet type unchanged.
            if (resp.DataSheetType.HasValue)
            {
                this.Model.DataSheetType.Value = resp.DataSheetType;
                this.Model.DataSheetType.OriginalValue = this.Model.DataSheetType.Value;
            }
            if (resp.EvaluationLocations != null && resp.EvaluationLocations.Count > 0)
            {
                this.Model.EvaluationLocations.Value = TenderingModelsAdapter.Transform(this.Model.EvaluationLocations.Value, resp.EvaluationLocations);
                this.Model.EvaluationLocations.OriginalValue = this.Model.EvaluationLocations.Value;
            }
            // Only null is skipped, so an empty request name from the service still overwrites the
            // model value.
            if (resp.RequestName != null)
            {
                this.Model.RequestName.Value = resp.RequestName;
                this.Model.RequestName.OriginalValue = this.Model.RequestName.Value;
            }
            if (resp.TimeUnits != null && resp.TimeUnits.Count > 0)
            {
                this.Model.TimeUnits.Value = TenderingSupportModelsAdapter.Transform(this.Model.TimeUnits.Value, resp.TimeUnits);
                this.Model.TimeUnits.OriginalValue = this.Model.TimeUnits.Value;
            }
            // Runs after every copy, so overrides see the fully filled model.
            OnAfterFillModel();
        }

        /// <summary>
        /// InitAction selects which stored identifier to send. For example, a model built by View
        /// sends _viewDocUniqueIdentifier with the action name "View". For any other InitAction,
        /// the request keeps its constructed defaults.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitSupplierEvaluationEditModelRequestMessage req)
        {
            if (this.Model.InitAction == SupplierEvaluationEditInitActionEnum.Update)
            {
                req.DocUniqueIdentifier = this._updateDocUniqueIdentifier;
                req.ControllerInitActionName = SupplierEvaluationEditInitActionEnum.Update.ToString();
            }
            if (this.Model.InitAction == SupplierEvaluationEditInitActionEnum.UpdatePopupView)
            {
                req.DocUniqueIdentifier = this._updatePopupViewDocUniqueIdentifier;
                req.ControllerInitActionName = SupplierEvaluationEditInitActionEnum.UpdatePopupView.ToString();
            }
            if (this.Model.InitAction == SupplierEvaluationEditInitActionEnum.View)
            {
                req.DocUniqueIdentifier = this._viewDocUniqueIdentifier;
                req.ControllerInitActionName = SupplierEvaluationEditInitActionEnum.View.ToString();
            }
        }
        #endregion
        #region Included Controllers Calls

        /// <summary>
        /// Creates the questionnaire element on first use, then asks its model creator to load the
        /// model if no included controller exists yet, and returns that element's included
        /// controller.
        /// </summary>
        protected AlneDex.DataSheetManager.DataSheet.Controllers.DataSheetManagerController GetQuestionnaireController()
        {
            if (this._incQuestionnaire == null)
            {
                this.InitializeQuestionnaireElement();
            }
            if (this._incQuestionnaire.IncludedController == null)
            {
                this._incQuestionnaire.ModelCreator.LoadModel(this._incQuestionnaire);
            }
            return this._incQuestionnaire.IncludedController;
        }
        #endregion

        #region Actions

        /// <summary>
        /// Identifies the screen's toolbar buttons by name.
        /// </summary>
        protected enum ToolBarEnum
        {
            Back,
            Save,
            SaveAndReturn,
            ClosePopUp,
        }

        #endregion
    }
}
