/*
 * Builds the view-element tree for a form page on first request: a back link on the main toolbar,
 * a table row that holds a steps placeholder, and a second row that holds a toolbar placeholder
 * with back, create and close-popup controls. Each Initialize method checks its backing field for
 * null, creates the element with a fixed Id and a ParentElement, then calls the Initialize method
 * of each child and adds the child to its Cells, ChildElements or side collection, so one call
 * builds a whole branch and later calls leave existing elements in place. Fields such as
 * _tbToolBar, _frmMainFormTblMainTable and _stpmStepManager are read as they stand when these
 * methods run, so the order in which callers initialize them decides what gets linked.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MetaModels.Base;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;  
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierFromScratchControllerGenerated : BusinessLineControllerBase<OpportunityDossierFromScratchModel>
    {
        #region Methods
        public virtual void InitializeToolBarBackElement()
        {
            // The null guard makes the method idempotent: a second call keeps the existing link,
            // its attributes and its single click trigger.
            if ((_tbToolBarLnkBack == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "Cancel" text.
                IValueWrapper<String> translationFjxw4 = new StringValueWrapper("Cancel");
                // OpenInNewWindow is a delegate that returns false on every evaluation, so the
                // link never asks for a new window.
                _tbToolBarLnkBack = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierFromScratch.nullCancel") { Controller = this, Id = "tbToolBar_lnkBack", CssClass = "LinkBack", ParentElement = _tbToolBar, HelpText = translationFjxw4, Title = translationFjxw4, Text = translationFjxw4, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
                // The check is on the runtime type of Text, so this block runs only when the
                // wrapper assigned above is a StringFormatValueWrapper or derives from it.
                if ((_tbToolBarLnkBack.Text is StringFormatValueWrapper))
                {
                    List<object> valuesJson9rh3 = new List<object>();
                    StringFormatValueWrapper stringWrapper = (_tbToolBarLnkBack.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<String> v in stringWrapper.Values)
                    {
                        // Each format value becomes one anonymous object whose first property is
                        // empty and whose second holds the value, or an empty string when HasValue
                        // is false; two values, the first without a value and the second "X", give
                        // two entries whose jsonNull1q100Q1 are "" and "X".
                        valuesJson9rh3.Add(new { jsonNull1q100Q = String.Empty, jsonNull1q100Q1 = v.HasValue ? v.Value : String.Empty });
                    }
                    _tbToolBarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesJson9rh3);
                }
                // Referer is a lambda, so Model.PreviousContextUrl is read when the trigger runs,
                // not when the link is built.
                _tbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() { Controller = this, Referer = () => Model.PreviousContextUrl });
            }
        }
        /// <summary>
        /// Starts the chain row, cell, table, row, cell, steps placeholder, where each level's
        /// method creates and attaches exactly one child.
        /// </summary>
        public virtual void InitializeMainFormMainTableRowStepsPlaceHolderElement()
        {
            if ((_frmMainFormTblMainTableTrRowStepsPlaceHolder == null))
            {
                // ParentElement takes _frmMainFormTblMainTable as it is now; if that table has not
                // been created yet, the row gets a null parent.
                _frmMainFormTblMainTableTrRowStepsPlaceHolder = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblMainTable_trRowStepsPlaceHolder", ParentElement = _frmMainFormTblMainTable };
                _frmMainFormTblMainTableTrRowStepsPlaceHolder.Cells = new MVCViewTableCellCollection();
                // The row field is assigned before this call, because the cell reads that field as
                // its ParentElement; if the cell already exists, that existing instance is added.
                InitializeMainFormMainTableRowStepsPlaceHolderCell1Element();
                _frmMainFormTblMainTableTrRowStepsPlaceHolder.Cells.Add(_frmMainFormTblMainTableTrRowStepsPlaceHolderTdCell1);
            }
        }
        public virtual void InitializeMainFormMainTableRowStepsPlaceHolderCell1Element()
        {
            if ((_frmMainFormTblMainTableTrRowStepsPlaceHolderTdCell1 == null))
            {
                _frmMainFormTblMainTableTrRowStepsPlaceHolderTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblMainTable_trRowStepsPlaceHolder_tdCell1", ParentElement = _frmMainFormTblMainTableTrRowStepsPlaceHolder };
                _frmMainFormTblMainTableTrRowStepsPlaceHolderTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Same ordering as above: the content table reads the cell field just assigned as
                // its parent.
                InitializeMainFormMainTableRowStepsPlaceHolderCell1ContentElement();
                _frmMainFormTblMainTableTrRowStepsPlaceHolderTdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRowStepsPlaceHolderTdCell1TblContent);
            }
        }
        public virtual void InitializeMainFormMainTableRowStepsPlaceHolderCell1ContentElement()
        {
            if ((_frmMainFormTblMainTableTrRowStepsPlaceHolderTdCell1TblContent == null))
            {
                // The CssClass "Form" is set only on this inner content table, not on the rows or
                // cells around it.
                _frmMainFormTblMainTableTrRowStepsPlaceHolderTdCell1TblContent = new MVCViewTable(null) { Controller = this, Id = "frmMainForm_tblMainTable_trRowStepsPlaceHolder_tdCell1_tblContent", CssClass = "Form", ParentElement = _frmMainFormTblMainTableTrRowStepsPlaceHolderTdCell1 };
                _frmMainFormTblMainTableTrRowStepsPlaceHolderTdCell1TblContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableRowStepsPlaceHolderCell1ContentMainElement();
                _frmMainFormTblMainTableTrRowStepsPlaceHolderTdCell1TblContent.ChildElements.Add(_frmMainFormTblMainTableTrRowStepsPlaceHolderTdCell1TblContentTrMain);
            }
        }
        public virtual void InitializeMainFormMainTableRowStepsPlaceHolderCell1ContentMainElement()
        {
            if ((_frmMainFormTblMainTableTrRowStepsPlaceHolderTdCell1TblContentTrMain == null))
            {
                _frmMainFormTblMainTableTrRowStepsPlaceHolderTdCell1TblContentTrMain = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblMainTable_trRowStepsPlaceHolder_tdCell1_tblContent_trMain", ParentElement = _frmMainFormTblMainTableTrRowStepsPlaceHolderTdCell1TblContent };
                _frmMainFormTblMainTableTrRowStepsPlaceHolderTdCell1TblContentTrMain.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableRowStepsPlaceHolderCell1ContentMainCell1Element();
                _frmMainFormTblMainTableTrRowStepsPlaceHolderTdCell1TblContentTrMain.Cells.Add(_frmMainFormTblMainTableTrRowStepsPlaceHolderTdCell1TblContentTrMainTdCell1);
            }
        }
        public virtual void InitializeMainFormMainTableRowStepsPlaceHolderCell1ContentMainCell1Element()
        {
            if ((_frmMainFormTblMainTableTrRowStepsPlaceHolderTdCell1TblContentTrMainTdCell1 == null))
            {
                _frmMainFormTblMainTableTrRowStepsPlaceHolderTdCell1TblContentTrMainTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblMainTable_trRowStepsPlaceHolder_tdCell1_tblContent_trMain_tdCell1", ParentElement = _frmMainFormTblMainTableTrRowStepsPlaceHolderTdCell1TblContentTrMain };
                _frmMainFormTblMainTableTrRowStepsPlaceHolderTdCell1TblContentTrMainTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the steps placeholder last, so the whole chain of parents above it is
                // already set.
                InitializeMainFormMainTableRowStepsPlaceHolderCell1ContentMainCell1StepPlaceElement();
                _frmMainFormTblMainTableTrRowStepsPlaceHolderTdCell1TblContentTrMainTdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRowStepsPlaceHolderTdCell1TblContentTrMainTdCell1StphStepPlace);
            }
        }
        public virtual void InitializeMainFormMainTableRowStepsPlaceHolderCell1ContentMainCell1StepPlaceElement()
        {
            if ((_frmMainFormTblMainTableTrRowStepsPlaceHolderTdCell1TblContentTrMainTdCell1StphStepPlace == null))
            {
                _frmMainFormTblMainTableTrRowStepsPlaceHolderTdCell1TblContentTrMainTdCell1StphStepPlace = new MVCViewStepsPlaceHolder() { Controller = this, Id = "frmMainForm_tblMainTable_trRowStepsPlaceHolder_tdCell1_tblContent_trMain_tdCell1_stphStepPlace", ParentElement = _frmMainFormTblMainTableTrRowStepsPlaceHolderTdCell1TblContentTrMainTdCell1 };
                // The placeholder is tied to its step manager only by this Id string, not by a
                // reference.
                _frmMainFormTblMainTableTrRowStepsPlaceHolderTdCell1TblContentTrMainTdCell1StphStepPlace.AssociatedStepManagerId = "StepManager";
                // PostElement is set only if the step manager exists at this moment; if it is
                // created after this method runs, this method does not set its PostElement.
                if ((_stpmStepManager != null))
                {
                    _stpmStepManager.PostElement = _frmMainFormTblMainTableTrRowStepsPlaceHolderTdCell1TblContentTrMainTdCell1StphStepPlace;
                }
            }
        }
        /// <summary>
        /// Second branch of the main table: row, cell, then the toolbar placeholder.
        /// </summary>
        public virtual void InitializeMainFormMainTableRowToolBarPlaceHolderElement()
        {
            if ((_frmMainFormTblMainTableTrRowToolBarPlaceHolder == null))
            {
                _frmMainFormTblMainTableTrRowToolBarPlaceHolder = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblMainTable_trRowToolBarPlaceHolder", ParentElement = _frmMainFormTblMainTable };
                _frmMainFormTblMainTableTrRowToolBarPlaceHolder.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableRowToolBarPlaceHolderCell1Element();
                _frmMainFormTblMainTableTrRowToolBarPlaceHolder.Cells.Add(_frmMainFormTblMainTableTrRowToolBarPlaceHolderTdCell1);
            }
        }
        public virtual void InitializeMainFormMainTableRowToolBarPlaceHolderCell1Element()
        {
            if ((_frmMainFormTblMainTableTrRowToolBarPlaceHolderTdCell1 == null))
            {
                _frmMainFormTblMainTableTrRowToolBarPlaceHolderTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblMainTable_trRowToolBarPlaceHolder_tdCell1", ParentElement = _frmMainFormTblMainTableTrRowToolBarPlaceHolder };
                _frmMainFormTblMainTableTrRowToolBarPlaceHolderTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field was assigned just above, so the toolbar placeholder picks it up
                // as its ParentElement.
                InitializeToolBarPlaceHolderElement();
                _frmMainFormTblMainTableTrRowToolBarPlaceHolderTdCell1.ChildElements.Add(_tbToolBarPlaceHolder);
            }
        }
        /// <summary>
        /// Builds a toolbar widget with an empty name that takes its selection state from
        /// _tbToolBar.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderElement()
        {
            if ((_tbToolBarPlaceHolder == null))
            {
                _tbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolBarEnum>(String.Empty) { Controller = this, Id = "tbToolBarPlaceHolder", CssClass = "ToolBarPlaceHolder", ParentElement = _frmMainFormTblMainTableTrRowToolBarPlaceHolderTdCell1 };
                // _tbToolBar must be initialized before this runs, or reading its members throws a
                // NullReferenceException; both values are read only once, here.
                _tbToolBarPlaceHolder.DefaultSelected = _tbToolBar.DefaultSelected;
                _tbToolBarPlaceHolder.Selected = _tbToolBar.Selected;
                _tbToolBarPlaceHolder.ReleaseName = "BusinessLine";
                // The function ignores folderName and wraps folderLabel as it is, so labels shown
                // in this toolbar are not translated.
                _tbToolBarPlaceHolder.TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel);
                _tbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
                // The left side holds only the back link; the right side gets the create button
                // and then the close-popup button, in that order.
                InitializeToolBarPlaceHolderBackElement();
                _tbToolBarPlaceHolder.LeftElements.Add(_tbToolBarPlaceHolderLnkBack);
                _tbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
                InitializeToolBarPlaceHolderCreateDossierElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnCreateDossier);
                InitializeToolBarPlaceHolderClosePopUpElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnClosePopUp);
                // The hook is called after every child is added, so an override sees the complete
                // toolbar and can change or add elements.
                OnPageToolBarInitialize(_tbToolBarPlaceHolder);
            }
        }
        public virtual void InitializeToolBarPlaceHolderCreateDossierElement()
        {
            if ((_tbToolBarPlaceHolderBtnCreateDossier == null))
            {
                IValueWrapper<String> translationJWPD5 = new StringValueWrapper("Create Opportunity");
                // As with the back link, one wrapper feeds both HelpText and Text; no Title is set
                // on this button.
                _tbToolBarPlaceHolderBtnCreateDossier = new MVCViewButton("BusinessLine.Tendering.OpportunityDossierFromScratch.btnCreateDossier") { Controller = this, Id = "tbToolBarPlaceHolder_btnCreateDossier", CssClass = "btn btn-secondary btn-sm", ParentElement = _tbToolBarPlaceHolder, HelpText = translationJWPD5, Text = translationJWPD5 };
                if ((_tbToolBarPlaceHolderBtnCreateDossier.Text is StringFormatValueWrapper))
                {
                    List<object> valuesJsonF6HQ = new List<object>();
                    StringFormatValueWrapper stringWrapper = (_tbToolBarPlaceHolderBtnCreateDossier.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<String> v in stringWrapper.Values)
                    {
                        valuesJsonF6HQ.Add(new { jsonNullF6HQ = String.Empty, jsonNullF6HQ1 = v.HasValue ? v.Value : String.Empty });
                    }
                    // Unlike the back link, which assigns through the indexer, this adds the
                    // attribute with Add.
                    _tbToolBarPlaceHolderBtnCreateDossier.Attributes.Add("data-sentencevalues", JsonHelper.SerializeToHtmlAttribute(valuesJsonF6HQ));
                }
                // The click posts the form to the SaveAndReturn action of this controller's area
                // and controller over Ajax; BypassFormSubmit is false so form values are sent, and
                // BlockForm blocks the form while the request runs.
                _tbToolBarPlaceHolderBtnCreateDossier.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "SaveAndReturn", UseAjax = true, BlockForm = true });
                // Runs after the trigger is attached, passing the qualified action name and the
                // button itself to GetServiceActionConfiguration.
                GetServiceActionConfiguration(new [] { "OpportunityDossierFromScratch.SaveAndReturn" }, _tbToolBarPlaceHolderBtnCreateDossier);
            }
        }
        #endregion
    }
}
