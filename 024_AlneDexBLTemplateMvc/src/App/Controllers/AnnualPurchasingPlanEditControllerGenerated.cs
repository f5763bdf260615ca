/*
 * Builds, on demand, the toolbar controls, script, approval area and validation dialog of the
 * annual purchasing plan edit view for a controller over AnnualPurchasingPlanEditModel. Each
 * Initialize method creates its element only while its backing field is still null, sets its
 * parent, visibility delegate and click trigger, then registers it with AddViewElementInstance
 * under a fixed key, so a second call leaves the first instance in place. The two step buttons
 * post back by Ajax to step manager actions, the close button calls a client-side script method,
 * and the back link redirects to the previous context URL. The validation dialog initializer calls
 * three other initializers to fill its action and content areas before it is registered.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common.Resources;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.HelperClasses;
using Fenlalio.CommonLibrary.MvcBase.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;


using System.ComponentModel.DataAnnotations;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.App.Controllers
{
    namespace Generated
    {

        public abstract partial class AnnualPurchasingPlanEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
        {
          
            /// <summary>
            /// Creates the "&lt;" step button. Its visibility is not fixed here: the IsVisible
            /// delegate reads Model and the step manager each time it is invoked, so the result
            /// follows the state at render time rather than at construction.
            /// </summary>
            public virtual void InitializeToolBarPlaceHolderPreviousStepButtonElement(){
                // The null check makes the method idempotent, so the button is built and
                // registered at most once per controller instance.
                if (_tbToolBarPlaceHolderBtnPreviousStepButton == null) 
                {
                    // The same wrapper is assigned to both HelpText and Text, so the tooltip and
                    // the label both show "<".
                    var _tbToolBarPlaceHolderBtnPreviousStepButton_text = new StringValueWrapper("<");
                    _tbToolBarPlaceHolderBtnPreviousStepButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.App.AnnualPurchasingPlanEdit.btnPreviousStepButton")
                    {
                        Controller = this,
                        Id = @"tbToolBarPlaceHolder_btnPreviousStepButton",
                        CssClass = @"btn btn-secondary btn-sm",
                        IsVisible = new DelegateValueWrapper<bool?>(delegate () { 
                        // All three conditions must hold. In a perspective other than ViewAPP,
                        // with the current step being the second of three visible steps and the
                        // view mode not Steps, the button shows. On the first visible step, or in
                        // ViewAPP, or in Steps mode, it is hidden.
                        return 
                        !Equals(Model.CurrentPerspective, AnnualPurchasingPlanEditPerspectiveEnum.ViewAPP) && 
                        !Equals(Model.StepManager.CurrentStep, Model.StepManager.GetFirstVisibleStep()) &&
                        this._frmStepsFormStpmStepManager.RealManager.StepsViewMode != Fenlalio.CommonLibrary.MvcLib.Models.MVCStepManagerViewMode.Steps;}),
                        ParentElement = _tbToolBarPlaceHolder,
                        HelpText = _tbToolBarPlaceHolderBtnPreviousStepButton_text,
                        Text = _tbToolBarPlaceHolderBtnPreviousStepButton_text
                    };
                    // Runs only when the label is a format wrapper. Each format value becomes one
                    // {tag, value} entry, in order, and the list is written into the
                    // data-sentencevalues attribute.
                    if (_tbToolBarPlaceHolderBtnPreviousStepButton.Text is StringFormatValueWrapper)
                    {
                        var sentenceValues_tbToolBarPlaceHolderBtnPreviousStepButton = new List<object>();
                        var strFormat = _tbToolBarPlaceHolderBtnPreviousStepButton.Text as StringFormatValueWrapper;
                        foreach (var val in strFormat.Values)
                        {
                            // A value without HasValue is stored as an empty string, so the array
                            // keeps one entry per format value even when some are unset.
                            sentenceValues_tbToolBarPlaceHolderBtnPreviousStepButton.Add(new { tag = String.Empty, value = val.HasValue ? val.Value : String.Empty });
                        }
                        _tbToolBarPlaceHolderBtnPreviousStepButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues_tbToolBarPlaceHolderBtnPreviousStepButton);
                    }
                    // With BypassFormSubmit false, the form is submitted with the Ajax postback to
                    // StepManagerGoToPreviousStep, and BlockForm is set on the trigger for the
                    // duration of the request.
                    _tbToolBarPlaceHolderBtnPreviousStepButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = @"StepManagerGoToPreviousStep", UseAjax = true, BlockForm = true });
                    GetServiceActionConfiguration(new String[] { @"AnnualPurchasingPlanEdit.StepManagerGoToPreviousStep" }, _tbToolBarPlaceHolderBtnPreviousStepButton);
                    // The key passed here is the name under which this button is registered with
                    // AddViewElementInstance.
                    AddViewElementInstance(@"ToolBarPlaceHolderPreviousStepButton", _tbToolBarPlaceHolderBtnPreviousStepButton);
                }
            }
          
            /// <summary>
            /// Builds the "&gt;" step button, which mirrors the previous-step button but checks
            /// against the last visible step and posts to a different action.
            /// </summary>
            public virtual void InitializeToolBarPlaceHolderDorviFenButtonElement(){
                if (_tbToolBarPlaceHolderBtnDorviFenButton == null) 
                {
                    var _tbToolBarPlaceHolderBtnDorviFenButton_text = new StringValueWrapper(">");
                    _tbToolBarPlaceHolderBtnDorviFenButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.App.AnnualPurchasingPlanEdit.btnDorviFenButton")
                    {
                        Controller = this,
                        Id = @"tbToolBarPlaceHolder_btnDorviFenButton",
                        CssClass = @"btn btn-secondary btn-sm",
                        IsVisible = new DelegateValueWrapper<bool?>(delegate () { 
                        // On the last visible step the button is hidden. For example, with three
                        // visible steps it shows on steps one and two, provided the perspective is
                        // not ViewAPP and the view mode is not Steps.
                        return 
                        !Equals(Model.CurrentPerspective, AnnualPurchasingPlanEditPerspectiveEnum.ViewAPP) && 
                        !Equals(Model.StepManager.CurrentStep, Model.StepManager.GetLastVisibleStep()) &&
                        this._frmStepsFormStpmStepManager.RealManager.StepsViewMode != Fenlalio.CommonLibrary.MvcLib.Models.MVCStepManagerViewMode.Steps;}),
                        ParentElement = _tbToolBarPlaceHolder,
                        HelpText = _tbToolBarPlaceHolderBtnDorviFenButton_text,
                        Text = _tbToolBarPlaceHolderBtnDorviFenButton_text
                    };
                    if (_tbToolBarPlaceHolderBtnDorviFenButton.Text is StringFormatValueWrapper)
                    {
                        var sentenceValues_tbToolBarPlaceHolderBtnDorviFenButton = new List<object>();
                        var strFormat = _tbToolBarPlaceHolderBtnDorviFenButton.Text as StringFormatValueWrapper;
                        foreach (var val in strFormat.Values)
                        {
                            sentenceValues_tbToolBarPlaceHolderBtnDorviFenButton.Add(new { tag = String.Empty, value = val.HasValue ? val.Value : String.Empty });
                        }
                        _tbToolBarPlaceHolderBtnDorviFenButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues_tbToolBarPlaceHolderBtnDorviFenButton);
                    }
                    // The click submits the form by Ajax to StepManagerGoToDorviFen, with the same
                    // form handling as the previous-step button.
                    _tbToolBarPlaceHolderBtnDorviFenButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = @"StepManagerGoToDorviFen", UseAjax = true, BlockForm = true });
                    GetServiceActionConfiguration(new String[] { @"AnnualPurchasingPlanEdit.StepManagerGoToDorviFen" }, _tbToolBarPlaceHolderBtnDorviFenButton);
                    AddViewElementInstance(@"ToolBarPlaceHolderDorviFenButton", _tbToolBarPlaceHolderBtnDorviFenButton);
                }
            }
          
            public virtual void InitializeToolBarPlaceHolderClosePopUpElement(){
                if (_tbToolBarPlaceHolderBtnClosePopUp == null) 
                {
                    var _tbToolBarPlaceHolderBtnClosePopUp_text = new StringValueWrapper("Close");
                    // The button is shown when the model asks for popup display or when
                    // IsSupportController is true. Either condition alone is enough.
                    _tbToolBarPlaceHolderBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.App.AnnualPurchasingPlanEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp")
                    {
                        Controller = this,
                        Id = @"tbToolBarPlaceHolder_btnClosePopUp",
                        IsVisible = new DelegateValueWrapper<bool?>(delegate () { return Model.DisplayViewAsPopup.Value.Value || IsSupportController; }),
                        ParentElement = _tbToolBarPlaceHolder,
                        HelpText = _tbToolBarPlaceHolderBtnClosePopUp_text,
                        Text = _tbToolBarPlaceHolderBtnClosePopUp_text
                    };
                    if (_tbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
                    {
                        var sentenceValues_tbToolBarPlaceHolderBtnClosePopUp = new List<object>();
                        var strFormat = _tbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
                        foreach (var val in strFormat.Values)
                        {
                            sentenceValues_tbToolBarPlaceHolderBtnClosePopUp.Add(new { tag = String.Empty, value = val.HasValue ? val.Value : String.Empty });
                        }
                        _tbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues_tbToolBarPlaceHolderBtnClosePopUp);
                    }
                    // No postback is added here. Clicking only calls the client-side
                    // CloseModalSupportView method.
                    _tbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger() { MethodName = @"CloseModalSupportView" });
                    AddViewElementInstance(@"ToolBarPlaceHolderClosePopUp", _tbToolBarPlaceHolderBtnClosePopUp);
                }
            }
          
            /// <summary>
            /// Builds the back link. Its text is a builder wrapper holding the single value "Back",
            /// and OpenInNewWindow always returns false, so the redirect stays in the same window.
            /// </summary>
            public virtual void InitializeToolBarPlaceHolderBackElement(){
                if (_tbToolBarPlaceHolderLnkBack == null) 
                {
                    _tbToolBarPlaceHolderLnkBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink()
                    {
                        Controller = this,
                        Id = @"tbToolBarPlaceHolder_lnkBack",
                        CssClass = @"LinkBack",
                        ParentElement = _tbToolBarPlaceHolder,
                        Text = new StringBuilderValueWrapper(){ Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<String>>(new StringValueWrapper[]{ new StringValueWrapper("Back") })},
                        OpenInNewWindow = new DelegateValueWrapper<bool>(delegate () { return false; })
                    };
                    if (_tbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper)
                    {
                        var sentenceValues_tbToolBarPlaceHolderLnkBack = new List<object>();
                        var strFormat = _tbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper;
                        foreach (var val in strFormat.Values)
                        {
                            sentenceValues_tbToolBarPlaceHolderLnkBack.Add(new { tag = String.Empty, value = val.HasValue ? val.Value : String.Empty });
                        }
                        _tbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues_tbToolBarPlaceHolderLnkBack);
                    }
                    // The redirect target is read from Model.PreviousContextUrl when clicked. The
                    // fallback action, Index on AnnualPurchasingPlanManagement, is attached for
                    // the case where the referer redirect is not used.
                    _tbToolBarPlaceHolderLnkBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger() { Controller = this, Referer = new System.Func<Fenlalio.CommonLibrary.MvcLib.Expressions.UrlValueWrapper>(delegate () { return Model.PreviousContextUrl; }), FallBackAction = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = AREA_NAME, ControllerName = "AnnualPurchasingPlanManagement", ActionName = @"Index" } });
                    // The service action key names the management Index action, matching the
                    // fallback target rather than this controller.
                    GetServiceActionConfiguration(new String[] { @"AnnualPurchasingPlanManagement.Index" }, _tbToolBarPlaceHolderLnkBack);
                    AddViewElementInstance(@"ToolBarPlaceHolderBack", _tbToolBarPlaceHolderLnkBack);
                }
            }
          
            public virtual void InitializeRenderScriptElement(){
                if (_scrRenderScript == null) 
                {
                    // The script element is parented to the main form, and its text is a no-op
                    // javascript: expression.
                    _scrRenderScript = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewScript()
                    {
                        Controller = this,
                        Id = @"scrRenderScript",
                        ParentElement = _frmMainForm,
                        Text = new StringValueWrapper("javascript:void()")
                    };
                    AddViewElementInstance(@"RenderScript", _scrRenderScript);
                }
            }
          
            /// <summary>
            /// The approval div is stored in ViewData under "divApprovalArea" as well as being
            /// registered, so a view can reach it by that key.
            /// </summary>
            public virtual void InitializeApprovalAreaElement(){
                if (_divApprovalArea == null) 
                {
                    _divApprovalArea = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                    {
                        Controller = this,
                        Id = @"divApprovalArea"
                    };
                    ViewData["divApprovalArea"] = _divApprovalArea;
                    AddViewElementInstance(@"ApprovalArea", _divApprovalArea);
                }
            }
          
            /// <summary>
            /// Builds the 600 by 300 confirmation dialog, which can be closed with Escape or by its
            /// modal setting and has a title close button but no built-in close button in its
            /// actions area.
            /// </summary>
            public virtual void InitializeValidationDialogElement(){
                if (_mdboxValidationDialog == null) 
                {
                    // This empty wrapper is shared by HelpText and Title, while the visible
                    // heading comes from DialogTitle.
                    var _mdboxValidationDialog_text = new StringValueWrapper("");
                    _mdboxValidationDialog = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewModalDialog("BusinessLine.App.AnnualPurchasingPlanEdit.mdboxValidationDialog")
                    {
                        Controller = this,
                        Id = @"mdboxValidationDialog",
                        CssClass = @"bModal FenlalioModalDialogBox",
                        HelpText = _mdboxValidationDialog_text,
                        Title = _mdboxValidationDialog_text,
                        DialogTitle = new StringValueWrapper("Confirmation Message"),
                        AddTitle = BooleanValueWrapper.TRUE,
                        AddTitleCloseButton = BooleanValueWrapper.TRUE,
                        AddActionsArea = BooleanValueWrapper.TRUE,
                        AddActionsAreaCloseBtn = BooleanValueWrapper.FALSE,
                        AutoOpen = BooleanValueWrapper.FALSE,
                        ScrollBar = BooleanValueWrapper.FALSE,
                        EscClose = BooleanValueWrapper.TRUE,
                        ModalClose = BooleanValueWrapper.TRUE,
                        DialogHeight = new IntValueWrapper(300),
                        DialogWidth = new IntValueWrapper(600),
                    };
                    // The actions collection must exist before the buttons are added to it.
                    _mdboxValidationDialog.ActionsAreaElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                    // Each Initialize call precedes its Add because it is what fills the field
                    // being added. Reversing the order would add the field before that call has
                    // set it.
                    InitializeValidationListCancelDialogModalElement();
                    _mdboxValidationDialog.ActionsAreaElements.Add(_btnValidationListCancelDialogModal);
                    InitializeValidationListConfirmDialogModalElement();
                    _mdboxValidationDialog.ActionsAreaElements.Add(_btnValidationListConfirmDialogModal);
                    _mdboxValidationDialog.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                    // The content table is initialized, then added as the dialog's only child
                    // element.
                    InitializeValidationDialogmodalContentTableElement();
                    _mdboxValidationDialog.ChildElements.Add(_mdboxValidationDialogTblmodalContentTable);
                    // The dialog starts hidden through an inline display:none style.
                    _mdboxValidationDialog.Attributes["Style"] = "display:none";
                    // Stored in ViewData under "mdboxValidationDialog" so views can reach it by
                    // that key in addition to the registered instance.
                    ViewData["mdboxValidationDialog"] = _mdboxValidationDialog;
                    AddViewElementInstance(@"ValidationDialog", _mdboxValidationDialog);
                }
            }
        }
    }
}
