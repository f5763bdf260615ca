/*
 * Handles a group of GET actions for an evaluation configuration edit screen, and picks a package
 * id from the model's current perspective. An action that takes an argument first stores it in a
 * field. When model storage is enabled, it then writes that value into the evaluation held in
 * Model.CurrentEval and refreshes the current context URL. Every action then passes the same gate:
 * a credit check, then a before-action meta step. Only when both pass does the overridable
 * ...Internal method build the result, followed by the after-action step and, if the action
 * succeeded, a credit charge. A refused non-AJAX request gets the full view again with a message,
 * while a refused AJAX request gets an empty result.
 */
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Components;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Mapper;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.Models.Filters;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Objects;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Fenlalio.CommonLibrary.MvcLib.Validation;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class EvaluationConfigEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBaseBase<AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationConfigEditModel>
    {
        /// <summary>
        /// Returns the package id for the perspective the model is in, so Create, Update and View
        /// each resolve to their own fixed id string.
        /// </summary>
        protected override String GetPackageId()
        {
            // Starts as null and stays null when Model is null or its perspective is none of the
            // three handled values, so a caller can get null back.
            String result = null;
            if (Model != null)
            {
                // The perspectives are compared one after another and the first match wins. For
                // example, a model in the Update perspective fails the Create test and then gets
                // the second id.
                if (Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationConfigEditPerspectiveEnum.Create)
                {
                    result = "tendering.10004342";
                }
                else if (Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationConfigEditPerspectiveEnum.Update)
                {
                    result = "tendering.10004351";
                }
                else if (Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationConfigEditPerspectiveEnum.View)
                {
                    result = "tendering.10004360";
                }
            }
            // The single return point hands back either the matched id or the initial null.
            return result;
        }
        #region DefinitionTypeChanged 

        /// <summary>
        /// Only GET requests reach this action. MVC binds the query value to the nullable enum, so
        /// a request without it arrives as null, and that null is stored like any other value.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DefinitionTypeChanged(System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigDefinitionTypeDataContract> value)
        {
            // The argument is kept in a field because ProcessDefinitionTypeChangedBoundArguments
            // takes no parameters and reads it from there.
            _definitionTypeChangedValue = value;
            
            
            
            // The model is updated before the credit and before-action checks. A value written
            // here stays in the model even when those checks later refuse the action.
            if (this.ModelStorageEnabled)
            {
                // Writing the value into the model comes first, so the context URL refreshed next
                // already reflects the changed definition type.
                this.ProcessDefinitionTypeChangedBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            
            

            // EmptyResult is the fallback. It is what an AJAX caller gets back when the credit
            // check or the before-action step refuses the action.
            ActionResult result = new EmptyResult();
            // The credit check uses the key "EvaluationConfigEdit.DefinitionTypeChanged" without
            // the ScreenCode prefix, unlike the key used when the credit is charged below.
            if (this.HasCreditsToPerformAction(@"EvaluationConfigEdit.DefinitionTypeChanged"))
            {
                // The before-action meta step must return true for the real work to run. A false
                // value leads to the failure message path instead.
                if (this.ExecuteBeforeActionMetaAction("DefinitionTypeChanged")) 
                {
                    // The Internal method is virtual, so an overriding class decides what this
                    // action returns on the success path.
                    result = this.DefinitionTypeChangedInternal();
                    // The after-action step runs whether or not the action turns out to be
                    // successful. MVC renders a returned view only after this method returns, so
                    // the after-action step runs before rendering.
                    this.ExecuteAfterActionMetaAction("DefinitionTypeChanged");

                    // A credit is charged only when IsActionSuccesful reports success. A failed
                    // action still ran its after-action step but is not charged.
                    if (this.IsActionSuccesful())
                    {
                        // The charge key puts ScreenCode in front of the action key. For example,
                        // a ScreenCode of "S1" gives
                        // "S1.EvaluationConfigEdit.DefinitionTypeChanged", with the screen name
                        // and "BusinessLine" passed alongside.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationConfigEdit.DefinitionTypeChanged", "EvaluationConfigEdit", "BusinessLine");
                    }
                }
                else
                {
                    // Records that the before-action step refused "DefinitionTypeChanged" so the
                    // user can be told why nothing happened.
                    AddExecuteBeforeActionFailedMessage("DefinitionTypeChanged");

                    // An AJAX caller keeps the EmptyResult, while a normal request gets the whole
                    // screen again so the message can be shown.
                    if (!this.Request.IsAjaxRequest())
                    {
                        // Elements are set up again before rendering because the view needs them
                        // even though the action itself did not run.
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Reached when the credit check fails. The message is added, but the value written
                // into the model earlier is not undone.
                AddCreditsInsufficientMessage();

                // As in the before-action refusal, only non-AJAX requests get the view, and AJAX
                // requests get the empty result.
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }
        /// <summary>
        /// Default success path: it sets up elements and view actions, then renders the full view
        /// with the updated model. Overriding classes can replace it to return something else.
        /// </summary>
        protected virtual ActionResult DefinitionTypeChangedInternal()
        {
            InitializeElements();
            // View actions are set up here but not on the refusal paths, which call
            // InitializeElements alone.
            this.InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Copies the stored value into the evaluation's DefinitionType. Model.CurrentEval.Value
        /// must be an EvaluationConfigModelGenerated, or the cast throws InvalidCastException, and
        /// a null value throws NullReferenceException when DefinitionType is read.
        /// </summary>
        protected virtual void ProcessDefinitionTypeChangedBoundArguments()
        {
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.EvaluationConfigModelGenerated)Model.CurrentEval.Value).DefinitionType.Value = _definitionTypeChangedValue;
        }

        #endregion

        #region EvaluationMethodChanged 

        /// <summary>
        /// GET only. A missing evaluation method arrives as null and is written into the model as
        /// null, clearing any earlier choice.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult EvaluationMethodChanged(System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigMethodDataContract> value)
        {
            // Kept in a field for ProcessEvaluationMethodChangedBoundArguments, which has no
            // parameters of its own.
            _evaluationMethodChangedValue = value;
            
            
            
            // As with the definition type, the evaluation method is written into the model before
            // any credit or before-action check.
            if (this.ModelStorageEnabled)
            {
                this.ProcessEvaluationMethodChangedBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            
            

            ActionResult result = new EmptyResult();
            // Credit check key: "EvaluationConfigEdit.EvaluationMethodChanged".
            if (this.HasCreditsToPerformAction(@"EvaluationConfigEdit.EvaluationMethodChanged"))
            {
                if (this.ExecuteBeforeActionMetaAction("EvaluationMethodChanged")) 
                {
                    result = this.EvaluationMethodChangedInternal();
                    // Runs after EvaluationMethodChangedInternal has produced its result, whatever
                    // that result is.
                    this.ExecuteAfterActionMetaAction("EvaluationMethodChanged");

                    if (this.IsActionSuccesful())
                    {
                        // For example, with ScreenCode "S1" the charge key is
                        // "S1.EvaluationConfigEdit.EvaluationMethodChanged".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationConfigEdit.EvaluationMethodChanged", "EvaluationConfigEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("EvaluationMethodChanged");

                    // The refused path behaves the same for AJAX and normal requests as in
                    // DefinitionTypeChanged.
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }
        /// <summary>
        /// Overridable success step for a method change. By default it re-renders the full view so
        /// dependent fields can redraw from the model.
        /// </summary>
        protected virtual ActionResult EvaluationMethodChangedInternal()
        {
            InitializeElements();
            this.InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Writes the stored method into EvaluationMethod and has the same cast and null
        /// preconditions on Model.CurrentEval.Value as the definition type handler.
        /// </summary>
        protected virtual void ProcessEvaluationMethodChangedBoundArguments()
        {
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.EvaluationConfigModelGenerated)Model.CurrentEval.Value).EvaluationMethod.Value = _evaluationMethodChangedValue;
        }

        #endregion

        #region DefineEvaluationChanged 

        /// <summary>
        /// The nullable boolean has three states: true, false, or null when the parameter is
        /// absent. All three are stored as given.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DefineEvaluationChanged(System.Nullable<System.Boolean> value)
        {
            // The field feeds ProcessDefineEvaluationChangedBoundArguments.
            _defineEvaluationChangedValue = value;
            
            
            
            // When model storage is disabled, the flag is only kept in the field and the context
            // URL is not refreshed.
            if (this.ModelStorageEnabled)
            {
                this.ProcessDefineEvaluationChangedBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            
            

            ActionResult result = new EmptyResult();
            // Credit check key: "EvaluationConfigEdit.DefineEvaluationChanged".
            if (this.HasCreditsToPerformAction(@"EvaluationConfigEdit.DefineEvaluationChanged"))
            {
                if (this.ExecuteBeforeActionMetaAction("DefineEvaluationChanged")) 
                {
                    result = this.DefineEvaluationChangedInternal();
                    this.ExecuteAfterActionMetaAction("DefineEvaluationChanged");

                    if (this.IsActionSuccesful())
                    {
                        // The charge key takes the ScreenCode prefix, for example
                        // "S1.EvaluationConfigEdit.DefineEvaluationChanged".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationConfigEdit.DefineEvaluationChanged", "EvaluationConfigEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DefineEvaluationChanged");

                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // The define-evaluation flag written before the check stays in the model after
                // this refusal.
                AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }
        /// <summary>
        /// Re-renders the full view so the screen can show or hide the parts that depend on the
        /// define-evaluation flag held in the model.
        /// </summary>
        protected virtual ActionResult DefineEvaluationChangedInternal()
        {
            InitializeElements();
            this.InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Sets DefineEvaluation from the stored nullable flag, so a missing parameter leaves the
        /// model value null.
        /// </summary>
        protected virtual void ProcessDefineEvaluationChangedBoundArguments()
        {
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.EvaluationConfigModelGenerated)Model.CurrentEval.Value).DefineEvaluation.Value = _defineEvaluationChangedValue;
        }

        #endregion

        #region PublishEvaluationSystemToBiddersChanged 

        /// <summary>
        /// GET handler for the publish-to-bidders flag, bound as a nullable boolean like
        /// DefineEvaluationChanged.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult PublishEvaluationSystemToBiddersChanged(System.Nullable<System.Boolean> value)
        {
            // The stored flag is read back by
            // ProcessPublishEvaluationSystemToBiddersChangedBoundArguments.
            _publishEvaluationSystemToBiddersChangedValue = value;
            
            
            
            // Storage and the URL refresh happen before the gate, so the URL can change even when
            // the action is refused.
            if (this.ModelStorageEnabled)
            {
                this.ProcessPublishEvaluationSystemToBiddersChangedBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            
            

            ActionResult result = new EmptyResult();
            // Credit check key: "EvaluationConfigEdit.PublishEvaluationSystemToBiddersChanged".
            if (this.HasCreditsToPerformAction(@"EvaluationConfigEdit.PublishEvaluationSystemToBiddersChanged"))
            {
                if (this.ExecuteBeforeActionMetaAction("PublishEvaluationSystemToBiddersChanged")) 
                {
                    result = this.PublishEvaluationSystemToBiddersChangedInternal();
                    this.ExecuteAfterActionMetaAction("PublishEvaluationSystemToBiddersChanged");

                    if (this.IsActionSuccesful())
                    {
                        // The charge key is the ScreenCode prefix plus
                        // ".EvaluationConfigEdit.PublishEvaluationSystemToBiddersChanged".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationConfigEdit.PublishEvaluationSystemToBiddersChanged", "EvaluationConfigEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("PublishEvaluationSystemToBiddersChanged");

                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }
        /// <summary>
        /// Overridable success step. By default it renders the full view with the updated flag.
        /// </summary>
        protected virtual ActionResult PublishEvaluationSystemToBiddersChangedInternal()
        {
            InitializeElements();
            this.InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Writes the flag into PublishEvaluationSystemToBidders on the evaluation and needs the
        /// same cast to succeed.
        /// </summary>
        protected virtual void ProcessPublishEvaluationSystemToBiddersChangedBoundArguments()
        {
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.EvaluationConfigModelGenerated)Model.CurrentEval.Value).PublishEvaluationSystemToBidders.Value = _publishEvaluationSystemToBiddersChangedValue;
        }

        #endregion

        #region AwardWillBeMadeByLotChanged 

        /// <summary>
        /// GET handler for whether award is made by lot, again a nullable boolean that may arrive
        /// as null.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult AwardWillBeMadeByLotChanged(System.Nullable<System.Boolean> value)
        {
            // Kept for ProcessAwardWillBeMadeByLotChangedBoundArguments.
            _awardWillBeMadeByLotChangedValue = value;
            
            
            
            if (this.ModelStorageEnabled)
            {
                this.ProcessAwardWillBeMadeByLotChangedBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            
            

            ActionResult result = new EmptyResult();
            // Credit check key: "EvaluationConfigEdit.AwardWillBeMadeByLotChanged".
            if (this.HasCreditsToPerformAction(@"EvaluationConfigEdit.AwardWillBeMadeByLotChanged"))
            {
                if (this.ExecuteBeforeActionMetaAction("AwardWillBeMadeByLotChanged")) 
                {
                    result = this.AwardWillBeMadeByLotChangedInternal();
                    this.ExecuteAfterActionMetaAction("AwardWillBeMadeByLotChanged");

                    if (this.IsActionSuccesful())
                    {
                        // Charged only on success, for example as
                        // "S1.EvaluationConfigEdit.AwardWillBeMadeByLotChanged" when ScreenCode is
                        // "S1".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationConfigEdit.AwardWillBeMadeByLotChanged", "EvaluationConfigEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AwardWillBeMadeByLotChanged");

                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }
        /// <summary>
        /// Re-renders the full view after the by-lot flag changes.
        /// </summary>
        protected virtual ActionResult AwardWillBeMadeByLotChangedInternal()
        {
            InitializeElements();
            this.InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Copies the by-lot flag into AwardWillBeMadeByLot on the evaluation held by
        /// Model.CurrentEval.
        /// </summary>
        protected virtual void ProcessAwardWillBeMadeByLotChangedBoundArguments()
        {
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.EvaluationConfigModelGenerated)Model.CurrentEval.Value).AwardWillBeMadeByLot.Value = _awardWillBeMadeByLotChangedValue;
        }

        #endregion

        #region OnEvaluationSystemSelected 

        /// <summary>
        /// Takes a string key rather than a typed value. The key is bound from the query string and
        /// is null when absent.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnEvaluationSystemSelected(System.String popupModelKey)
        {
            // The popup key is kept in the field _onEvaluationSystemSelectedPopupModelKey.
            _onEvaluationSystemSelectedPopupModelKey = popupModelKey;
            
            
            
            // ProcessOnEvaluationSystemSelectedBoundArguments is called under the same storage
            // condition as the other handlers, so the URL refresh still happens when storage is
            // enabled.
            if (this.ModelStorageEnabled)
            {
                this.ProcessOnEvaluationSystemSelectedBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            
            

            ActionResult result = new EmptyResult();
            // Credit check key: "EvaluationConfigEdit.OnEvaluationSystemSelected".
            if (this.HasCreditsToPerformAction(@"EvaluationConfigEdit.OnEvaluationSystemSelected"))
            {
                if (this.ExecuteBeforeActionMetaAction("OnEvaluationSystemSelected")) 
                {
                    result = this.OnEvaluationSystemSelectedInternal();
                    this.ExecuteAfterActionMetaAction("OnEvaluationSystemSelected");

                    if (this.IsActionSuccesful())
                    {
                        // The charge key is the ScreenCode prefix plus
                        // ".EvaluationConfigEdit.OnEvaluationSystemSelected".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationConfigEdit.OnEvaluationSystemSelected", "EvaluationConfigEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnEvaluationSystemSelected");

                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }
        /// <summary>
        /// Overridable step run after an evaluation system is selected. By default it renders the
        /// full view.
        /// </summary>
        protected virtual ActionResult OnEvaluationSystemSelectedInternal()
        {
            InitializeElements();
            this.InitializeViewActions();

            return View(ViewName, Model);
        }

        protected virtual void ProcessOnEvaluationSystemSelectedBoundArguments()
        {
        }

        #endregion

        #region OnQuestionConfigConfirmed 

        /// <summary>
        /// Like OnEvaluationSystemSelected, it receives a popup key string that is null when the
        /// query parameter is absent.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnQuestionConfigConfirmed(System.String popupModelKey)
        {
            // The key is stored in _onQuestionConfigConfirmedPopupModelKey.
            _onQuestionConfigConfirmedPopupModelKey = popupModelKey;
            
            
            
            if (this.ModelStorageEnabled)
            {
                this.ProcessOnQuestionConfigConfirmedBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            
            

            ActionResult result = new EmptyResult();
            // Credit check key: "EvaluationConfigEdit.OnQuestionConfigConfirmed".
            if (this.HasCreditsToPerformAction(@"EvaluationConfigEdit.OnQuestionConfigConfirmed"))
            {
                if (this.ExecuteBeforeActionMetaAction("OnQuestionConfigConfirmed")) 
                {
                    result = this.OnQuestionConfigConfirmedInternal();
                    this.ExecuteAfterActionMetaAction("OnQuestionConfigConfirmed");

                    if (this.IsActionSuccesful())
                    {
                        // Charged as ScreenCode plus
                        // ".EvaluationConfigEdit.OnQuestionConfigConfirmed" when the action
                        // succeeded.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationConfigEdit.OnQuestionConfigConfirmed", "EvaluationConfigEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnQuestionConfigConfirmed");

                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }
        /// <summary>
        /// Overridable step run after a question configuration is confirmed. By default it renders
        /// the full view.
        /// </summary>
        protected virtual ActionResult OnQuestionConfigConfirmedInternal()
        {
            InitializeElements();
            this.InitializeViewActions();

            return View(ViewName, Model);
        }

        protected virtual void ProcessOnQuestionConfigConfirmedBoundArguments()
        {
        }

        #endregion

        #region GetEvaluationSystems 

        /// <summary>
        /// Receives the text typed by the user. It goes through the same credit and meta-action
        /// gate as every other handler here.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GetEvaluationSystems(System.String inputText)
        {
            // The text is stored in _getEvaluationSystemsInputText.
            _getEvaluationSystemsInputText = inputText;
            
            
            
            if (this.ModelStorageEnabled)
            {
                this.ProcessGetEvaluationSystemsBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            
            

            ActionResult result = new EmptyResult();
            // Credit check key: "EvaluationConfigEdit.GetEvaluationSystems", so each search
            // request is checked on its own.
            if (this.HasCreditsToPerformAction(@"EvaluationConfigEdit.GetEvaluationSystems"))
            {
                if (this.ExecuteBeforeActionMetaAction("GetEvaluationSystems")) 
                {
                    result = this.GetEvaluationSystemsInternal();
                    this.ExecuteAfterActionMetaAction("GetEvaluationSystems");

                    if (this.IsActionSuccesful())
                    {
                        // Each successful search is charged as ScreenCode plus
                        // ".EvaluationConfigEdit.GetEvaluationSystems".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationConfigEdit.GetEvaluationSystems", "EvaluationConfigEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("GetEvaluationSystems");

                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }
        /// <summary>
        /// By default it returns the full screen view, not a list result, unless an overriding
        /// class changes it.
        /// </summary>
        protected virtual ActionResult GetEvaluationSystemsInternal()
        {
            InitializeElements();
            this.InitializeViewActions();

            return View(ViewName, Model);
        }

        protected virtual void ProcessGetEvaluationSystemsBoundArguments()
        {
        }

        #endregion

        #region SelectWeightingModel 

        /// <summary>
        /// Takes the weighting model as a plain string bound from the query, which is null when
        /// absent.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SelectWeightingModel(System.String value)
        {
            // Stored in _selectWeightingModelValue.
            _selectWeightingModelValue = value;
            
            
            
            if (this.ModelStorageEnabled)
            {
                this.ProcessSelectWeightingModelBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            
            

            ActionResult result = new EmptyResult();
            // Credit check key: "EvaluationConfigEdit.SelectWeightingModel".
            if (this.HasCreditsToPerformAction(@"EvaluationConfigEdit.SelectWeightingModel"))
            {
                if (this.ExecuteBeforeActionMetaAction("SelectWeightingModel")) 
                {
                    result = this.SelectWeightingModelInternal();
                    this.ExecuteAfterActionMetaAction("SelectWeightingModel");

                    if (this.IsActionSuccesful())
                    {
                        // Charged as ScreenCode plus ".EvaluationConfigEdit.SelectWeightingModel"
                        // on success.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationConfigEdit.SelectWeightingModel", "EvaluationConfigEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SelectWeightingModel");

                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }
        /// <summary>
        /// Overridable step run after a weighting model is chosen. By default it re-renders the
        /// full view.
        /// </summary>
        protected virtual ActionResult SelectWeightingModelInternal()
        {
            InitializeElements();
            this.InitializeViewActions();

            return View(ViewName, Model);
        }

        protected virtual void ProcessSelectWeightingModelBoundArguments()
        {
        }

        #endregion

        #region OnQuestionAssociated 

        /// <summary>
        /// Takes no argument, so there is no field, no model write and no context URL refresh
        /// before the gate.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnQuestionAssociated()
        {
            ActionResult result = new EmptyResult();
            // Credit check key: "EvaluationConfigEdit.OnQuestionAssociated".
            if (this.HasCreditsToPerformAction(@"EvaluationConfigEdit.OnQuestionAssociated"))
            {
                if (this.ExecuteBeforeActionMetaAction("OnQuestionAssociated")) 
                {
                    result = this.OnQuestionAssociatedInternal();
                    this.ExecuteAfterActionMetaAction("OnQuestionAssociated");

                    if (this.IsActionSuccesful())
                    {
                        // Charged as ScreenCode plus ".EvaluationConfigEdit.OnQuestionAssociated"
                        // after a successful run.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationConfigEdit.OnQuestionAssociated", "EvaluationConfigEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnQuestionAssociated");

                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Without any earlier model write, a refusal here leaves the model exactly as it
                // was.
                AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }
        /// <summary>
        /// Overridable step run after a question is associated. By default it re-renders the full
        /// view from the current model.
        /// </summary>
        protected virtual ActionResult OnQuestionAssociatedInternal()
        {
            InitializeElements();
            this.InitializeViewActions();

            return View(ViewName, Model);
        }

        #endregion

        #region OnRuleAdded 

        /// <summary>
        /// Like OnQuestionAssociated, it takes no argument and goes straight to the credit and
        /// meta-action gate.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnRuleAdded()
        {
            ActionResult result = new EmptyResult();
            // Credit check key: "EvaluationConfigEdit.OnRuleAdded".
            if (this.HasCreditsToPerformAction(@"EvaluationConfigEdit.OnRuleAdded"))
            {
                if (this.ExecuteBeforeActionMetaAction("OnRuleAdded")) 
                {
                    result = this.OnRuleAddedInternal();
                    this.ExecuteAfterActionMetaAction("OnRuleAdded");

                    if (this.IsActionSuccesful())
                    {
                        // Charged as ScreenCode plus ".EvaluationConfigEdit.OnRuleAdded" only when
                        // IsActionSuccesful is true.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationConfigEdit.OnRuleAdded", "EvaluationConfigEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnRuleAdded");

                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // On a credit refusal, a normal request re-renders the screen with the message and
                // an AJAX request gets the empty result.
                AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }
        /// <summary>
        /// Overridable step run after a rule is added. By default it sets up elements and view
        /// actions and renders the full view.
        /// </summary>
        protected virtual ActionResult OnRuleAddedInternal()
        {
            InitializeElements();
            this.InitializeViewActions();

            return View(ViewName, Model);
        }

        #endregion

    }
}
