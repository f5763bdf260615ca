/*
 * Builds part of the controller for the object-context edit screen: it creates the Cancel button
 * once, rebuilds or clears the cached element tree, and handles the screen's posted actions and
 * the GET Create action. Each action makes sure a model exists and copies the form data into it.
 * It then checks action credits and a before-action meta hook, and only after both pass calls an
 * overridable Internal method. Credit is recorded only when the action reports success.
 * CreateContext and UpdateContext also validate the model and four context fields before that
 * gate, and when any check fails a full-page request rebuilds the elements and re-renders the same
 * view, while an AJAX request gets an empty result.
 */
#pragma warning disable

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Newtonsoft.Json;
    using AlneDex.CommonBusiness.Mvc.Common.Models;
    using AlneDex.CommonBusiness.Mvc.Common.Models.Generated;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Marketplace.Contracts;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Data.EntityValue;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Navigation;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Components;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Animations;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Conditions;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.EntityValues;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts;
    using static Fenlalio.CommonLibrary.MvcBase.Helpers.UrlHelperExtension;
    using static Fenlalio.CommonLibrary.MvcLib.Controllers.TemplateProcessor;
    using UrlHelperExtension = Fenlalio.CommonLibrary.MvcBase.Helpers.UrlHelperExtension;

    public abstract partial class ObjectContextEditControllerGenerated : CommonBusinessControllerBase<ObjectContextEditModel>
    {
        /// <summary>
        /// Builds the Cancel button only while its field is null, so repeated calls reuse the
        /// cached instance until CleanElements clears it. ParentElement is read from the Div1
        /// container field at this moment, so if that container has not been created yet the button
        /// gets a null parent.
        /// </summary>
        public virtual void InitializeCancel1GenElement()
        {
            if (_btnCancel1Gen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                var textCancel1Gen_0 = new StringValueWrapper("Cancel");
                _btnCancel1Gen = new MVCViewButton("CommonBusiness.Common.ObjectContextEdit.btnCancel1Gen") { Controller = this, Id = "btnCancel1Gen", CssClass = "FenlalioButton", ParentElement = _frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1, HelpText = textCancel1Gen_0, Title = textCancel1Gen_0, Text = textCancel1Gen_0 };
                

                {
                    // This runs only when Text is a format wrapper, and it passes each format
                    // argument to the page through a data attribute.
                    if(_btnCancel1Gen.Text is StringFormatValueWrapper)
                    {
                        var values = new List<object>();
                        var stringWrapper = _btnCancel1Gen.Text as StringFormatValueWrapper;
                        foreach(var value in stringWrapper.Values)
                        {
                            // Each argument becomes an object with an empty Path and its value, or
                            // an empty string when the value is unset; for example, arguments "a"
                            // and an unset one give [{Path:"",Value:"a"},{Path:"",Value:""}].
                            values.Add(new {Path = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
                        }

                        // The HTML-attribute serializer is used because the JSON is placed inside
                        // an attribute value rather than a script block.
                        _btnCancel1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                    }
                }


                {
                    // Cancel is wired to a JavaScript function called by name, not to a controller
                    // action, so the page must define historyGoBack.
                    var trigger = new MVCViewElementJavascriptMethodCallTrigger();
                    trigger.MethodName = "historyGoBack";
                    _btnCancel1Gen.OnClick.Add(trigger);
                }


            }
        }

        /// <summary>
        /// The order matters: base elements first, then the main form tree, then
        /// OnAfterInitializeElements, so overrides of that hook see a complete tree.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            

            OnAfterInitializeElements();
        }

        /// <summary>
        /// Every perspective case breaks without assigning, so the result is null for Default,
        /// Create, Edit and any other value; an override must return a wrapper to give a
        /// placeholder for a key and element.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;

            switch(Model.CurrentPerspective)
            {
                case CommonBusiness.Mvc.Common.Models.ObjectContextEditPerspectiveEnum.Default:
                    break;
                case CommonBusiness.Mvc.Common.Models.ObjectContextEditPerspectiveEnum.Create:
                    break;
                case CommonBusiness.Mvc.Common.Models.ObjectContextEditPerspectiveEnum.Edit:
                    break;
            }

            return result;
        }

        /// <summary>
        /// As with the placeholder value, every case leaves the result null, so help text comes
        /// only from an override.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;

            switch(Model.CurrentPerspective)
            {
                case CommonBusiness.Mvc.Common.Models.ObjectContextEditPerspectiveEnum.Default:
                    break;
                case CommonBusiness.Mvc.Common.Models.ObjectContextEditPerspectiveEnum.Create:
                    break;
                case CommonBusiness.Mvc.Common.Models.ObjectContextEditPerspectiveEnum.Edit:
                    break;
            }

            return result;
        }

        /// <summary>
        /// Returns null for every perspective unless overridden, like the two methods above.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;

            switch(Model.CurrentPerspective)
            {
                case CommonBusiness.Mvc.Common.Models.ObjectContextEditPerspectiveEnum.Default:
                    break;
                case CommonBusiness.Mvc.Common.Models.ObjectContextEditPerspectiveEnum.Create:
                    break;
                case CommonBusiness.Mvc.Common.Models.ObjectContextEditPerspectiveEnum.Edit:
                    break;
            }

            return result;
        }

        /// <summary>
        /// Nulls every cached element reference so that the next initialization builds new
        /// instances; lazy builders such as InitializeCancel1GenElement only create an element when
        /// its field is null, so without this they would reuse the old ones.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormTblMainTable = null;
            _trTopButtonRow = null;
            _trTopButtonRowTdCell1 = null;
            _trTopButtonRowTdCell1TbToolBar = null;
            _trTopButtonRowTdCell1TbToolBarBtnClosePopUp = null;
            _trTopButtonRowTdCell1TbToolBarLnkBack = null;
            _frmMainFormTblMainTableTrGeneralInformationRow = null;
            _frmMainFormTblMainTableTrGeneralInformationRowTdCell1 = null;
            _fdsFormFieldSetP2Gen = null;
            _fdsFormFieldSetP2GenTblTab2 = null;
            _fdsFormFieldSetP2GenTblTab2TrRow1 = null;
            _fdsFormFieldSetP2GenTblTab2TrRow1TdCell1 = null;
            _lblContextNameGen = null;
            _fdsFormFieldSetP2GenTblTab2TrRow1TdCell2 = null;
            _txtContextNameTetxGen = null;
            _fdsFormFieldSetP2GenTblTab2TrRow1TdCell3 = null;
            _frmMainFormTblMainTableTrContextRulesRow = null;
            _frmMainFormTblMainTableTrContextRulesRowTdCell1 = null;
            _fdsFieldSetP2Gen = null;
            _fdsFieldSetP2GenTblTab2 = null;
            _fdsFieldSetP2GenTblTab2TrRow1 = null;
            _fdsFieldSetP2GenTblTab2TrRow1TdCell1 = null;
            _lblObjectNameGen = null;
            _fdsFieldSetP2GenTblTab2TrRow1TdCell2 = null;
            _selObjectTypesP2Gen = null;
            _fdsFieldSetP2GenTblTab2TrRow1TdCell3 = null;
            _fdsFieldSetP2GenTblTab2TrRow2 = null;
            _fdsFieldSetP2GenTblTab2TrRow2TdCell1 = null;
            _lblFieldNameGen = null;
            _fdsFieldSetP2GenTblTab2TrRow2TdCell2 = null;
            _selObjectFieldNameP2Gen = null;
            _fdsFieldSetP2GenTblTab2TrRow2TdCell3 = null;
            _fdsFieldSetP2GenTblTab2TrRow3 = null;
            _fdsFieldSetP2GenTblTab2TrRow3TdCell1 = null;
            _lblOptionGen = null;
            _fdsFieldSetP2GenTblTab2TrRow3TdCell2 = null;
            _selOptionsP2Gen = null;
            _fdsFieldSetP2GenTblTab2TrRow3TdCell3 = null;
            _fdsFieldSetP2GenTblTab2TrRow4 = null;
            _fdsFieldSetP2GenTblTab2TrRow4TdCell1 = null;
            _dnvValueDynamic = null;
            _frmMainFormTblMainTableTrContextFieldsRow = null;
            _frmMainFormTblMainTableTrContextFieldsRowTdCell1 = null;
            _fdsFieldSet1P2Gen = null;
            _fdsFieldSet1P2GenTblTab4 = null;
            _fdsFieldSet1P2GenTblTab4TrRow1 = null;
            _fdsFieldSet1P2GenTblTab4TrRow1TdCell1 = null;
            _btnAddGen = null;
            _btnRemoveGen = null;
            _fdsFieldSet1P2GenTblTab4TrRow2 = null;
            _fdsFieldSet1P2GenTblTab4TrRow2TdCell1 = null;
            _frmMainFormTblMainTableTrContextAvalilabilityRow = null;
            _frmMainFormTblMainTableTrContextAvalilabilityRowTdCell1 = null;
            _fdsFieldSet2P2Gen = null;
            _fdsFieldSet2P2GenTblTab3 = null;
            _fdsFieldSet2P2GenTblTab3TrRow1 = null;
            _fdsFieldSet2P2GenTblTab3TrRow1TdCell1 = null;
            _frmMainFormTblMainTableTrButtonRow = null;
            _frmMainFormTblMainTableTrButtonRowTdCell2 = null;
            _frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1 = null;
            _btnCreateGen = null;
            _btnUpdateGen = null;
            _btnCancel1Gen = null;
        }

        /// <summary>
        /// Called by Create after the model is built; empty here, so the new model keeps whatever
        /// its constructor set.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Called by Create before SetModelDefaultValues; empty here.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }

        #region Actions

        /// <summary>
        /// Posted action that reloads the screen from the submitted form, gated by credits and the
        /// meta hooks, with the work done in RefreshObjectTypesInternal.
        /// </summary>
        public ActionResult RefreshObjectTypes(FormCollection frmData)
        {
            // When model storage is off and no model is bound yet, a fresh one is created so
            // UpdateValueNodes has a target.
            if (!ModelStorageEnabled && Model == null)
                InitializeModel();

            // The form values are copied before any gate, so even a rejected action re-renders
            // with the user's input.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            // The result stays empty unless the Internal method runs or a gate fails on a
            // full-page request.
            ActionResult result = new EmptyResult();
            // The credit check uses the bare screen-and-action key, while the charge below
            // prefixes it with ScreenCode.
            if (HasCreditsToPerformAction("ObjectContextEdit.RefreshObjectTypes"))
            {
                if (ExecuteBeforeActionMetaAction("RefreshObjectTypes"))
                {
                    result = RefreshObjectTypesInternal(frmData);
                    // The after hook runs whatever the Internal method produced; only the credit
                    // call depends on IsActionSuccesful.
                    ExecuteAfterActionMetaAction("RefreshObjectTypes");
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ObjectContextEdit.RefreshObjectTypes",
                            "ObjectContextEdit", "CommonBusiness");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RefreshObjectTypes");
                    // AJAX callers keep the empty result; a full-page request rebuilds the
                    // elements and renders the current view.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// The default rebuilds the element tree from the updated model and renders the current
        /// view; an override can change the model before that.
        /// </summary>
        protected virtual ActionResult RefreshObjectTypesInternal(FormCollection frmData)
        {
            
			
			InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Same flow as RefreshObjectTypes, with its own credit key, hook name and Internal method.
        /// </summary>
        public ActionResult RefreshFieldDynamic(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
                InitializeModel();

            // Form data reaches the model before the credit and hook checks, as in the other
            // actions.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult result = new EmptyResult();
            // Key used for the credit check; the charge after success uses the ScreenCode-prefixed
            // form.
            if (HasCreditsToPerformAction("ObjectContextEdit.RefreshFieldDynamic"))
            {
                if (ExecuteBeforeActionMetaAction("RefreshFieldDynamic"))
                {
                    result = RefreshFieldDynamicInternal(frmData);
                    ExecuteAfterActionMetaAction("RefreshFieldDynamic");
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ObjectContextEdit.RefreshFieldDynamic",
                            "ObjectContextEdit", "CommonBusiness");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RefreshFieldDynamic");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Default rebuilds the elements and renders the view without other changes.
        /// </summary>
        protected virtual ActionResult RefreshFieldDynamicInternal(FormCollection frmData)
        {
            
			
			InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Validation comes before the credit gate, so an invalid post never checks or records
        /// credits.
        /// </summary>
        public ActionResult CreateContext(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
                InitializeModel();

            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            // Node validation runs only if the model is still valid after the form update.
            if (Model.IsValid)
            {
                // The using block disposes the validation context once the checks are done.
                using (NodeValidationContext nodeValidation = new NodeValidationContext())
                {
                    // The context's name, class name, field name and option are always checked;
                    // AddValidationNodesForCreateContext can add more nodes before validation
                    // starts.
                    nodeValidation.AddNode(Model.MetaObjectContext.Value.Name);
                    nodeValidation.AddNode(Model.MetaObjectContext.Value.ObjectClassName);
                    nodeValidation.AddNode(Model.MetaObjectContext.Value.FieldName);
                    nodeValidation.AddNode(Model.MetaObjectContext.Value.MetaObjectContextOption);
                    AddValidationNodesForCreateContext();
                    // If Model.Validate returns false, the node loop and the IsValid assignment
                    // are both skipped.
                    var valid = Model.Validate();
                    if (valid)
                    {
                        foreach (var node in nodeValidation.Nodes)
                        {
                            // Every node is validated even after one fails, so all messages are
                            // gathered; a node that fails with null messages does not clear valid.
                            // For example, if Name fails with messages and FieldName fails with
                            // null messages, valid becomes false because of Name alone.
                            var mainValid = node.Validate();
                            if (!mainValid && node.ValidationMessages != null)
                            {
                                valid = false;
                                Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }

                        Model.IsValid = valid;
                    }
                }
            }

            // IsValid is read again because the block above may have set it to false.
            if (Model.IsValid)
            {
                ActionResult result = new EmptyResult();
                if (HasCreditsToPerformAction("ObjectContextEdit.CreateContext"))
                {
                    if (ExecuteBeforeActionMetaAction("CreateContext"))
                    {
                        result = CreateContextInternal(frmData);
                        ExecuteAfterActionMetaAction("CreateContext");
                        if (IsActionSuccesful())
                            CreditManagementHelper.CreditViewAction(this,
                                ScreenCode + ".ObjectContextEdit.CreateContext", "ObjectContextEdit", "CommonBusiness");
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("CreateContext");
                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            result = View(ViewName, Model);
                        }
                    }
                }
                else
                {
                    AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }

                return result;
            }
            else
            {
                // An invalid AJAX post gets an empty result; a full post rebuilds the elements and
                // re-renders the form with the model.
                if (Request.IsAjaxRequest())
                    return new EmptyResult();

                InitializeElements();
                return View(ViewName, Model);
            }
        }

        /// <summary>
        /// Default body rebuilds the elements and renders the view; an override can add the create
        /// logic before this.
        /// </summary>
        protected virtual ActionResult CreateContextInternal(FormCollection frmData)
        {
            
			
			InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// 	 The default implementation does nothing
        /// </summary>
        protected virtual void AddValidationNodesForCreateContext()
        {
        }

        /// <summary>
        /// Follows CreateContext step by step, but uses the UpdateContext credit key, hook name and
        /// AddValidationNodesForUpdateContext.
        /// </summary>
        public ActionResult UpdateContext(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
                InitializeModel();

            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            // As in CreateContext, a model that is already invalid skips node validation and goes
            // straight to the re-render branch.
            if (Model.IsValid)
            {
                using (NodeValidationContext nodeValidation = new NodeValidationContext())
                {
                    nodeValidation.AddNode(Model.MetaObjectContext.Value.Name);
                    nodeValidation.AddNode(Model.MetaObjectContext.Value.ObjectClassName);
                    nodeValidation.AddNode(Model.MetaObjectContext.Value.FieldName);
                    nodeValidation.AddNode(Model.MetaObjectContext.Value.MetaObjectContextOption);
                    AddValidationNodesForUpdateContext();
                    // The node checks run only when the whole model validates first.
                    var valid = Model.Validate();
                    if (valid)
                    {
                        foreach (var node in nodeValidation.Nodes)
                        {
                            var mainValid = node.Validate();
                            // Only a failure that carries messages marks the update invalid.
                            if (!mainValid && node.ValidationMessages != null)
                            {
                                valid = false;
                                Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }

                        Model.IsValid = valid;
                    }
                }
            }

            // Only a model that passed both validation stages reaches the credit gate.
            if (Model.IsValid)
            {
                ActionResult result = new EmptyResult();
                if (HasCreditsToPerformAction("ObjectContextEdit.UpdateContext"))
                {
                    if (ExecuteBeforeActionMetaAction("UpdateContext"))
                    {
                        result = UpdateContextInternal(frmData);
                        ExecuteAfterActionMetaAction("UpdateContext");
                        if (IsActionSuccesful())
                            CreditManagementHelper.CreditViewAction(this,
                                ScreenCode + ".ObjectContextEdit.UpdateContext", "ObjectContextEdit", "CommonBusiness");
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("UpdateContext");
                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            result = View(ViewName, Model);
                        }
                    }
                }
                else
                {
                    AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }

                return result;
            }
            else
            {
                // AJAX posts that fail validation get an empty result instead of a rendered view.
                if (Request.IsAjaxRequest())
                    return new EmptyResult();

                InitializeElements();
                return View(ViewName, Model);
            }
        }

        /// <summary>
        /// Default body rebuilds the elements and renders the view; an override can add the update
        /// logic before this.
        /// </summary>
        protected virtual ActionResult UpdateContextInternal(FormCollection frmData)
        {
            
			
			InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// 	 The default implementation does nothing
        /// </summary>
        protected virtual void AddValidationNodesForUpdateContext()
        {
        }

        #endregion

        #region MainForm

        /// <summary>
        /// The actions here do not call this; they copy form data through UpdateValueNodes.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        #region ReferenceDataVersion

        /// <summary>
        /// Empty body, so the call near the start of each action leaves the model unchanged.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        #endregion

        #region ExtensibleAttributes

        private void MainFormExtensibleAttributesUpdate()
        {
        }

        #endregion

        #endregion

        #region CreateModel

        /// <summary>
        /// Passes the pending init action and perspective to the model constructor unchanged.
        /// </summary>
        protected override ObjectContextEditModel CreateModel()
        {
            return new ObjectContextEditModel(_currentInitAction, _currentPerspective);
        }

        #endregion

        #region Create

        /// <summary>
        /// GET entry point that opens the screen in Create mode.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Create()
        {
            // With model storage on, every hit on Create replaces the model with a new one; a
            // missing perspective falls back to Default, and a set one is cast to the enum.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                Model = new ObjectContextEditModel(ObjectContextEditInitActionEnum.Create,
                    _currentPerspective.HasValue ? (ObjectContextEditPerspectiveEnum) _currentPerspective.Value : CommonBusiness.Mvc.Common.Models.ObjectContextEditPerspectiveEnum.Default);
                    // The before and after instantiation hooks wrap the constructor; attribute
                    // setup and defaults run after them, in that order.
                    AfterModelInstanciation();
                InitializeModelAttributes();
                SetModelDefaultValues();
            }

            // The same credit and meta-hook gate as the posted actions, under the Create key.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ObjectContextEdit.Create"))
            {
                if (ExecuteBeforeActionMetaAction("Create"))
                {
                    result = CreateInternal();
                    ExecuteAfterActionMetaAction("Create");
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ObjectContextEdit.Create",
                            "ObjectContextEdit", "CommonBusiness");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Create");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// InitModel may start a redirect; in that case an empty result is returned so no view is
        /// rendered over it.
        /// </summary>
        protected virtual ActionResult CreateInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected)
                return new EmptyResult();

            // AvoidInitializingElements lets a caller skip element and view-action setup while
            // still returning the view.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            return View(ViewName, Model);
        }

        #endregion
    }
}
