/*
 * Builds the toolbar controls of the negotiation reply edit form and the second row of its main
 * table, each as a view element object that renders and responds to clicks through attached
 * triggers. Every initializer is guarded by a null check on its backing field, so the element is
 * created once and later calls do nothing. A button gets a shared label wrapper, a lazily
 * evaluated visibility delegate and the toolbar as parent, then its click triggers, then, for
 * server-bound actions, its service-action configuration, and last its registration under a string
 * key through AddViewElementInstance. The buttons cover the evaluation-simulation modal, moving
 * back and forward through the step manager, closing a popup and a back link. The row initializer
 * delegates to a cell initializer and must run after the main table field exists, since that field
 * becomes the row's parent.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated base controller for NegotiationReplyEditController
    /// </summary>
    public abstract partial class NegotiationReplyEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationReplyEditModel>
    {
        #region btnSimulateEvaluation
        /// <summary>
        /// Make initialization for btnSimulateEvaluation element
        /// </summary>
        public virtual void InitializeSimulateEvaluationElement()
        {
            // The null check makes this initializer idempotent: the first call builds and
            // registers the button, and any later call leaves the existing instance untouched.
            if (this._btnSimulateEvaluation == null)
            {
                // One wrapper instance feeds HelpText, Title and Text, so the tooltip, title and
                // caption all show the same string.
                StringValueWrapper stringWrapper = new StringValueWrapper("Simulate Evaluation");
                #region MyRegion
                System.Collections.Generic.List<object> stringValues;
                #endregion
                // The visibility delegate returns a constant false, so this button is hidden
                // whenever visibility is evaluated, whatever the model holds.
                this._btnSimulateEvaluation = new MVCViewButton("BusinessLine.Tendering.NegotiationReplyEdit.btnSimulateEvaluation") { Controller = this, Id = "btnSimulateEvaluation", CssClass = "btn btn-secondary btn-sm", IsVisible = (IValueWrapper<bool?>)(new DelegateValueWrapper<bool?>(() => (false))), ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar, HelpText = stringWrapper, Title = stringWrapper, Text = stringWrapper };
                // This check, repeated in each button initializer, runs only when the caption is a
                // format wrapper; its pieces are then written to a data-sentencevalues attribute
                // as JSON for the client.
                if (this._btnSimulateEvaluation.Text is StringFormatValueWrapper)
                {
                    stringValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper fmtValue = this._btnSimulateEvaluation.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in fmtValue.Values)
                        stringValues.Add(new { Key = string.Empty, Value = (val.HasValue ? val.Value : string.Empty) });
                    this._btnSimulateEvaluation.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringValues);
                }
                // The local holds the button's click-trigger list, so the Add below attaches the
                // modal trigger to this button.
                var onClick_SimulateEvaluationModal_5cb73732c609 = this._btnSimulateEvaluation.OnClick;
                {
                    var triggerOpenPageInModalDialogBox_SimulateEvaluationModal = new MVCViewElementOpenPageInModalDialogBoxTrigger();
                    {
                        #region setting properties for trigger OpenTriggerOpen-SimulateEvaluationModal

                        // The dialog opens at 750 by 550 with a shown title; with EscClose false,
                        // pressing Escape does not dismiss it.
                        triggerOpenPageInModalDialogBox_SimulateEvaluationModal.ModalDialogId = "SimulateEvaluationModal"; triggerOpenPageInModalDialogBox_SimulateEvaluationModal.DialogHeight = 550; triggerOpenPageInModalDialogBox_SimulateEvaluationModal.DialogWidth = 750; triggerOpenPageInModalDialogBox_SimulateEvaluationModal.ScrollBar = false; triggerOpenPageInModalDialogBox_SimulateEvaluationModal.EscClose = false; triggerOpenPageInModalDialogBox_SimulateEvaluationModal.ModalClose = true; triggerOpenPageInModalDialogBox_SimulateEvaluationModal.ShowTitle = true; triggerOpenPageInModalDialogBox_SimulateEvaluationModal.IframeScrollBar = true;
                        #endregion
                        #region Setting action for OpenTriggerOpen-SimulateEvaluationModal

                        // Unlike the step buttons, which post back to this controller, the modal
                        // loads the Simulate action of the SimulateEvaluation controller in the
                        // AREA_NAME area.
                        triggerOpenPageInModalDialogBox_SimulateEvaluationModal.AreaName = AREA_NAME; triggerOpenPageInModalDialogBox_SimulateEvaluationModal.ControllerName = "SimulateEvaluation"; triggerOpenPageInModalDialogBox_SimulateEvaluationModal.ActionName = "Simulate"; triggerOpenPageInModalDialogBox_SimulateEvaluationModal.Arguments =
                        new MVCViewArgumentCollection(
                           new MVCViewArgument()
                           {
                                Name = "replyUniqueIdentifier", Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.NegotiationReplyModelGenerated)Model.CurrentNegotiationReply.Value).UniqueIdentifier
                           }
                        )
                        ;
                        #endregion
                        onClick_SimulateEvaluationModal_5cb73732c609.Add(triggerOpenPageInModalDialogBox_SimulateEvaluationModal);
                    }
                }
                #region Service configuration
                // The service-action names must match the trigger's action:
                // SimulateEvaluation.Simulate here. The step buttons use
                // NegotiationReplyEdit.StepManagerGoToPreviousStep and
                // NegotiationReplyEdit.StepManagerGoToDorviFen.
                GetServiceActionConfiguration(new string[] { "SimulateEvaluation.Simulate" }, _btnSimulateEvaluation);
                #endregion
                // The registration key "SimulateEvaluation" differs from the element Id
                // "btnSimulateEvaluation"; lookups through this registry must use the key.
                this.AddViewElementInstance("SimulateEvaluation", _btnSimulateEvaluation);
            }
        }
        #endregion

        #region btnPreviousStepButton
        /// <summary>
        /// Make initialization for btnPreviousStepButton element
        /// </summary>
        public virtual void InitializePreviousStepButtonElement()
        {
            if (this._btnPreviousStepButton == null)
            {
                // The caption is a single "<" character, and it also serves as the tooltip and
                // title.
                StringValueWrapper stringWrapper = new StringValueWrapper("<");
                #region MyRegion
                System.Collections.Generic.List<object> stringValues;
                #endregion
                // The button shows only when both hold: the current step is not the first visible
                // step and the step view mode is not Static. object.Equals keeps the test free of
                // exceptions when either step is null. For example, on step 2 of 4 in a non-static
                // mode it shows; on step 1 it is hidden.
                this._btnPreviousStepButton = new MVCViewButton("BusinessLine.Tendering.NegotiationReplyEdit.btnPreviousStepButton") { Controller = this, Id = "btnPreviousStepButton", CssClass = "btn btn-secondary btn-sm", IsVisible = (IValueWrapper<bool?>)(new DelegateValueWrapper<bool?>(() => (!object.Equals(Model.StepManager.CurrentStep, Model.StepManager.GetFirstVisibleStep()) && !object.Equals(_stpmStepManager.RealManager.StepsViewMode, MVCStepManagerViewMode.Static)))), ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar, HelpText = stringWrapper, Title = stringWrapper, Text = stringWrapper };
                if (this._btnPreviousStepButton.Text is StringFormatValueWrapper)
                {
                    stringValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper fmtValue = this._btnPreviousStepButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in fmtValue.Values)
                        stringValues.Add(new { Key = string.Empty, Value = (val.HasValue ? val.Value : string.Empty) }
                );
                    this._btnPreviousStepButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringValues);
                }
                #region Setting the triggers
                // The postback calls StepManagerGoToPreviousStep on this same controller and area
                // through Ajax. With BypassFormSubmit false the form's fields go along with it,
                // and BlockForm is set for the duration of the request.
                this._btnPreviousStepButton.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "StepManagerGoToPreviousStep", UseAjax = true, BlockForm = true });
                #endregion
                #region Service configuration
                GetServiceActionConfiguration(new string[] { "NegotiationReplyEdit.StepManagerGoToPreviousStep" }, _btnPreviousStepButton);
                #endregion
                // Registered under "PreviousStepButton", a key without the "btn" prefix that the
                // Id carries.
                this.AddViewElementInstance("PreviousStepButton", _btnPreviousStepButton);
            }
        }
        #endregion

        #region btnDorviFenButton
        /// <summary>
        /// Make initialization for btnDorviFenButton element
        /// </summary>
        public virtual void InitializeDorviFenButtonElement()
        {
            if (this._btnDorviFenButton == null)
            {
                // The caption is ">" and mirrors the previous-step button's "<".
                StringValueWrapper stringWrapper = new StringValueWrapper(">");
                #region MyRegion
                System.Collections.Generic.List<object> stringValues;
                #endregion
                // Unlike the previous-step button, this visibility test checks only the position:
                // the button hides on the last visible step and does not look at the Static view
                // mode. On step 4 of 4 it is hidden; on any earlier step it shows.
                this._btnDorviFenButton = new MVCViewButton("BusinessLine.Tendering.NegotiationReplyEdit.btnDorviFenButton") { Controller = this, Id = "btnDorviFenButton", CssClass = "btn btn-secondary btn-sm", IsVisible = (IValueWrapper<bool?>)(new DelegateValueWrapper<bool?>(() => (!object.Equals(Model.StepManager.CurrentStep, Model.StepManager.GetLastVisibleStep())))), ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar, HelpText = stringWrapper, Title = stringWrapper, Text = stringWrapper };
                if (this._btnDorviFenButton.Text is StringFormatValueWrapper)
                {
                    stringValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper fmtValue = this._btnDorviFenButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in fmtValue.Values)
                        stringValues.Add(new { Key = string.Empty, Value = (val.HasValue ? val.Value : string.Empty) }
                );
                    this._btnDorviFenButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringValues);
                }
                #region Setting the triggers
                // Same postback pattern as the previous-step button, but aimed at
                // StepManagerGoToDorviFen. The form data is submitted, so it is not lost when the
                // step changes.
                this._btnDorviFenButton.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "StepManagerGoToDorviFen", UseAjax = true, BlockForm = true });
                #endregion
                #region Service configuration
                GetServiceActionConfiguration(new string[] { "NegotiationReplyEdit.StepManagerGoToDorviFen" }, _btnDorviFenButton);
                #endregion
                // Registered under "DorviFenButton", which is the key other code must use to find
                // this element.
                this.AddViewElementInstance("DorviFenButton", _btnDorviFenButton);
            }
        }
        #endregion

        #region btnClosePopUp
        /// <summary>
        /// Make initialization for btnClosePopUp element
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement()
        {
            // This method and the back-link method below use the long generated field names, which
            // encode the form, table, row, cell and toolbar path of the element.
            if (this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp == null)
            {
                StringValueWrapper stringWrapper = new StringValueWrapper("Close");
                #region MyRegion
                System.Collections.Generic.List<object> stringValues;
                #endregion
                // The delegate reads DisplayViewAsPopup.Value.Value each time visibility is
                // evaluated; a null nullable there throws InvalidOperationException. The ||
                // short-circuits, so IsSupportController is read only when the popup flag is
                // false.
                this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.NegotiationReplyEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp") { Controller = this, Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp", IsVisible = (IValueWrapper<bool?>)(new DelegateValueWrapper<bool?>(() => (Model.DisplayViewAsPopup.Value.Value || IsSupportController))), ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar, HelpText = stringWrapper, Title = stringWrapper, Text = stringWrapper };
                if (this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    stringValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper fmtValue = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in fmtValue.Values)
                        stringValues.Add(new { Key = string.Empty, Value = (val.HasValue ? val.Value : string.Empty) }
                );
                    this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringValues);
                }
                #region Setting the triggers
                // Clicking calls the client-side function CloseModalSupportView instead of posting
                // back, which is why no service-action configuration is set up for this button.
                this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
                #endregion
                // The registry key is the method-name suffix, not the element Id.
                this.AddViewElementInstance("MainFormMainTableRow1Cell1ToolBarClosePopUp", _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp);
            }
        }
        #endregion

        #region lnkBack
        /// <summary>
        /// Make initialization for lnkBack element
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarBackElement()
        {
            if (this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack == null)
            {
                // This wrapper supplies only HelpText and Title; the link's Text is a separate
                // builder wrapper.
                StringValueWrapper stringWrapper = new StringValueWrapper("Back");
                #region MyRegion
                System.Collections.Generic.List<object> stringValues;
                #endregion
                // The link's visible text is a StringBuilderValueWrapper holding one "Back" piece,
                // and OpenInNewWindow is a delegate fixed at false, so the target opens in the
                // current window.
                this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = new MVCViewLink("BusinessLine.Tendering.NegotiationReplyEdit.nullBrowser") { Controller = this, Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack", CssClass = "LinkBack", ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar, HelpText = stringWrapper, Title = stringWrapper, Text = (IValueWrapper<string>)(new StringBuilderValueWrapper() { Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper("Back") }) }), OpenInNewWindow = (IValueWrapper<bool>)(new DelegateValueWrapper<bool>(() => (false))) };
                if (this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text is StringFormatValueWrapper)
                {
                    stringValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper fmtValue = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in fmtValue.Values)
                        stringValues.Add(new { Key = string.Empty, Value = (val.HasValue ? val.Value : string.Empty) }
                );
                    this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringValues);
                }
                // The local is the link's click-trigger list, so the redirect trigger added below
                // fires when the link is clicked.
                var onClick_MainFormMainTableRow1Cell1ToolBarBack_0d88f374247c = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.OnClick;
                {
                    // Referer is a lambda, so Model.PreviousContextUrl is read when the trigger
                    // runs, not when the link is built; a URL set on the model after
                    // initialization is still used.
                    var triggerBackToLastPage_MainFormMainTableRow1Cell1ToolBarBack = new MVCViewElementRedirectToRefererTrigger() { Controller = this, Referer = (() => Model.PreviousContextUrl) };
                    onClick_MainFormMainTableRow1Cell1ToolBarBack_0d88f374247c.Add(triggerBackToLastPage_MainFormMainTableRow1Cell1ToolBarBack);
                }
                this.AddViewElementInstance("MainFormMainTableRow1Cell1ToolBarBack", _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack);
            }
        }
        #endregion

        #region trRow2
        /// <summary>
        /// Make initialization for trRow2 element
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Element()
        {
            // The row is built once; a repeated call leaves the existing row and its cells
            // unchanged.
            if (this._frmMainFormTblMainTableTrRow2 == null)
            {
                #region Declaring element
                // The row is created with a null argument and has the main table as parent, so
                // _frmMainFormTblMainTable must be initialized before this method runs.
                this._frmMainFormTblMainTableTrRow2 = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblMainTable_trRow2", ParentElement = this._frmMainFormTblMainTable };
                #endregion
                #region Setting - cells
                // A fresh cell collection is assigned before any cell is added, so the row starts
                // with no cells.
                this._frmMainFormTblMainTableTrRow2.Cells = new MVCViewTableCellCollection();
                #region Creating cell 1
                #region Tag definition
                // The cell initializer must run before the Add below, because it is what sets
                // _frmMainFormTblMainTableTrRow2TdCell1, the field that is then added.
                InitializeMainFormMainTableRow2Cell1Element();
                #endregion
                #endregion
                // The row ends with exactly one cell, the one built just above.
                this._frmMainFormTblMainTableTrRow2.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1);
                #endregion
                // Registration comes last, after the row's cells are in place.
                this.AddViewElementInstance("MainFormMainTableRow2", _frmMainFormTblMainTableTrRow2);
            }
        }
        #endregion
    }
}
