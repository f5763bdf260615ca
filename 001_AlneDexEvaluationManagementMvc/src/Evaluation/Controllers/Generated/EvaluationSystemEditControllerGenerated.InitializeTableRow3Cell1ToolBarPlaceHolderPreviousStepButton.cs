/*
 * Builds the lower toolbar of the evaluation system edit form and four of its right-side buttons:
 * previous step, save as new, validate and create. The toolbar method creates the widget, takes
 * its selection state from the row-1 toolbar, then calls one initializer per button and appends
 * each result in a fixed order. Every initializer runs its body only while its backing field is
 * null, so repeated calls reuse the existing element. Button visibility is a delegate over the
 * model's perspective or step manager, evaluated when it is read rather than at construction. Each
 * button gets a click trigger that calls a controller action over ajax, followed by a
 * service-action configuration lookup.
 */
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    #region Using Directives
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common.Extensions.ObjectExtension.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Common.Extensions.ObjectExtension;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Progress;
    using Fenlalio.Translator.Services.Contracts.Entities;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Views.EvaluationSystemEdit;
    using AlneDex.EvaluationManagement.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts;
    using System.Web.SessionState;
    #endregion

    /// <summary>
    ///Generated class for i<see cref="AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.EvaluationSystemEditController"/>
    ///(Auto generated - It is generated once. Do not change this file)
    /// </summary>
    public abstract partial class EvaluationSystemEditControllerGenerated : EvaluationManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemEditModel>
    {
        /// <summary>
        /// Initializes the MainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder_btnPreviousStepButton.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderPreviousStepButtonElement()
        {
            // The null check makes the button build at most once per controller instance; a second
            // call keeps the existing button, triggers and attributes, so edits below only affect
            // instances created afterwards.
            if (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnPreviousStepButton == null)
            {
                // One wrapper instance is shared by HelpText and Text, so the tooltip and the
                // caption both show "<".
                StringValueWrapper helpTextCaptionSpecificWrapper_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnPreviousStepButton = new StringValueWrapper(@"<");
                // The visibility delegate is false on the first visible step or when the step view
                // mode is Contiguous. Example: on step 2 of 3 in a non-contiguous mode,
                // CurrentStep differs from GetFirstVisibleStep() and the button shows; on step 1
                // it hides. ParentElement reads the toolbar field, which the toolbar method
                // assigns before it calls this initializer.
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnPreviousStepButton = new MVCViewButton("EvaluationManagement.Evaluation.EvaluationSystemEdit.btnPreviousStepButton")
                {
                    Controller = this,
                    Id = @"frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder_btnPreviousStepButton",
                    CssClass = @"btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<System.Boolean?>(() => !object.Equals(@Model.StepManager.CurrentStep, @Model.StepManager.GetFirstVisibleStep()) && this._stpmStepManager.RealManager.StepsViewMode != MVCStepManagerViewMode.Contiguous),
                    ParentElement = @_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder,
                    HelpText = helpTextCaptionSpecificWrapper_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnPreviousStepButton,
                    Text = helpTextCaptionSpecificWrapper_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnPreviousStepButton
                };

                // Text was just given a StringValueWrapper, so this block only does work when that
                // instance is also a StringFormatValueWrapper. In that case the format's values
                // are written as JSON into a data-sentencevalues attribute on the rendered button.
                if (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnPreviousStepButton.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<Object>();
                    StringFormatValueWrapper tempValueWrapper = (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnPreviousStepButton.Text as StringFormatValueWrapper);

                    // Order of Values is kept, so the JSON array lines up with the format
                    // placeholders by position.
                    foreach (IValueWrapper<string> sentenceValueWrapper in tempValueWrapper.Values)
                    {
                        // Key is always empty, and an unset value becomes an empty string rather
                        // than null. Example: values "A" and an unset wrapper give
                        // [{Key:"",Value:"A"},{Key:"",Value:""}].
                        sentenceValues.Add(new { Key = string.Empty, Value = (sentenceValueWrapper.HasValue ? sentenceValueWrapper.Value : string.Empty) });
                    }
                    // Assigning by index replaces any earlier data-sentencevalues attribute
                    // instead of adding a second one.
                    this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnPreviousStepButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Unlike the other buttons here, this one uses a call-action trigger with an HTTP
                // GET and fixed area and controller names (AREA_NAME, "EvaluationSystemEdit"). The
                // form is therefore not posted, so unsaved field edits are not sent to
                // StepManagerGoToPreviousStep. BlockForm locks the form while the ajax call runs.
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnPreviousStepButton.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "EvaluationSystemEdit", ActionName = "StepManagerGoToPreviousStep", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get });
                // Applies the configuration registered under the
                // "EvaluationSystemEdit.StepManagerGoToPreviousStep" key to the button. It runs
                // after the trigger is attached, so it sees the fully built button.
                this.GetServiceActionConfiguration(new string[] { "EvaluationSystemEdit.StepManagerGoToPreviousStep" }, this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnPreviousStepButton);

            }
        }

        /// <summary>
        /// Initializes the MainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder_btnSaveAsNew.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderSaveAsNewElement()
        {
            // Same build-once guard as the previous-step button, on the save-as-new field.
            if (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnSaveAsNew == null)
            {
                // Shared wrapper, so tooltip and caption are both "Save as New".
                StringValueWrapper helpTextCaptionSpecificWrapper_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnSaveAsNew = new StringValueWrapper(@"Save as New");
                // Visible in every perspective except CreateEvalSystem. It is the complement of
                // the create button, so exactly one of the two shows for any perspective value.
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnSaveAsNew = new MVCViewButton("EvaluationManagement.Evaluation.EvaluationSystemEdit.btnSaveAsNew")
                {
                    Controller = this,
                    Id = @"frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder_btnSaveAsNew",
                    CssClass = @"btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<System.Boolean?>(() => @Model.CurrentPerspective != AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemEditPerspectiveEnum.CreateEvalSystem),
                    ParentElement = @_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder,
                    HelpText = helpTextCaptionSpecificWrapper_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnSaveAsNew,
                    Text = helpTextCaptionSpecificWrapper_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnSaveAsNew
                };

                // Same data-sentencevalues handling as above; it only fires if the caption wrapper
                // is a StringFormatValueWrapper.
                if (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnSaveAsNew.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<Object>();
                    StringFormatValueWrapper tempValueWrapper = (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnSaveAsNew.Text as StringFormatValueWrapper);

                    foreach (IValueWrapper<string> sentenceValueWrapper in tempValueWrapper.Values)
                    {
                        // Unset values serialize as empty strings and keys stay empty, as in the
                        // previous-step button.
                        sentenceValues.Add(new { Key = string.Empty, Value = (sentenceValueWrapper.HasValue ? sentenceValueWrapper.Value : string.Empty) });
                    }
                    this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnSaveAsNew.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The post-back trigger targets this controller's own area and controller names.
                // BypassFormSubmit is false, so the form's values go with the ajax request to
                // SaveAsNew, and the form is blocked until it returns.
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnSaveAsNew.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "SaveAsNew", UseAjax = true, BlockForm = true });
                // Attaches the configuration keyed "EvaluationSystemEdit.SaveAsNew" after the
                // trigger is set.
                this.GetServiceActionConfiguration(new string[] { "EvaluationSystemEdit.SaveAsNew" }, this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnSaveAsNew);

            }
        }

        /// <summary>
        /// Initializes the MainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder_btnValidate.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderValidateElement()
        {
            // Build-once guard for the validate button.
            if (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnValidate == null)
            {
                // Caption and tooltip share the "Validate" wrapper.
                StringValueWrapper helpTextCaptionSpecificWrapper_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnValidate = new StringValueWrapper(@"Validate");
                // Hidden in both the CreateEvalSystem and ViewEvalSystem perspectives; visible in
                // any other perspective value the enum defines.
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnValidate = new MVCViewButton("EvaluationManagement.Evaluation.EvaluationSystemEdit.btnValidate")
                {
                    Controller = this,
                    Id = @"frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder_btnValidate",
                    CssClass = @"btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<System.Boolean?>(() => @Model.CurrentPerspective != AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemEditPerspectiveEnum.CreateEvalSystem && @Model.CurrentPerspective != AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemEditPerspectiveEnum.ViewEvalSystem),
                    ParentElement = @_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder,
                    HelpText = helpTextCaptionSpecificWrapper_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnValidate,
                    Text = helpTextCaptionSpecificWrapper_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnValidate
                };

                // Format-value attribute step, as in the buttons above.
                if (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnValidate.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<Object>();
                    StringFormatValueWrapper tempValueWrapper = (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnValidate.Text as StringFormatValueWrapper);

                    foreach (IValueWrapper<string> sentenceValueWrapper in tempValueWrapper.Values)
                    {
                        // Each value wrapper becomes one entry, with empty Key and an empty string
                        // when HasValue is false.
                        sentenceValues.Add(new { Key = string.Empty, Value = (sentenceValueWrapper.HasValue ? sentenceValueWrapper.Value : string.Empty) });
                    }
                    this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnValidate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Posts the form over ajax to the Validate action on the current area and
                // controller, with the form blocked during the request.
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnValidate.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "Validate", UseAjax = true, BlockForm = true });
                // Attaches the configuration keyed "EvaluationSystemEdit.Validate" once the
                // trigger exists.
                this.GetServiceActionConfiguration(new string[] { "EvaluationSystemEdit.Validate" }, this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnValidate);

            }
        }

        /// <summary>
        /// Initializes the MainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder_btnCreateButton.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderCreateButtonElement()
        {
            // Build-once guard for the create button.
            if (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton == null)
            {
                // Caption and tooltip share the "Create" wrapper.
                StringValueWrapper helpTextCaptionSpecificWrapper_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton = new StringValueWrapper(@"Create");
                // Visible only in the CreateEvalSystem perspective, where the save-as-new and
                // validate buttons are hidden.
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton = new MVCViewButton("EvaluationManagement.Evaluation.EvaluationSystemEdit.btnCreateButton")
                {
                    Controller = this,
                    Id = @"frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder_btnCreateButton",
                    CssClass = @"btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<System.Boolean?>(() => @Model.CurrentPerspective == AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemEditPerspectiveEnum.CreateEvalSystem),
                    ParentElement = @_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder,
                    HelpText = helpTextCaptionSpecificWrapper_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton,
                    Text = helpTextCaptionSpecificWrapper_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton
                };

                // Format-value attribute step, as for the other buttons.
                if (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<Object>();
                    StringFormatValueWrapper tempValueWrapper = (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton.Text as StringFormatValueWrapper);

                    foreach (IValueWrapper<string> sentenceValueWrapper in tempValueWrapper.Values)
                    {
                        // Empty Key and empty-string fallback, matching the other buttons.
                        sentenceValues.Add(new { Key = string.Empty, Value = (sentenceValueWrapper.HasValue ? sentenceValueWrapper.Value : string.Empty) });
                    }
                    this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The button is labelled Create but posts the form to the "Save" action, not to a
                // separately named create action.
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm = true });
                // The configuration key follows the action name "EvaluationSystemEdit.Save", not
                // the button name.
                this.GetServiceActionConfiguration(new string[] { "EvaluationSystemEdit.Save" }, this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton);

            }
        }
        /// <summary>
        /// Initializes the MainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderElement()
        {
            // The toolbar is built once. Its button initializers run only inside this block, so
            // calling this method again adds no duplicate buttons.
            if (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder == null)
            {
                // DefaultSelected and Selected are read from the row-1 toolbar field, so that
                // toolbar must already be initialized or this member access throws. The text
                // function wraps the folder label unchanged, with no lookup. LeftElements starts
                // empty here, and RightElements is created before the first right-side add.
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder = new MVCViewToolBarWidget<EvaluationSystemEditControllerGenerated.ToolBarEnum>(string.Empty)
                {
                    Controller = this,
                    Id = @"frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder",
                    CssClass = @"ToolBarPlaceHolder",
                    ParentElement = @_frmMainFormTblMainTableTrRow3TdCell1,
                    DefaultSelected = @_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.DefaultSelected,
                    Selected = @_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Selected,
                    ReleaseName = @"EvaluationManagement",
                    TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel),
                    LeftElements = new MVCViewElementCollection()
                };

                // The back button is the only left-side element. Each initializer must run before
                // its Add, because the Add reads the field that the initializer fills.
                this.InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderBackElement();
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.LeftElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnBack);
                // RightElements is created after the back button is added and before any
                // right-side initializer, so every Add below targets a live collection.
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
                // The toolbar field is already assigned at this point, so each button's
                // ParentElement link points to it rather than to null.
                this.InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderPreviousStepButtonElement();
                // The order of these Add calls sets the left-to-right order of the right-side
                // buttons: previous step, save as new, validate, create, update, DorviFen, close
                // popup.
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnPreviousStepButton);
                this.InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderSaveAsNewElement();
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnSaveAsNew);
                this.InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderValidateElement();
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnValidate);
                this.InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderCreateButtonElement();
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton);
                // The update, DorviFen and close-popup initializers follow the same init-then-add
                // pattern. Their fields are added right after each call.
                this.InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderUpdateElement();
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnUpdate);
                this.InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderDorviFenButtonElement();
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnDorviFenButton);
                this.InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderClosePopUpElement();
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp);
                // The hook runs last, after both element collections are filled, so an override
                // sees every button and can change or reorder them.
                this.OnPageToolBarInitialize(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder);
            }
        }
    }
}
