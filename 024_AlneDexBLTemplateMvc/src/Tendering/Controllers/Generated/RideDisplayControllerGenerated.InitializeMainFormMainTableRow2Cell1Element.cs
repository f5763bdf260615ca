/*
 * Builds part of the controller's view-element tree on demand: the cell in the main table's second
 * row and the third row of that table. The second-row cell holds a nested "Form" table with a
 * title row and a row carrying the steps placeholder. The third row holds the toolbar, whose
 * previous-step button is built here too. Each Initialize method creates its element only while
 * its backing field is null, then sets Controller, Id and ParentElement and stores the element in
 * that field. Only after that does it call its children's Initialize methods and add their fields
 * to its own collection. A second call does nothing, so the tree is built once per controller
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Managers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Input;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Popups;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.BLTemplate.Mvc.Common;
using Fenlalio.CommonLibrary.MetaModels.Querying;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.CommonLibrary.Factories;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Reflection;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class RideDisplayControllerGenerated : BusinessLineControllerBase<RideDisplayModel> {

        #region Initialize form elements

        /// <summary>
        /// Builds the second-row cell and its content table. Calling it again after the field is
        /// set leaves the existing cell untouched.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1Element() {
            if (_frmMainFormTblMainTableTrRow2TdCell1 == null) {
                var element = new MVCViewTableCell();
                element.Controller = this;
                element.Id = "frmMainForm_tblMainTable_trRow2_tdCell1";
                // ParentElement takes whatever the row field holds at call time, so the row should
                // already be stored in its field before this runs, or the cell's parent is null.
                element.ParentElement = _frmMainFormTblMainTableTrRow2;
                // The cell is stored in its field before any child is built, because the child
                // initializer reads this field as its ParentElement.
                _frmMainFormTblMainTableTrRow2TdCell1 = element;
                element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableRow2Cell1ContentElement();
                // Children report back only through their fields, so this adds whatever the
                // content-table initializer left in its field.
                _frmMainFormTblMainTableTrRow2TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContent);
                
            }
        }

        /// <summary>
        /// Builds the nested table with the "Form" CSS class and its two rows.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentElement() {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContent == null) {
                var element = new MVCViewTable();
                element.Controller = this;
                element.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent";
                element.CssClass = "Form";
                element.ParentElement = _frmMainFormTblMainTableTrRow2TdCell1;
                _frmMainFormTblMainTableTrRow2TdCell1TblContent = element;
                element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The order of the two Add calls sets the row order: the title row comes first,
                // then the main row with the steps placeholder.
                InitializeMainFormMainTableRow2Cell1ContentRow1Element();
                _frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1);
                InitializeMainFormMainTableRow2Cell1ContentMainElement();
                _frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain);
                
            }
        }

        /// <summary>
        /// Rows keep their children in a Cells collection rather than in ChildElements, which is
        /// why this method fills Cells.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentRow1Element() {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1 == null) {
                var element = new MVCViewTableRow();
                element.Controller = this;
                element.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1";
                element.ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContent;
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1 = element;
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableRow2Cell1ContentRow1Cell1Element();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1);
            }
        }

        /// <summary>
        /// Builds the title cell with the "PageTitle" CSS class, holding a single span.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentRow1Cell1Element() {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1 == null) {
                var element = new MVCViewTableCell();
                element.Controller = this;
                element.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1_tdCell1";
                element.CssClass = "PageTitle";
                element.ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1;
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1 = element;
                element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableRow2Cell1ContentRow1Cell1ActionTitleElement();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle);
                
            }
        }

        /// <summary>
        /// Builds the title span, whose help text, tooltip and text all come from the perspective
        /// placeholder helpers keyed by "Title".
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentRow1Cell1ActionTitleElement() {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle == null) {
                var element = new MVCViewSpan();
                element.Controller = this;
                element.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1_tdCell1_spnActionTitle";
                element.ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1;
                element.HelpText = InitializePerspectivePlaceholderHelpText("Title");
                element.Title = InitializePerspectivePlaceholderToolTip("Title");
                // The span is stored before its text is resolved, so the value helper below
                // receives the finished element together with the key.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle = element;
                // Text is taken from the helper's return value, with the span itself passed in as
                // the second argument.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle.Text = InitializePerspectivePlaceholderValue("Title", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle);
                InitializePerspectivePlaceholderValue("Title", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle);
            }
        }


        /// <summary>
        /// Builds the main content row, which has one cell holding the steps placeholder.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentMainElement() {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain == null) {
                var element = new MVCViewTableRow();
                element.Controller = this;
                element.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain";
                element.ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContent;
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain = element;
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableRow2Cell1ContentMainCell1Element();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1);
            }
        }

        /// <summary>
        /// Builds the cell wrapping the steps placeholder, wiring its parent before the placeholder
        /// reads it.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1Element() {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1 == null) {
                var element = new MVCViewTableCell();
                element.Controller = this;
                element.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1";
                element.ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain;
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1 = element;
                element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableRow2Cell1ContentMainCell1StepPlaceElement();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace);
                
            }
        }

        /// <summary>
        /// Builds the placeholder where the step manager's content is posted.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1StepPlaceElement() {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace == null) {
                var element = new MVCViewStepsPlaceHolder();
                element.Controller = this;
                element.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1_stphStepPlace";
                element.ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1;
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace = element;
                // The link to the step manager is made by the id string "StepManager", not by an
                // object reference.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace.AssociatedStepManagerId = "StepManager";
                // The step manager receives this placeholder as its PostElement only if
                // _stpmStepManager already exists. If it is still null at this point, no link is
                // made here, so the order in which the two are initialized matters.
                if (_stpmStepManager != null) {
                    _stpmStepManager.PostElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace;
                }
            }
        }

        /// <summary>
        /// Builds the third row of the main table, which has a single cell for the toolbar.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Element() {
            if (_frmMainFormTblMainTableTrRow3 == null) {
                var element = new MVCViewTableRow();
                element.Controller = this;
                element.Id = "frmMainForm_tblMainTable_trRow3";
                element.ParentElement = _frmMainFormTblMainTable;
                _frmMainFormTblMainTableTrRow3 = element;
                _frmMainFormTblMainTableTrRow3.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableRow3Cell1Element();
                _frmMainFormTblMainTableTrRow3.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1);
            }
        }

        /// <summary>
        /// Builds the third-row cell and places the toolbar placeholder inside it.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1Element() {
            if (_frmMainFormTblMainTableTrRow3TdCell1 == null) {
                var element = new MVCViewTableCell();
                element.Controller = this;
                element.Id = "frmMainForm_tblMainTable_trRow3_tdCell1";
                element.ParentElement = _frmMainFormTblMainTableTrRow3;
                _frmMainFormTblMainTableTrRow3TdCell1 = element;
                element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeToolBarPlaceHolderElement();
                _frmMainFormTblMainTableTrRow3TdCell1.ChildElements.Add(_tbToolBarPlaceHolder);
                
            }
        }

        #endregion
        #region Initialize widgets

        /// <summary>
        /// Builds the toolbar widget, copying its selection state from _tbToolBar, and fills its
        /// left and right element groups.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderElement() {
            if (_tbToolBarPlaceHolder == null) {
                var element = new MVCViewToolBarWidget<ToolBarEnum>("");
                element.Controller = this;
                element.Id = "tbToolBarPlaceHolder";
                element.CssClass = "ToolBarPlaceHolder";
                element.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1;
                // Both selection values are read from _tbToolBar, which must already be non-null
                // here, or this throws a NullReferenceException.
                element.DefaultSelected = _tbToolBar.DefaultSelected;
                element.Selected = _tbToolBar.Selected;
                element.ReleaseName = "BusinessLine";
                // The translation function ignores the folder name and wraps the label unchanged;
                // for example, ("x", "Files") yields a wrapper holding "Files".
                element.TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel);
                _tbToolBarPlaceHolder = element;
                // The left group holds only the back link. Each group's collection is created
                // before its Add calls, because the Adds go straight onto these properties.
                _tbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
                InitializeToolBarPlaceHolderBackElement();
                _tbToolBarPlaceHolder.LeftElements.Add(_tbToolBarPlaceHolderLnkBack);
                _tbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
                
                // Right-group elements are added in this order: previous step, print, DorviFen,
                // close pop-up.
                InitializeToolBarPlaceHolderPreviousStepElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnPreviousStep);

                InitializeToolBarPlaceHolderPrintElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnPrint);

                InitializeToolBarPlaceHolderDorviFenElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnDorviFen);

                InitializeToolBarPlaceHolderClosePopUpElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnClosePopUp);

                // The page hook runs last, after both groups are complete, so it sees the full
                // toolbar.
                OnPageToolBarInitialize(_tbToolBarPlaceHolder);
            }
        }

        /// <summary>
        /// Builds the toolbar button that asks the server to move the step manager back one step.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderPreviousStepElement() {
            if (_tbToolBarPlaceHolderBtnPreviousStep == null) {
                // One wrapper holding "<" is shared by the help text and the button text.
                IValueWrapper<String> value0 = new StringValueWrapper("<");
                var element = new MVCViewButton("BusinessLine.Tendering.RideDisplay.tbToolBar_btnPreviousStep");
                element.Controller = this;
                element.Id = "tbToolBarPlaceHolder_btnPreviousStep";
                element.CssClass = "btn btn-secondary btn-sm";
                element.ParentElement = _tbToolBarPlaceHolder;
                element.HelpText = value0;
                element.Text = value0;
                _tbToolBarPlaceHolderBtnPreviousStep = element;
                // Only when Text is a StringFormatValueWrapper are its format values copied into a
                // data attribute.
                if (_tbToolBarPlaceHolderBtnPreviousStep.Text is StringFormatValueWrapper) {
                    var formatValues = new List<Object>();
                   
                    var wrapper = _tbToolBarPlaceHolderBtnPreviousStep.Text as StringFormatValueWrapper;
                    // Each value becomes {id: "", sentence: value}, and a value without content
                    // becomes an empty sentence. For example, values "A" and an empty one give
                    // [{id:"",sentence:"A"},{id:"",sentence:""}].
                    foreach (var val in wrapper.Values) {
                        formatValues.Add(new {
                            id = string.Empty,
                            sentence = val.HasValue ? val.Value : string.Empty
                        });
                    }
                    _tbToolBarPlaceHolderBtnPreviousStep.Attributes["data-sentencevalues"] = 
                        JsonHelper.SerializeToHtmlAttribute(formatValues);
                }
                // On click, the trigger calls the StepManagerGoToPreviousStep action of the
                // RideDisplay controller in AREA_NAME. It sends an Ajax GET and blocks the form
                // until the call completes.
                var trigger0 = new MVCViewElementCallActionTrigger();
                trigger0.AreaName = AREA_NAME;
                trigger0.ControllerName = "RideDisplay";
                trigger0.ActionName = "StepManagerGoToPreviousStep";
                trigger0.UseAjax = true;
                trigger0.BlockForm = true;
                trigger0.Method = HttpVerbs.Get;
                _tbToolBarPlaceHolderBtnPreviousStep.OnClick.Add(trigger0);
                // The button is passed to GetServiceActionConfiguration with the key
                // "RideDisplay.StepManagerGoToPreviousStep", which joins the trigger's controller
                // and action names with a dot.
                GetServiceActionConfiguration(new List<string>() {"RideDisplay.StepManagerGoToPreviousStep"}, _tbToolBarPlaceHolderBtnPreviousStep);
            }
        }
        #endregion
    }
}
