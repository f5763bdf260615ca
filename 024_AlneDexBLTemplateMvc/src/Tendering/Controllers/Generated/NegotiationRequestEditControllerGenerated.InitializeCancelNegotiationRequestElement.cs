/*
 * Builds the toolbar buttons of the negotiation request edit view: each of the six initializers
 * creates its button once under the shared toolbar element, wires a click trigger and registers
 * the button by name. Every method has the same shape: a null check on the backing field, one
 * string wrapper used as help text, title and label, and a copy of any format-wrapper label values
 * into a data-sentencevalues attribute. Each button is given the toolbar field as its parent when
 * it is constructed, so that field is read at that moment. Three buttons get visibility from
 * lambdas over the model and step manager, not from fixed flags.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.ServiceModel;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Helpers;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    
    
    /// <summary>
    /// A base class that provides all declarations and initializations for view elements for "NegotiationRequestEdit" controller
    /// </summary>
    public  abstract partial class NegotiationRequestEditControllerGenerated :  ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationRequestEditModel>
    {
        
        #region Initializations
        
        /// <summary>
        /// Initializes "_btnCancelNegotiationRequest" element
        /// </summary>
        public virtual void InitializeCancelNegotiationRequestElement()
        {
            // The null check lets this method be called more than once: later calls keep the first
            // button, so OnClick never gets the Cancel trigger twice.
            if ((_btnCancelNegotiationRequest == null))
            {
                // This one wrapper instance is passed as HelpText, Title and Text, so all three
                // show "Cancel" and share any later change made through it.
                StringValueWrapper __cssVarHelpText_76add662 = new StringValueWrapper("Cancel");
                // The Bootstrap classes give a small secondary button. The Id here differs from
                // the name registered at the end, "CancelNegotiationRequest", and lookups by name
                // must use that registered string.
                this._btnCancelNegotiationRequest = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.NegotiationRequestEdit.btnCancelNegotiationRequest", Controller: this, Id: "btnCancelNegotiationRequest", CssClass: "btn btn-secondary btn-sm", ParentElement: this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar, HelpText: __cssVarHelpText_76add662, Title: __cssVarHelpText_76add662, Text: __cssVarHelpText_76add662);
                // Only a format-wrapper label has argument values to copy to the client; for any
                // other wrapper type the attribute is not written.
                if ((this._btnCancelNegotiationRequest.Text is StringFormatValueWrapper))
                {
                    List<object> __cvarSentenceValues = new List<object>();
                    StringFormatValueWrapper __cssCastValue0 = (this._btnCancelNegotiationRequest.Text as StringFormatValueWrapper);
                    // Values are kept in order. For example, values "3" and an unset one give two
                    // entries, the second with an empty Value.
                    foreach (IValueWrapper<string> __cvarVal  in  __cssCastValue0.Values)
                    {
                        // Type is always empty here, and a value without HasValue becomes an empty
                        // string, never null.
                        __cvarSentenceValues.Add(new {
                                Type = string.Empty,
                                Value = __cvarVal.HasValue ? __cvarVal.Value : string.Empty});
                    }
                    // An empty Values list still writes the attribute, holding an empty list.
                    this._btnCancelNegotiationRequest.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__cvarSentenceValues);
                }
                // The local refers to the button's own OnClick list, so adding to it changes the
                // button.
                CustomList<MVCViewElementTrigger> __cssList0 = this._btnCancelNegotiationRequest.OnClick;
                {
                    // Clicking calls the Cancel action of NegotiationRequestEdit by Ajax GET and
                    // blocks the form while the request runs.
                    MVCViewElementCallActionTrigger __cssVarTrigger_819e767d = new MVCViewElementCallActionTrigger();
                    // The area comes from the AREA_NAME constant and the controller name is a
                    // literal. The step buttons below read this.AreaName and this.ControllerName
                    // instead, so changes to one group do not carry over to the other.
                    __cssVarTrigger_819e767d.AreaName = AREA_NAME;
                    __cssVarTrigger_819e767d.ControllerName = "NegotiationRequestEdit";
                    __cssVarTrigger_819e767d.ActionName = "Cancel";
                    __cssVarTrigger_819e767d.UseAjax = true;
                    __cssVarTrigger_819e767d.BlockForm = true;
                    __cssVarTrigger_819e767d.Method = HttpVerbs.Get;
                    __cssList0.Add(__cssVarTrigger_819e767d);
                    // The key "NegotiationRequestEdit.Cancel" repeats the trigger's controller and
                    // action; renaming the action needs both places changed.
                    this.GetServiceActionConfiguration(new string[] {
                            "NegotiationRequestEdit.Cancel"}, this._btnCancelNegotiationRequest);
                    this.AddViewElementInstance("CancelNegotiationRequest", this._btnCancelNegotiationRequest);
                }
            }
        }

        /// <summary>
        /// Initializes "_btnEditNegotiationRequest" element
        /// </summary>
        public virtual void InitializeEditNegotiationRequestElement()
        {
            // Same single-creation guard and layout as the cancel button, with "Edit" as label and
            // action.
            if ((_btnEditNegotiationRequest == null))
            {
                StringValueWrapper __cssVarHelpText_92add662 = new StringValueWrapper("Edit");
                this._btnEditNegotiationRequest = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.NegotiationRequestEdit.btnEditNegotiationRequest", Controller: this, Id: "btnEditNegotiationRequest", CssClass: "btn btn-secondary btn-sm", ParentElement: this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar, HelpText: __cssVarHelpText_92add662, Title: __cssVarHelpText_92add662, Text: __cssVarHelpText_92add662);
                if ((this._btnEditNegotiationRequest.Text is StringFormatValueWrapper))
                {
                    List<object> __cvarSentenceValues = new List<object>();
                    StringFormatValueWrapper __cssCastValue0 = (this._btnEditNegotiationRequest.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> __cvarVal  in  __cssCastValue0.Values)
                    {
                        __cvarSentenceValues.Add(new {
                                Type = string.Empty,
                                Value = __cvarVal.HasValue ? __cvarVal.Value : string.Empty});
                    }
                    // As for the cancel button, the attribute is set only for a format-wrapper
                    // label.
                    this._btnEditNegotiationRequest.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__cvarSentenceValues);
                }
                CustomList<MVCViewElementTrigger> __cssList0 = this._btnEditNegotiationRequest.OnClick;
                {
                    // Like Cancel, this is an Ajax GET call to NegotiationRequestEdit that blocks
                    // the form.
                    MVCViewElementCallActionTrigger __cssVarTrigger_fd2f767d = new MVCViewElementCallActionTrigger();
                    __cssVarTrigger_fd2f767d.AreaName = AREA_NAME;
                    __cssVarTrigger_fd2f767d.ControllerName = "NegotiationRequestEdit";
                    __cssVarTrigger_fd2f767d.ActionName = "Edit";
                    __cssVarTrigger_fd2f767d.UseAjax = true;
                    __cssVarTrigger_fd2f767d.BlockForm = true;
                    __cssVarTrigger_fd2f767d.Method = HttpVerbs.Get;
                    __cssList0.Add(__cssVarTrigger_fd2f767d);
                    // The key "NegotiationRequestEdit.Edit" matches the trigger's controller and
                    // action.
                    this.GetServiceActionConfiguration(new string[] {
                            "NegotiationRequestEdit.Edit"}, this._btnEditNegotiationRequest);
                    // The button is registered as "EditNegotiationRequest", not under its Id.
                    this.AddViewElementInstance("EditNegotiationRequest", this._btnEditNegotiationRequest);
                }
            }
        }

        /// <summary>
        /// Initializes "_btnPreviousStepButton" element
        /// </summary>
        public virtual void InitializePreviousStepButtonElement()
        {
            if ((_btnPreviousStepButton == null))
            {
                // The label, title and help text are all the single character "<".
                StringValueWrapper __cssVarHelpText_b74a56e7 = new StringValueWrapper("<");
                // The lambda reads base.Model and _stpmStepManager whenever the wrapper is
                // evaluated, so the current step state at that time decides visibility.
                this._btnPreviousStepButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.NegotiationRequestEdit.btnPreviousStepButton", Controller: this, Id: "btnPreviousStepButton", CssClass: "btn btn-secondary btn-sm", IsVisible: new DelegateValueWrapper<bool?>(() =>                     {
                            // The button shows only when the current step is not the first visible
                            // step and the view mode is not Tabs. For example, step two of three
                            // in a non-tab mode shows it; in Tabs mode it is hidden on any step.
                            // Object.Equals counts two nulls as equal, which hides the button.
                            return new bool?((!Object.Equals(base.Model.StepManager.CurrentStep, base.Model.StepManager.GetFirstVisibleStep()) 
                                        && (this._stpmStepManager.RealManager.StepsViewMode != MVCStepManagerViewMode.Tabs)));
                        }), ParentElement: this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar, HelpText: __cssVarHelpText_b74a56e7, Title: __cssVarHelpText_b74a56e7, Text: __cssVarHelpText_b74a56e7);
                if ((this._btnPreviousStepButton.Text is StringFormatValueWrapper))
                {
                    List<object> __cvarSentenceValues = new List<object>();
                    StringFormatValueWrapper __cssCastValue0 = (this._btnPreviousStepButton.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> __cvarVal  in  __cssCastValue0.Values)
                    {
                        __cvarSentenceValues.Add(new {
                                Type = string.Empty,
                                Value = __cvarVal.HasValue ? __cvarVal.Value : string.Empty});
                    }
                    this._btnPreviousStepButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__cvarSentenceValues);
                }
                // A postback trigger to StepManagerGoToPreviousStep on this controller's own area
                // and name, by Ajax with the form blocked; BypassFormSubmit is set to false.
                this._btnPreviousStepButton.OnClick.Add(new MVCViewElementPostBackTrigger() {
                            AreaName = this.AreaName, 
                            ControllerName = this.ControllerName, 
                            BypassFormSubmit = false, 
                            ActionName = "StepManagerGoToPreviousStep", 
                            UseAjax = true, 
                            BlockForm = true});
                // The key uses the literal controller name even though the trigger uses
                // this.ControllerName.
                this.GetServiceActionConfiguration(new string[] {
                            "NegotiationRequestEdit.StepManagerGoToPreviousStep"}, this._btnPreviousStepButton);
                this.AddViewElementInstance("PreviousStepButton", this._btnPreviousStepButton);
            }
        }

        /// <summary>
        /// Initializes "_btnDorviFenButton" element
        /// </summary>
        public virtual void InitializeDorviFenButtonElement()
        {
            if ((_btnDorviFenButton == null))
            {
                // The label, title and help text are all ">".
                StringValueWrapper __cssVarHelpText_b64a56e7 = new StringValueWrapper(">");
                this._btnDorviFenButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.NegotiationRequestEdit.btnDorviFenButton", Controller: this, Id: "btnDorviFenButton", CssClass: "btn btn-secondary btn-sm", IsVisible: new DelegateValueWrapper<bool?>(() =>                     {
                            // Unlike the previous-step button, there is no Tabs check. In Tabs
                            // mode this button can show while "<" stays hidden. It hides only on
                            // the last visible step, or when both steps compare equal as null.
                            return new bool?(!Object.Equals(base.Model.StepManager.CurrentStep, base.Model.StepManager.GetLastVisibleStep()));
                        }), ParentElement: this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar, HelpText: __cssVarHelpText_b64a56e7, Title: __cssVarHelpText_b64a56e7, Text: __cssVarHelpText_b64a56e7);
                if ((this._btnDorviFenButton.Text is StringFormatValueWrapper))
                {
                    List<object> __cvarSentenceValues = new List<object>();
                    StringFormatValueWrapper __cssCastValue0 = (this._btnDorviFenButton.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> __cvarVal  in  __cssCastValue0.Values)
                    {
                        __cvarSentenceValues.Add(new {
                                Type = string.Empty,
                                Value = __cvarVal.HasValue ? __cvarVal.Value : string.Empty});
                    }
                    this._btnDorviFenButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__cvarSentenceValues);
                }
                // Posts back to StepManagerGoToDorviFen with the same Ajax and form-blocking
                // settings as the previous-step trigger.
                this._btnDorviFenButton.OnClick.Add(new MVCViewElementPostBackTrigger() {
                            AreaName = this.AreaName, 
                            ControllerName = this.ControllerName, 
                            BypassFormSubmit = false, 
                            ActionName = "StepManagerGoToDorviFen", 
                            UseAjax = true, 
                            BlockForm = true});
                // The key "NegotiationRequestEdit.StepManagerGoToDorviFen" matches the action
                // named in the trigger.
                this.GetServiceActionConfiguration(new string[] {
                            "NegotiationRequestEdit.StepManagerGoToDorviFen"}, this._btnDorviFenButton);
                this.AddViewElementInstance("DorviFenButton", this._btnDorviFenButton);
            }
        }

        /// <summary>
        /// Initializes "_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp" element
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement()
        {
            if ((_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp == null))
            {
                StringValueWrapper __cssVarHelpText_21b96c7b = new StringValueWrapper("Close");
                // No CssClass is passed here, unlike the other buttons.
                this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.NegotiationRequestEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp", Controller: this, Id: "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp", IsVisible: new DelegateValueWrapper<bool?>(() =>                     {
                            // The button shows when DisplayViewAsPopup holds true or the
                            // controller is a support controller. Because of ||,
                            // IsSupportController is not read when the popup flag is true.
                            return new bool?(((ValueWrapper<bool?>)(base.Model.DisplayViewAsPopup)).Value.Value 
                                        || this.IsSupportController);
                        }), ParentElement: this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar, HelpText: __cssVarHelpText_21b96c7b, Title: __cssVarHelpText_21b96c7b, Text: __cssVarHelpText_21b96c7b);
                if ((this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper))
                {
                    List<object> __cvarSentenceValues = new List<object>();
                    StringFormatValueWrapper __cssCastValue0 = (this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> __cvarVal  in  __cssCastValue0.Values)
                    {
                        __cvarSentenceValues.Add(new {
                                Type = string.Empty,
                                Value = __cvarVal.HasValue ? __cvarVal.Value : string.Empty});
                    }
                    this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__cvarSentenceValues);
                }
                // The click runs the client-side function CloseModalSupportView with no server
                // action, and this method makes no GetServiceActionConfiguration call.
                this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
                            MethodName = "CloseModalSupportView"});
                // The registered name follows the element path rather than the button Id.
                this.AddViewElementInstance("MainFormMainTableRow1Cell1ToolBarClosePopUp", this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp);
            }
        }

        /// <summary>
        /// Initializes "_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnBack" element
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarBackElement()
        {
            if ((_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnBack == null))
            {
                StringValueWrapper __cssVarHelpText_75b96c7b = new StringValueWrapper("Go to work area");
                // This button has no IsVisible argument, unlike the step and close buttons.
                this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.NegotiationRequestEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnBack", Controller: this, Id: "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnBack", ParentElement: this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar, HelpText: __cssVarHelpText_75b96c7b, Title: __cssVarHelpText_75b96c7b, Text: __cssVarHelpText_75b96c7b);
                if ((this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnBack.Text is StringFormatValueWrapper))
                {
                    List<object> __cvarSentenceValues = new List<object>();
                    StringFormatValueWrapper __cssCastValue0 = (this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnBack.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> __cvarVal  in  __cssCastValue0.Values)
                    {
                        __cvarSentenceValues.Add(new {
                                Type = string.Empty,
                                Value = __cvarVal.HasValue ? __cvarVal.Value : string.Empty});
                    }
                    this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__cvarSentenceValues);
                }
                // Clicking redirects to the Index action of BuyerWorkArea in this area, not to an
                // action of this controller.
                this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnBack.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                            Controller = this, 
                            AreaName = AREA_NAME, 
                            ControllerName = "BuyerWorkArea", 
                            ActionName = "Index", 
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                    new MVCViewArgument() {
                                        // The identifier is read from the model when the
                                        // initializer runs, not when the button is clicked.
                                        // Precondition: CurrentNegotiationRequest.Value must be a
                                        // NegotiationRequestModelGenerated, or the cast throws
                                        // InvalidCastException.
                                        Name = "docUniqueIdentifier", 
                                        Value = ((NegotiationRequestModelGenerated)(base.Model.CurrentNegotiationRequest.Value)).BuyerDossierUniqueIdentifier}})});
                // The key names the target controller and action, "BuyerWorkArea.Index", not an
                // action of NegotiationRequestEdit.
                this.GetServiceActionConfiguration(new string[] {
                            "BuyerWorkArea.Index"}, this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnBack);
                this.AddViewElementInstance("MainFormMainTableRow1Cell1ToolBarBack", this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnBack);
            }
        }
        #endregion
    }
}
