/*
 * Builds part of the view element tree for the comparative evaluation edit form: the cell that
 * holds the step placeholder, the fourth table row and its cell, and the toolbar placeholder with
 * its buttons. Each Initialize method here checks its backing field for null, creates the element
 * with a parent link, runs the initializers of its children before adding them, and registers
 * itself by name through AddViewElementInstance. Calling an outer initializer therefore builds its
 * whole subtree, and calling an inner one first does no harm, because the null check skips
 * rebuilding. Some steps read fields set elsewhere: the toolbar copies selection state from
 * another toolbar, and the step placeholder links to the step manager if that exists.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Resources;
    using Fenlalio.CommonLibrary.Security;
    using Fenlalio.CommonLibrary.Services.Common;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts;

    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts;

    public abstract partial class ComparativeEvaluationEditControllerGenerated : ProcedureDocumentControllerBase<ComparativeEvaluationEditModel>
    {
        #region Public methods

        #region Views

        /// <summary>
        /// The null guard makes repeated calls do nothing, so this cell and its step placeholder
        /// are built once per controller instance, whichever initializer reaches them first.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1Element()
        {
            if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1 == null)
            {
                    // ParentElement takes the row field's value at this moment. The cell does not
                    // add itself to that row; the initializer that owns the row does that.
                    this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1 = new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1",
                        ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    };
                    // The child has to be initialized before the Add below, or the collection
                    // would receive a null field.
                    this.InitializeMainFormMainTableRow2Cell1ContentMainCell1StepPlaceElement();
                    this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace);
                    // The registration key leaves out the frm/tbl/tr/td prefixes used in Id, so
                    // lookups by name use this shorter form.
                    this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentMainCell1", this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1);
            } 
        } 
        /// <summary>
        /// Creates the placeholder in which the step manager's current step is shown, and links it
        /// to the step manager when possible.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1StepPlaceElement()
        {
            if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace == null)
            {
                    this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace = new MVCViewStepsPlaceHolder
                    {
                        Controller = this,
                        Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1_stphStepPlace",
                        ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1
                    };
                    // The placeholder refers to its step manager by the id string "StepManager",
                    // not by the field.
                    this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace.AssociatedStepManagerId = "StepManager";
                    // PostElement is set here only when the step manager field already exists. If
                    // the step manager is created later, this method does not make the link, so
                    // the order of initialization matters.
                    if (this._stpmStepManager != null)
                    {
                        this._stpmStepManager.PostElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace;
                    }
                    this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentMainCell1StepPlace", this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace);
            } 
        } 
        /// <summary>
        /// Builds the fourth row of the main table. It has a single cell, which holds the page
        /// toolbar.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow4Element()
        {
            if (this._frmMainFormTblMainTableTrRow4 == null)
            {
                    this._frmMainFormTblMainTableTrRow4 = new MVCViewTableRow(null)
                    {
                        Controller = this,
                        Id = "frmMainForm_tblMainTable_trRow4",
                        ParentElement = this._frmMainFormTblMainTable,
                        Cells = new MVCViewTableCellCollection()
                    };
                    // The cell's initializer runs before the Add, so the Cells collection gets the
                    // built cell and not null.
                    this.InitializeMainFormMainTableRow4Cell1Element();
                    this._frmMainFormTblMainTableTrRow4.Cells.Add(this._frmMainFormTblMainTableTrRow4TdCell1);
                    this.AddViewElementInstance("MainFormMainTableRow4", this._frmMainFormTblMainTableTrRow4);
            } 
        } 
        /// <summary>
        /// Creates the cell that hosts the toolbar placeholder and adds the toolbar as its only
        /// child.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow4Cell1Element()
        {
            if (this._frmMainFormTblMainTableTrRow4TdCell1 == null)
            {
                    this._frmMainFormTblMainTableTrRow4TdCell1 = new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "frmMainForm_tblMainTable_trRow4_tdCell1",
                        ParentElement = this._frmMainFormTblMainTableTrRow4,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    };
                    this.InitializeToolBarPlaceHolderElement();
                    this._frmMainFormTblMainTableTrRow4TdCell1.ChildElements.Add(this._tbToolBarPlaceHolder);
                    this.AddViewElementInstance("MainFormMainTableRow4Cell1", this._frmMainFormTblMainTableTrRow4TdCell1);
            } 
        } 
        /// <summary>
        /// Builds the page toolbar: one button on the left, five on the right, then a hook call and
        /// registration.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderElement()
        {
            if (this._tbToolBarPlaceHolder == null)
            {
                    this._tbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolBarEnum>("")
                    {
                        Controller = this,
                        Id = "tbToolBarPlaceHolder",
                        CssClass = "ToolBarPlaceHolder",
                        ParentElement = this._frmMainFormTblMainTableTrRow4TdCell1,
                        LeftElements = new MVCViewElementCollection(),
                        RightElements = new MVCViewElementCollection(),
                        DefaultSelected = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.DefaultSelected,
                        Selected = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Selected,
                        ReleaseName = "BusinessLine",
                        TranslatedTextFunction = new Func<string, string, IValueWrapper<string>>((folderName, folderLabel) =>
                        {
                            // The folder name is ignored and the label is returned as is, so ("x",
                            // "Documents") yields "Documents".
                            return new StringValueWrapper($"{folderLabel}");
                        })
                    };
                    // Cancel is the only element in LeftElements. The right side gets, in this
                    // order, Create, Update, previous step, DorviFen and ClosePopUp, because each
                    // button is added right after its initializer runs.
                    this.InitializeToolBarPlaceHolderCancelElement();
                    this._tbToolBarPlaceHolder.LeftElements.Add(this._tbToolBarPlaceHolderBtnCancel);
                    this.InitializeToolBarPlaceHolderCreateButtonElement();
                    this._tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnCreateButton);
                    this.InitializeToolBarPlaceHolderUpdateButtonElement();
                    this._tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnUpdateButton);
                    this.InitializeToolBarPlaceHolderPreviousStepButtonElement();
                    this._tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnPreviousStepButton);
                    this.InitializeToolBarPlaceHolderDorviFenButtonElement();
                    this._tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnDorviFenButton);
                    this.InitializeToolBarPlaceHolderClosePopUpElement();
                    this._tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnClosePopUp);
                    // The hook runs after every button has been added, so it sees the full left
                    // and right sets, and it runs before the toolbar is registered.
                    this.OnPageToolBarInitialize(this._tbToolBarPlaceHolder);
                    this.AddViewElementInstance("ToolBarPlaceHolder", this._tbToolBarPlaceHolder);
            } 
        } 
        /// <summary>
        /// Creates the Create button, which saves the record and is visible only in the create
        /// perspective.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderCreateButtonElement()
        {
            if (this._tbToolBarPlaceHolderBtnCreateButton == null)
            {

                    // One wrapper instance serves as both the button text and its help text.
                    var text = new StringValueWrapper("Create");
                    this._tbToolBarPlaceHolderBtnCreateButton = new MVCViewButton("BusinessLine.Tendering.ComparativeEvaluationEdit.btnCreateButton")
                    {
                        Controller = this,
                        Id = "tbToolBarPlaceHolder_btnCreateButton",
                        CssClass = "btn btn-secondary btn-sm",
                        IsVisible = new DelegateValueWrapper<bool?>(() =>
                                    {
                                        return Equals(this.Model.CurrentPerspective, ComparativeEvaluationEditPerspectiveEnum.CreateComparativeEvaluation);
                                    } ),
                        ParentElement = this._tbToolBarPlaceHolder,
                        HelpText = text,
                        Text = text
                    };
                    // This block runs only when Text is a StringFormatValueWrapper. Each of its
                    // values becomes an object with an empty type and the value's text, or an
                    // empty string when there is no value. For example, values "3" and one with no
                    // value give [{type:"",value:"3"},{type:"",value:""}] in data-sentencevalues.
                    if (this._tbToolBarPlaceHolderBtnCreateButton.Text is StringFormatValueWrapper)
                    {
                        var sentenceValues = new List<object>();
                        var sentenceFormaterValue = this._tbToolBarPlaceHolderBtnCreateButton.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> sentenceValue in sentenceFormaterValue.Values)
                        {
                            sentenceValues.Add(new
                            {
                                type = string.Empty,
                                value =  sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                            });
                        }
                        _tbToolBarPlaceHolderBtnCreateButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }
                    // Clicking posts the form by Ajax to the Save action of this controller's own
                    // area and controller, blocking the form while the request runs. The form
                    // submit is not bypassed, so the form's fields go with the post.
                    this._tbToolBarPlaceHolderBtnCreateButton.OnClick.Add(new MVCViewElementPostBackTrigger()
                    {
                        AreaName = this.AreaName,
                        ControllerName = this.ControllerName,
                        BypassFormSubmit = false,
                        ActionName = "Save",
                        UseAjax = true,
                        BlockForm = true
                    });
                    // Applies the service action configuration keyed
                    // "ComparativeEvaluationEdit.Save" to this button.
                    this.GetServiceActionConfiguration(new string[] { "ComparativeEvaluationEdit.Save" }, this._tbToolBarPlaceHolderBtnCreateButton);
                    this.AddViewElementInstance("ToolBarPlaceHolderCreateButton", this._tbToolBarPlaceHolderBtnCreateButton);
            } 
        } 
        /// <summary>
        /// Creates the Update button. Apart from its visibility test, it matches the Create button:
        /// same Save action, same trigger settings and same configuration key.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderUpdateButtonElement()
        {
            if (this._tbToolBarPlaceHolderBtnUpdateButton == null)
            {

                    var text = new StringValueWrapper("Update");
                    this._tbToolBarPlaceHolderBtnUpdateButton = new MVCViewButton("BusinessLine.Tendering.ComparativeEvaluationEdit.btnUpdateButton")
                    {
                        Controller = this,
                        Id = "tbToolBarPlaceHolder_btnUpdateButton",
                        CssClass = "btn btn-secondary btn-sm",
                        IsVisible = new DelegateValueWrapper<bool?>(() =>
                                    {
                                        // Shown only when the model's current perspective equals
                                        // UpdateComparativeEvaluation. The Create button checks
                                        // CreateComparativeEvaluation, so which save button
                                        // appears depends on the perspective.
                                        return Equals(this.Model.CurrentPerspective, ComparativeEvaluationEditPerspectiveEnum.UpdateComparativeEvaluation);
                                    } ),
                        ParentElement = this._tbToolBarPlaceHolder,
                        HelpText = text,
                        Text = text
                    };
                    // Same conversion of sentence values into the data-sentencevalues attribute as
                    // for the Create button.
                    if (this._tbToolBarPlaceHolderBtnUpdateButton.Text is StringFormatValueWrapper)
                    {
                        var sentenceValues = new List<object>();
                        var sentenceFormaterValue = this._tbToolBarPlaceHolderBtnUpdateButton.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> sentenceValue in sentenceFormaterValue.Values)
                        {
                            sentenceValues.Add(new
                            {
                                type = string.Empty,
                                value =  sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                            });
                        }
                        _tbToolBarPlaceHolderBtnUpdateButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }
                    // Both save buttons post to the same Save action, so the server action itself
                    // has to tell a create from an update.
                    this._tbToolBarPlaceHolderBtnUpdateButton.OnClick.Add(new MVCViewElementPostBackTrigger()
                    {
                        AreaName = this.AreaName,
                        ControllerName = this.ControllerName,
                        BypassFormSubmit = false,
                        ActionName = "Save",
                        UseAjax = true,
                        BlockForm = true
                    });
                    this.GetServiceActionConfiguration(new string[] { "ComparativeEvaluationEdit.Save" }, this._tbToolBarPlaceHolderBtnUpdateButton);
                    this.AddViewElementInstance("ToolBarPlaceHolderUpdateButton", this._tbToolBarPlaceHolderBtnUpdateButton);
            } 
        } 
        /// <summary>
        /// Creates the "&lt;" button, which moves the step manager back one step.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderPreviousStepButtonElement()
        {
            if (this._tbToolBarPlaceHolderBtnPreviousStepButton == null)
            {

                    var text = new StringValueWrapper("<");
                    this._tbToolBarPlaceHolderBtnPreviousStepButton = new MVCViewButton("BusinessLine.Tendering.ComparativeEvaluationEdit.btnPreviousStepButton")
                    {
                        Controller = this,
                        Id = "tbToolBarPlaceHolder_btnPreviousStepButton",
                        CssClass = "btn btn-secondary btn-sm",
                        IsVisible = new DelegateValueWrapper<bool?>(() =>
                                    {
                                        // Hidden on the first visible step and whenever the steps
                                        // are shown as a sections list. For example, when
                                        // CurrentStep equals GetFirstVisibleStep() the first test
                                        // is false and the button is hidden. Because this
                                        // dereferences the step manager field, that field must be
                                        // set by the time visibility is read.
                                        return !Equals(this.Model.StepManager.CurrentStep, this.Model.StepManager.GetFirstVisibleStep()) && this._stpmStepManager.RealManager.StepsViewMode != MVCStepManagerViewMode.SectionsList;
                                    } ),
                        ParentElement = this._tbToolBarPlaceHolder,
                        HelpText = text,
                        Text = text
                    };
                    // Same conversion of sentence values into the data-sentencevalues attribute as
                    // for the save buttons.
                    if (this._tbToolBarPlaceHolderBtnPreviousStepButton.Text is StringFormatValueWrapper)
                    {
                        var sentenceValues = new List<object>();
                        var sentenceFormaterValue = this._tbToolBarPlaceHolderBtnPreviousStepButton.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> sentenceValue in sentenceFormaterValue.Values)
                        {
                            sentenceValues.Add(new
                            {
                                type = string.Empty,
                                value =  sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                            });
                        }
                        _tbToolBarPlaceHolderBtnPreviousStepButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }
                    // Unlike the save buttons, this uses a call-action trigger. It takes its area
                    // from the AREA_NAME constant, names the controller by a fixed string instead
                    // of this.ControllerName, and sends an explicit POST to
                    // StepManagerGoToPreviousStep.
                    this._tbToolBarPlaceHolderBtnPreviousStepButton.OnClick.Add(new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "ComparativeEvaluationEdit",
                        ActionName = "StepManagerGoToPreviousStep",
                        UseAjax = true,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Post
                    });
                    // The configuration key matches the called action,
                    // StepManagerGoToPreviousStep, not Save.
                    this.GetServiceActionConfiguration(new string[] { "ComparativeEvaluationEdit.StepManagerGoToPreviousStep" }, this._tbToolBarPlaceHolderBtnPreviousStepButton);
                    // Registration comes last, so the name lookup only ever finds a fully built
                    // button with its trigger attached.
                    this.AddViewElementInstance("ToolBarPlaceHolderPreviousStepButton", this._tbToolBarPlaceHolderBtnPreviousStepButton);
            } 
        }
        #endregion
        #endregion
    }
}
