/*
 * Builds the third-row toolbar buttons (confirm and close popup) and the approval area div for the
 * main edit form, and handles two controller actions: the CloseQuestionnaire post-back and the
 * Update GET. Each element initializer creates its element only while its backing field is null,
 * then registers it with AddViewElementInstance; CleanElements resets those fields so the next
 * InitializeElements rebuilds everything. Both actions pass through the same gate: model setup, a
 * credit check, a before-action meta action that can refuse, the internal action, the after-action
 * meta action, and a credit charge when the action succeeds. The confirm button is the client side
 * of CloseQuestionnaire: it posts by Ajax the two view-model JSON arguments that the action reads
 * back from the form.
 */
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Marketplace.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.DataSheetManager;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Generated;
using Fenlalio.BI.MvcLib;

using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Tendering;


using Fenlalio.CommonLibrary.Common.Managers;
using AlneDex.BLTemplate.Mvc.ViewModels;


using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using System.Web.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class MainFormEditControllerGenerated : ProcedureDocumentControllerBaseBase<MainFormEditModel>
    {


        #region :: 1. Initialize Elements ::

        #region - Element Initializers -

        #region - Elements - 



        /// <summary>
        /// Creates the confirm-and-close toolbar button, its visibility rule and its Ajax post-back
        /// to CloseQuestionnaire, and registers the button for the view.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderConfirmElement()
        {

            // The null guard means repeated calls reuse the existing button. Only CleanElements
            // clearing the field makes this method build a new one.
            if (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnConfirm == null)
            {
                // One wrapper is shared by HelpText and Text, so the button label and its help
                // text always show the same string.
                StringValueWrapper __MainFormMainTableRow3Cell1ToolBarPlaceHolderConfirmHelpText = new StringValueWrapper("Confirm and Close");
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnConfirm = new MVCViewButton("BusinessLine.Tendering.MainFormEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnConfirm")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder_btnConfirm",
                    IsVisible = new DelegateValueWrapper<bool?>(
                        () =>
                        {
                            // The button is visible only when the current reply division is
                            // editable and Confirmed is not explicitly false. Traced: IsEditable
                            // true with Confirmed unset gives visible; IsEditable true with
                            // Confirmed true gives visible; IsEditable true with Confirmed false
                            // gives hidden; IsEditable false gives hidden. The delegate runs each
                            // time IsVisible is read, so it reflects the model at render time. It
                            // reads CurrentReplyDivision.Value directly, so it expects the
                            // division to be set by then.
                            bool? temp1Temp1ApprovalChain = Model.CurrentReplyDivision.Value.IsEditable.Value == true && !(Model.CurrentReplyDivision.Value.Confirmed.HasValue && Model.CurrentReplyDivision.Value.Confirmed.Value == false);
                            return temp1Temp1ApprovalChain;
                        }
                ),
                    ParentElement = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder,
                    HelpText = __MainFormMainTableRow3Cell1ToolBarPlaceHolderConfirmHelpText,
                    Text = __MainFormMainTableRow3Cell1ToolBarPlaceHolderConfirmHelpText,
                };
                // The block runs only when Text is a StringFormatValueWrapper. It then copies each
                // format value into the data-sentencevalues HTML attribute so client script can
                // rebuild the sentence.
                if (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnConfirm.Text is StringFormatValueWrapper)
                {
                    List<Object> __values = new List<Object>();
                    StringFormatValueWrapper __sfvw = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnConfirm.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in __sfvw.Values)
                    {
                        // Each entry gets an empty Key. A value wrapper that has no value is
                        // written as an empty string, so the list keeps one entry per format value
                        // and their order.
                        __values.Add(new { Key = String.Empty, Value = (item.HasValue ? item.Value : String.Empty) });
                    }
                    _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnConfirm.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__values);

                }
                // On click the form is blocked and the two view models are posted by Ajax as JSON
                // to CloseQuestionnaire. The argument names must match the Request.Form keys that
                // CloseQuestionnaire reads; renaming either side would leave those fields without
                // the posted data.
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnConfirm.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "CloseQuestionnaire", UseAjax = true, BlockForm = true, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "viewModelsDataJSONStringBusinessItemValues", Value = new MVCViewGetViewModelsJSONArgumentValue() { ViewModelName = new StringValueWrapper("BusinessItemValues") } }, new MVCViewArgument() { Name = "viewModelsDataJSONPricelistLineValues", Value = new MVCViewGetViewModelsJSONArgumentValue() { ViewModelName = new StringValueWrapper("PriceListLineValues") } } }) });
                // Applies the service action configuration under the same
                // "MainFormEdit.CloseQuestionnaire" key that CloseQuestionnaire uses for its
                // credit check.
                GetServiceActionConfiguration(new string[] { "MainFormEdit.CloseQuestionnaire" }, _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnConfirm);
                // The registration key is the name other code uses to look up this button
                // instance.
                AddViewElementInstance("MainFormMainTableRow3Cell1ToolBarPlaceHolderConfirm", _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnConfirm);

            }
        }
        /// <summary>
        /// Creates the close button, which closes the modal support view in the browser without
        /// posting back.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderClosePopUpElement()
        {

            // As with the confirm button, the null guard makes this a one-time build until
            // CleanElements clears the field.
            if (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp == null)
            {
                StringValueWrapper __MainFormMainTableRow3Cell1ToolBarPlaceHolderClosePopUpHelpText = new StringValueWrapper("Close");
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.MainFormEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(
                        () =>
                        {
                            // Visible when the view is shown as a popup or when
                            // IsSupportController is true. For example, a non-popup view opened by
                            // a support controller still shows the button.
                            bool? temp1Temp1ApprovalChain = Model.DisplayViewAsPopup.Value.Value == true || IsSupportController;
                            return temp1Temp1ApprovalChain;
                        }
                ),
                    ParentElement = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder,
                    HelpText = __MainFormMainTableRow3Cell1ToolBarPlaceHolderClosePopUpHelpText,
                    Text = __MainFormMainTableRow3Cell1ToolBarPlaceHolderClosePopUpHelpText,
                };
                // Same sentence-values serialization as the confirm button, applied only when the
                // label is a format wrapper.
                if (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    List<Object> __values = new List<Object>();
                    StringFormatValueWrapper __sfvw = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in __sfvw.Values)
                    {
                        __values.Add(new { Key = String.Empty, Value = (item.HasValue ? item.Value : String.Empty) });
                    }
                    _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__values);

                }
                // The trigger calls the client-side CloseModalSupportView function, so the server
                // receives no request.
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
                AddViewElementInstance("MainFormMainTableRow3Cell1ToolBarPlaceHolderClosePopUp", _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp);

            }
        }

        /// <summary>
        /// Creates the approval area container div and makes it reachable both through ViewData and
        /// through the element registry.
        /// </summary>
        public virtual void InitializeApprovalAreaElement()
        {

            if (_divApprovalArea == null)
            {
                // The div takes no resource key (null), unlike the buttons, which pass a
                // localization key.
                _divApprovalArea = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divApprovalArea",
                };
                // Placing the div in ViewData under "divApprovalArea" lets the view reach it by
                // name without going through the element registry.
                ViewData["divApprovalArea"] = _divApprovalArea;

                AddViewElementInstance("ApprovalArea", _divApprovalArea);

            }
        }

        /// <summary>
        /// Builds the whole element tree in order: base elements first, then the main form and the
        /// approval area, and the OnAfterInitializeElements hook last so it can adjust any element
        /// already created.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            InitializeApprovalAreaElement();

            OnAfterInitializeElements();

        }

        #endregion - Elements -



        #endregion - Element Initializers -

        #region - Perspective Initializers- 

        /// <summary>
        /// In this class it returns null for every key and element. Callers therefore get no
        /// perspective-specific placeholder value unless a derived class overrides the method.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(String key, MVCViewElement element)
        {
            IValueWrapper<string> returnValue = null;
            var perspective = Model.CurrentPerspective;
            return returnValue;
        }

        /// <summary>
        /// Returns null for every key here, so no perspective-specific help text applies unless a
        /// derived class overrides the method.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(String key)
        {
            IValueWrapper<string> returnValue = null;
            var perspective = Model.CurrentPerspective;

            return returnValue;

        }

        /// <summary>
        /// Returns null for every key here, so no perspective-specific tooltip applies unless a
        /// derived class overrides the method.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(String key)
        {
            IValueWrapper<string> returnValue = null;
            var perspective = Model.CurrentPerspective;
            return returnValue;


        }

        #endregion - Perspective Initializers- 

        #region - Clean Elements -

        /// <summary>
        /// Nulls every cached element field, including the toolbar buttons and the approval div.
        /// The null guards in the initializers then rebuild each element on the next
        /// InitializeElements instead of reusing stale instances bound to an earlier model.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormTblMainTable = null;
            _frmMainFormTblMainTableTrRow1 = null;
            _frmMainFormTblMainTableTrRow1TdCell1 = null;
            _frmMainFormTblMainTableTrRow1TdCell1TbToolBar = null;
            _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnEdit = null;
            _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnConfirm = null;
            _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = null;
            _frmMainFormTblMainTableTrRow2 = null;
            _frmMainFormTblMainTableTrRow2TdCell1 = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContent = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1 = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1 = null;
            _fdsHeaderP2Gen = null;
            _fdsHeaderP2GenTblHeaderTable = null;
            _fdsHeaderP2GenTblHeaderTableTrRow1 = null;
            _fdsHeaderP2GenTblHeaderTableTrRow1TdCell1 = null;
            _lblPartyIdentificationGen = null;
            _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2 = null;
            _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnPartyIdentification = null;
            _fdsHeaderP2GenTblHeaderTableTrRow1TdCell3 = null;
            _fdsHeaderP2GenTblHeaderTableTrRow2 = null;
            _fdsHeaderP2GenTblHeaderTableTrRow2TdCell1 = null;
            _lblSubmissionDateGen = null;
            _fdsHeaderP2GenTblHeaderTableTrRow2TdCell2 = null;
            _dtmbSubmissionDate1Gen = null;
            _fdsHeaderP2GenTblHeaderTableTrRow2TdCell3 = null;
            _fdsHeaderP2GenTblHeaderTableTrRow3 = null;
            _fdsHeaderP2GenTblHeaderTableTrRow3TdCell1 = null;
            _lblSubmissionOrderGen = null;
            _fdsHeaderP2GenTblHeaderTableTrRow3TdCell2 = null;
            _fdsHeaderP2GenTblHeaderTableTrRow3TdCell2SpnSubmissionOrder = null;
            _fdsHeaderP2GenTblHeaderTableTrRow3TdCell3 = null;
            _fdsHeaderP2GenTblHeaderTableTrRow4 = null;
            _fdsHeaderP2GenTblHeaderTableTrRow4TdCell1 = null;
            _lblReplyIdentificationGen = null;
            _fdsHeaderP2GenTblHeaderTableTrRow4TdCell2 = null;
            _fdsHeaderP2GenTblHeaderTableTrRow4TdCell2LblReplyIdentification = null;
            _fdsHeaderP2GenTblHeaderTableTrRow4TdCell3 = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1 = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1FdsQuest = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1FdsQuestTblQuest = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1FdsQuestTblQuestTrRow1 = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1FdsQuestTblQuestTrRow1TdCell1 = null;
            _trRowComments = null;
            _trRowCommentsTdCell1 = null;
            _fdsHeader1P2Gen = null;
            _fdsHeader1P2GenTblHeaderTable = null;
            _fdsHeader1P2GenTblHeaderTableTrRow1 = null;
            _fdsHeader1P2GenTblHeaderTableTrRow1TdCell1 = null;
            _lblNotesGen = null;
            _txaComments = null;
            _frmMainFormTblMainTableTrRow3 = null;
            _frmMainFormTblMainTableTrRow3TdCell1 = null;
            _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder = null;
            _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnEdit = null;
            _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnConfirm = null;
            _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp = null;
            _divApprovalArea = null;
        }

        #endregion - Clean Elements -
        #endregion :: 1. Initialize Elements ::

        #region :: 2. Model Initialize ::

        /// <summary>
        /// Sets no defaults for this form. Update still calls it after the bound arguments are
        /// processed, so an override can default fields those arguments leave empty.
        /// </summary>
        protected override void SetModelDefaultValues()
        {

        }

        protected override void InitializeModelAttributes()
        {
            // Gives ActionInEdition a new, empty envelope action model each time the model is set
            // up through Update.
            Model.ActionInEdition.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeActionModel();
        }

        #endregion :: 2. Model Initialize ::
        #region :: CloseQuestionnaire ::
        /// <summary>
        /// Handles the confirm button's Ajax post. It binds the form, validates the model and the
        /// extra note node, and only then runs the credit-gated CloseQuestionnaireInternal.
        /// </summary>
        public ActionResult CloseQuestionnaire(FormCollection frmData)
        {
            // Without model storage there may be no model to bind into, so one is built before the
            // form values are applied.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }

            // Form values go into the model nodes first, so the validation below checks the
            // submitted data.
            UpdateValueNodes(frmData);
            // The raw JSON strings posted by the confirm button are kept in fields for
            // CloseQuestionnaireInternal or its overrides to read.
            _closeQuestionnaireViewModelsDataJSONStringBusinessItemValues = Convert.ToString(Request.Form["viewModelsDataJSONStringBusinessItemValues"]);
            _closeQuestionnaireViewModelsDataJSONPricelistLineValues = Convert.ToString(Request.Form["viewModelsDataJSONPricelistLineValues"]);

            MainFormUpdateReferenceDataVersionNorm();
            // Extra validation runs only if binding left the model valid. An already invalid model
            // goes straight to the failure paths below.
            if (Model.IsValid)
            {
                // A separate context gathers nodes checked in addition to the model's own
                // validation, starting with the note content.
                using (var customNodeValidationContext = new NodeValidationContext())
                {

                    customNodeValidationContext.AddNode(Model.NoteInEdition.Value.Content);

                    // Overridable hook for adding more nodes to check. It adds none in this class.
                    AddValidationNodesForCloseQuestionnaire();


                    // Model-wide validation runs first. The custom nodes are checked only when it
                    // passes, so their messages never pile onto model errors.
                    var hasErrors = !Model.Validate(null);

                    if (!hasErrors)
                    {


                        // Every custom node is validated. Each one that fails and carries
                        // validation messages marks the request as failed and adds its messages to
                        // the model.
                        foreach (var node in customNodeValidationContext.Nodes)
                        {
                            var foundValid = node.Validate(null);
                            if (!foundValid)
                            {
                                // A node that fails but has no ValidationMessages does not set
                                // hasErrors, so it alone does not block the action.
                                if (node.ValidationMessages != null)
                                {
                                    hasErrors = true;
                                    Model.AddValidationMessages(node.ValidationMessages);
                                }
                            }

                        }

                        // The result of the custom-node pass decides Model.IsValid, which the gate
                        // below reads.
                        Model.IsValid = !hasErrors;

                    }
                }

            }

            if (Model.IsValid)
            {
                // Starts as an empty result, which is what Ajax callers receive when the credit
                // check or the before-action check fails.
                ActionResult result = new EmptyResult();

                // The credit key matches the one passed to GetServiceActionConfiguration for the
                // confirm button.
                if (HasCreditsToPerformAction("MainFormEdit.CloseQuestionnaire"))
                {
                    // The before-action meta action can veto the call. When it does,
                    // CloseQuestionnaireInternal and the after-action never run.
                    if (ExecuteBeforeActionMetaAction("CloseQuestionnaire"))
                    {
                        result = CloseQuestionnaireInternal(frmData);
                        ExecuteAfterActionMetaAction("CloseQuestionnaire");
                        // Credits are charged only after the after-action meta action, and only
                        // when the action reports success.
                        if (IsActionSuccesful())
                        {
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".MainFormEdit.CloseQuestionnaire", "MainFormEdit", "BusinessLine");
                        }
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("CloseQuestionnaire");
                        // Non-Ajax callers get the view re-rendered with the added failure
                        // message; Ajax callers get the empty result.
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

            // With an invalid model, Ajax callers receive an empty result and non-Ajax callers get
            // the view rebuilt so the validation messages can be shown.
            if (Request.IsAjaxRequest())
            {
                return new EmptyResult();
            }

            InitializeElements();
            return View(ViewName, Model);

        }
        /// <summary>
        /// By default it rebuilds the elements and renders the view; derived classes can override
        /// it to do the actual closing work.
        /// </summary>
        protected virtual ActionResult CloseQuestionnaireInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);

        }

        
        /// <summary>
        /// Empty hook, called inside the custom validation context, where an override can add nodes
        /// for CloseQuestionnaire to check.
        /// </summary>
        protected virtual void AddValidationNodesForCloseQuestionnaire()
        {


        }
        #endregion :: CloseQuestionnaire :: 
        #region :: FormData Validation ::

        #endregion :: FormData Validation ::
        #region :: FillModel ::

        /// <summary>
        /// Empty here; an override can copy main form data into the model.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {




        }
        #endregion :: FillModel ::

        #region :: Data Manipulation :: 
        #region - Reference Data - 

        void MainFormUpdateReferenceDataVersionNorm()
        {

        }

        #endregion - Reference Data - 
        #region - Extensible Attribute Values - 
        void MainFormExtensibleAttributesUpdate()
        {

        }


        #endregion - Extensible Attribute Values - 
        #endregion :: Data Manipulation :: 


        #region :: Update ::

        //To actually do model instanciation and to handle control logic.
        [System.Web.Mvc.HttpGet]
        public ActionResult Update(long? divisionId, string parentModelKey)
        {
            // The arguments are kept in fields so the later setup steps can read them.
            // ProcessUpdateBoundArguments uses the parent model key.
            _updateDivisionId = divisionId;
            _updateParentModelKey = parentModelKey;
            // A new model is built only when model storage is enabled. The steps run in a fixed
            // order: the instanciation hooks wrap construction, attributes come before bound
            // arguments, defaults follow them, and the context URL is updated last so it reflects
            // the finished model.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // With no current perspective, the cast value 0 is used as the perspective.
                Model = new MainFormEditModel(MainFormEditInitActionEnum.Update, ((_currentPerspective.HasValue ? (MainFormEditPerspectiveEnum)_currentPerspective.Value : 0)));
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessUpdateBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            // Same gate as CloseQuestionnaire: credits, a before-action veto, the internal action,
            // the after-action, then a credit charge only on success.
            if (HasCreditsToPerformAction("MainFormEdit.Update"))
            {
                if (ExecuteBeforeActionMetaAction("Update"))
                {
                    result = UpdateInternal();
                    ExecuteAfterActionMetaAction("Update");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".MainFormEdit.Update", "MainFormEdit", "BusinessLine");
                    }
                }
                else
                {
                    // A refused before-action adds a message. Only non-Ajax requests get the view
                    // re-rendered to show it.
                    AddExecuteBeforeActionFailedMessage("Update");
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
        /// Loads the model data, then builds the view unless a redirect is pending or element
        /// building is switched off.
        /// </summary>
        protected virtual ActionResult UpdateInternal()
        {
            InitModel();

			// If InitModel started a redirect, an empty result is returned so no view is rendered
			// over the redirect.
			if (IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}

			// When AvoidInitializingElements is set, neither the elements nor the view actions are
			// built, and the view renders with whatever elements already exist.
			if (!AvoidInitializingElements)
			{
				//This setups the declarative of the view
				InitializeElements();

                this.InitializeViewActions();
			}

			return View(ViewName, Model);
        }

        /// <summary>
        /// Copies the parentModelKey passed to Update into the model so it can be carried into
        /// later links.
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments()
        {
			  Model.ParentModelKey.Value = _updateParentModelKey;
        }

        /// <summary>
        /// Builds the relative Update link, starting with the current perspective. When
        /// ParentModelKey has a value, "&amp;ParentModelKey=" and the formatted key follow. Traced:
        /// firstParam is false, so the separator is '&amp;', giving
        /// "Tendering/MainFormEdit/Update?Perspective=&lt;perspective&gt;&amp;ParentModelKey=&lt;key&gt;".
        /// </summary>
        protected virtual string GetUpdateHyperLink()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Tendering/MainFormEdit/Update");
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            var firstParam = false;


            if (Model.ParentModelKey.HasValue)
            {
                sb.Append((firstParam ? '?' : '&'));
                sb.AppendFormat("ParentModelKey={0}", Model.ParentModelKey);
                firstParam = false;
            }

            return sb.ToString();
        }


        #endregion :: Update ::


        #region :: DataGrid Action ::


        //Override from the ancestor.
        protected override MainFormEditModel CreateModel()
        {
            // Lets the base controller create the model from the current init action and
            // perspective.
            return new MainFormEditModel(_currentInitAction,_currentPerspective);
        }


        #endregion :: DataGrid Action ::



    }
}
