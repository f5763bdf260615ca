/*
 * Builds, on demand, the element tree for an amendment-options table inside a fieldset of a
 * procedure-editing controller: a table, its option rows, their cells, and the link and span
 * inside those cells. Each Initialize method works the same way. If its protected field is still
 * null, it creates the element with an Id, an optional CSS class and a parent, and builds each
 * child by calling that child's initializer. It then appends the child to its own collection in a
 * fixed order and registers the finished element under a string key through
 * AddViewElementInstance. InitializeOptionsP2GenOptionsTableElement is the entry point, and calls
 * run downward from table to row, cell and content. Because the link reads the Model while it is
 * built, the model must be loaded before the table is initialized.
 */
#pragma warning disable 108
#pragma warning disable 114
#pragma warning disable 219
#pragma warning disable 618
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Groups;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Models;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{

    
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {

        #region Elements

        /// <summary>Manage your amendment</summary>
        /// <group>options-box</group>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsOptionsP2Gen;

        /// <summary>Amendment Details</summary>
        ////// <parent>BusinessLine.Tendering.ProcedureEdit.fdsOptionsP2Gen</parent>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsOptionsP2GenTblOptionsTable;

        /// <summary>Change Object Classification</summary>
        ////// <parent>BusinessLine.Tendering.ProcedureEdit.fdsOptionsP2Gen.tblOptionsTable</parent>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsOptionsP2GenTblOptionsTableTrRowChangeObjectClassification;

        /// <summary>Change Object Classification</summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsOptionsP2GenTblOptionsTableTrRowChangeObjectClassificationTdCell1;

        /// <summary>Change Object Classification Information</summary>
        ////// <parent>BusinessLine.Tendering.ProcedureEdit.fdsOptionsP2Gen.tblOptionsTable.trRowChangeObjectClassification.tdCell1</parent>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkChangeObjectClassificationP3Gen;

        /// <summary>This may change the schedule if no bids have yet been received</summary>
        ////// <parent>BusinessLine.Tendering.ProcedureEdit.fdsOptionsP2Gen.tblOptionsTable</parent>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsOptionsP2GenTblOptionsTableTrRowChangeObjectClassificationDescription;

        /// <summary>This may change the schedule if no bids have yet been received</summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsOptionsP2GenTblOptionsTableTrRowChangeObjectClassificationDescriptionTdCell1;

        /// <summary>This may change the schedule if no bids have yet been received</summary>
        ////// <parent>BusinessLine.Tendering.ProcedureEdit.fdsOptionsP2Gen.tblOptionsTable.trRowChangeObjectClassificationDescription.tdCell1</parent>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnThisObjectClassificationChangeWillAllowYouToGen;

        /// <summary>Change Schedule</summary>
        ////// <parent>BusinessLine.Tendering.ProcedureEdit.fdsOptionsP2Gen.tblOptionsTable</parent>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsOptionsP2GenTblOptionsTableTrRowChangeSchedule;

        /// <summary>This is necessary for renewing a call for tender that was annulled or rejected</summary>
        ////// <parent>BusinessLine.Tendering.ProcedureEdit.fdsOptionsP2Gen.tblOptionsTable</parent>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleDescription;

        /// <summary>Change Request Settings</summary>
        ////// <parent>BusinessLine.Tendering.ProcedureEdit.fdsOptionsP2Gen.tblOptionsTable</parent>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsOptionsP2GenTblOptionsTableTrRowChangeRequestSettings;

        /// <summary>You may use this option to change the &quot;Procurement Procedure Type&quot; and the &quot;Proposal Submission Model&quot; to Open/Close for changes that do not change the public posting</summary>
        ////// <parent>BusinessLine.Tendering.ProcedureEdit.fdsOptionsP2Gen.tblOptionsTable</parent>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsOptionsP2GenTblOptionsTableTrRowChangeRequestSettingsDescription;

        /// <summary>Procurement Procedure Type: Invitation to Negotiaton</summary>
        ////// <parent>BusinessLine.Tendering.ProcedureEdit.fdsOptionsP2Gen.tblOptionsTable</parent>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsOptionsP2GenTblOptionsTableTrRow5;

        /// <summary>Proposal Submission Model: Open/Close</summary>
        ////// <parent>BusinessLine.Tendering.ProcedureEdit.fdsOptionsP2Gen.tblOptionsTable</parent>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsOptionsP2GenTblOptionsTableTrRow6;

        /// <summary>Amendment Details</summary>
        ////// <parent>BusinessLine.Tendering.ProcedureEdit.fdsOptionsP2Gen.tblOptionsTable</parent>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsOptionsP2GenTblOptionsTableTrRow11;

        /// <summary>Amendment Details</summary>
        ////// <parent>BusinessLine.Tendering.ProcedureEdit.fdsOptionsP2Gen.tblOptionsTable</parent>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsOptionsP2GenTblOptionsTableTrRow12;

        /// <summary>Change General Information</summary>
        ////// <parent>BusinessLine.Tendering.ProcedureEdit.fdsOptionsP2Gen.tblOptionsTable</parent>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsOptionsP2GenTblOptionsTableTrRow7;

        /// <summary>Change Milestone Template</summary>
        ////// <parent>BusinessLine.Tendering.ProcedureEdit.fdsOptionsP2Gen.tblOptionsTable</parent>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsOptionsP2GenTblOptionsTableTrRow8;

        /// <summary>Change Participants (from To)</summary>
        ////// <parent>BusinessLine.Tendering.ProcedureEdit.fdsOptionsP2Gen.tblOptionsTable</parent>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsOptionsP2GenTblOptionsTableTrRow9;

        /// <summary>Change Status of Participants (from To)</summary>
        ////// <parent>BusinessLine.Tendering.ProcedureEdit.fdsOptionsP2Gen.tblOptionsTable</parent>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsOptionsP2GenTblOptionsTableTrRow10;
        #endregion Elements

        #region Properties

        #endregion Properties

        #region Methods


        /// <summary>
        /// Entry point for the options table. It builds the table and then every row in the order
        /// below, so the rows appear in the rendered table in exactly that order.
        /// </summary>
        public virtual void InitializeOptionsP2GenOptionsTableElement()
        {
            // The null guard makes every initializer idempotent. A second call neither rebuilds
            // the element nor appends its rows again, so the table never holds duplicate rows.
            if(_fdsOptionsP2GenTblOptionsTable == null)
            {
                // ParentElement receives whatever _fdsOptionsP2Gen holds at this moment. If the
                // fieldset has not been initialized yet, the table keeps a null parent even after
                // the fieldset is created later. Ids follow the nesting path joined by
                // underscores, here fieldset then table.
                _fdsOptionsP2GenTblOptionsTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(){ Controller = this, Id = "fdsOptionsP2Gen_tblOptionsTable", CssClass = "Form AmendmentTable", ParentElement = _fdsOptionsP2Gen };
                // The collection must exist before any row is appended below. Each Add casts
                // ChildElements to CustomList, which works only because of the collection type
                // assigned here, and another type would fail at the cast with
                // InvalidCastException.
                _fdsOptionsP2GenTblOptionsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Each row is initialized first and then appended. If a row's field was already
                // built by an earlier direct call, the guard skips the rebuild and that existing
                // instance is what gets appended.
                this.InitializeOptionsP2GenOptionsTableRowChangeObjectClassificationElement();
                ((CustomList<MVCViewElement>)_fdsOptionsP2GenTblOptionsTable.ChildElements).Add(_fdsOptionsP2GenTblOptionsTableTrRowChangeObjectClassification);

                this.InitializeOptionsP2GenOptionsTableRowChangeObjectClassificationDescriptionElement();
                ((CustomList<MVCViewElement>)_fdsOptionsP2GenTblOptionsTable.ChildElements).Add(_fdsOptionsP2GenTblOptionsTableTrRowChangeObjectClassificationDescription);

                this.InitializeOptionsP2GenOptionsTableRowChangeScheduleElement();
                ((CustomList<MVCViewElement>)_fdsOptionsP2GenTblOptionsTable.ChildElements).Add(_fdsOptionsP2GenTblOptionsTableTrRowChangeSchedule);

                this.InitializeOptionsP2GenOptionsTableRowChangeScheduleDescriptionElement();
                ((CustomList<MVCViewElement>)_fdsOptionsP2GenTblOptionsTable.ChildElements).Add(_fdsOptionsP2GenTblOptionsTableTrRowChangeScheduleDescription);

                this.InitializeOptionsP2GenOptionsTableRowChangeRequestSettingsElement();
                ((CustomList<MVCViewElement>)_fdsOptionsP2GenTblOptionsTable.ChildElements).Add(_fdsOptionsP2GenTblOptionsTableTrRowChangeRequestSettings);

                this.InitializeOptionsP2GenOptionsTableRowChangeRequestSettingsDescriptionElement();
                ((CustomList<MVCViewElement>)_fdsOptionsP2GenTblOptionsTable.ChildElements).Add(_fdsOptionsP2GenTblOptionsTableTrRowChangeRequestSettingsDescription);

                this.InitializeOptionsP2GenOptionsTableRow5Element();
                ((CustomList<MVCViewElement>)_fdsOptionsP2GenTblOptionsTable.ChildElements).Add(_fdsOptionsP2GenTblOptionsTableTrRow5);

                this.InitializeOptionsP2GenOptionsTableRow6Element();
                ((CustomList<MVCViewElement>)_fdsOptionsP2GenTblOptionsTable.ChildElements).Add(_fdsOptionsP2GenTblOptionsTableTrRow6);

                // Rows 11 and 12 are appended before rows 7 to 10, so display order follows this
                // call sequence and not the numeric suffixes.
                this.InitializeOptionsP2GenOptionsTableRow11Element();
                ((CustomList<MVCViewElement>)_fdsOptionsP2GenTblOptionsTable.ChildElements).Add(_fdsOptionsP2GenTblOptionsTableTrRow11);

                this.InitializeOptionsP2GenOptionsTableRow12Element();
                ((CustomList<MVCViewElement>)_fdsOptionsP2GenTblOptionsTable.ChildElements).Add(_fdsOptionsP2GenTblOptionsTableTrRow12);

                this.InitializeOptionsP2GenOptionsTableRow7Element();
                ((CustomList<MVCViewElement>)_fdsOptionsP2GenTblOptionsTable.ChildElements).Add(_fdsOptionsP2GenTblOptionsTableTrRow7);

                this.InitializeOptionsP2GenOptionsTableRow8Element();
                ((CustomList<MVCViewElement>)_fdsOptionsP2GenTblOptionsTable.ChildElements).Add(_fdsOptionsP2GenTblOptionsTableTrRow8);

                this.InitializeOptionsP2GenOptionsTableRow9Element();
                ((CustomList<MVCViewElement>)_fdsOptionsP2GenTblOptionsTable.ChildElements).Add(_fdsOptionsP2GenTblOptionsTableTrRow9);

                this.InitializeOptionsP2GenOptionsTableRow10Element();
                ((CustomList<MVCViewElement>)_fdsOptionsP2GenTblOptionsTable.ChildElements).Add(_fdsOptionsP2GenTblOptionsTableTrRow10);

                // Registration happens only after all rows are attached, so each child has
                // registered itself before its parent. Keys are the method name without
                // "Initialize" and "Element", here "OptionsP2GenOptionsTable".
                this.AddViewElementInstance("OptionsP2GenOptionsTable", _fdsOptionsP2GenTblOptionsTable);
            }
        }

        /// <summary>
        /// Builds the title row for the object-classification option with its single cell. The cell
        /// sets its own parent to this row's field, so the row must be assigned before the cell
        /// initializer runs, as it is below.
        /// </summary>
        public virtual void InitializeOptionsP2GenOptionsTableRowChangeObjectClassificationElement()
        {
            if(_fdsOptionsP2GenTblOptionsTableTrRowChangeObjectClassification == null)
            {
                // The "OptionTitle" class marks this as an option heading row, while the matching
                // description row uses "OptionDescription".
                _fdsOptionsP2GenTblOptionsTableTrRowChangeObjectClassification = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(){ Controller = this, Id = "fdsOptionsP2Gen_tblOptionsTable_trRowChangeObjectClassification", CssClass = "OptionTitle", ParentElement = _fdsOptionsP2GenTblOptionsTable };
                _fdsOptionsP2GenTblOptionsTableTrRowChangeObjectClassification.Cells = new MVCViewTableCellCollection();

                // Rows hold cells in a separate Cells collection instead of ChildElements, so the
                // cast here is to CustomList of MVCViewTableCell.
                this.InitializeOptionsP2GenOptionsTableRowChangeObjectClassificationCell1Element();
                ((CustomList<MVCViewTableCell>)_fdsOptionsP2GenTblOptionsTableTrRowChangeObjectClassification.Cells).Add(_fdsOptionsP2GenTblOptionsTableTrRowChangeObjectClassificationTdCell1);

                this.AddViewElementInstance("OptionsP2GenOptionsTableRowChangeObjectClassification", _fdsOptionsP2GenTblOptionsTableTrRowChangeObjectClassification);
            }
        }

        /// <summary>
        /// Builds the title cell and places the object-classification link in it as its only child.
        /// </summary>
        public virtual void InitializeOptionsP2GenOptionsTableRowChangeObjectClassificationCell1Element()
        {
            if(_fdsOptionsP2GenTblOptionsTableTrRowChangeObjectClassificationTdCell1 == null)
            {
                // The Id traces the full path, for example
                // "fdsOptionsP2Gen_tblOptionsTable_trRowChangeObjectClassification_tdCell1" is
                // fieldset, table, row and then cell 1.
                _fdsOptionsP2GenTblOptionsTableTrRowChangeObjectClassificationTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){ Controller = this, Id = "fdsOptionsP2Gen_tblOptionsTable_trRowChangeObjectClassification_tdCell1", ParentElement = _fdsOptionsP2GenTblOptionsTableTrRowChangeObjectClassification };
                _fdsOptionsP2GenTblOptionsTableTrRowChangeObjectClassificationTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The link is built after the cell field is assigned, because the link takes this
                // cell as its ParentElement.
                this.InitializeChangeObjectClassificationP3GenElement();
                ((CustomList<MVCViewElement>)_fdsOptionsP2GenTblOptionsTableTrRowChangeObjectClassificationTdCell1.ChildElements).Add(_lnkChangeObjectClassificationP3Gen);

                this.AddViewElementInstance("OptionsP2GenOptionsTableRowChangeObjectClassificationCell1", _fdsOptionsP2GenTblOptionsTableTrRowChangeObjectClassificationTdCell1);
            }
        }

        /// <summary>
        /// Builds the link that opens the object-classification dialog and decides once, from the
        /// model, whether it is enabled.
        /// </summary>
        public virtual void InitializeChangeObjectClassificationP3GenElement()
        {
            if(_lnkChangeObjectClassificationP3Gen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same sentence.
                StringValueWrapper _sentenceValueChangeObjectClassification = new StringValueWrapper(@"Change Object Classification Information");
                // IsEnabled is evaluated once at this point from the model, and later model
                // changes do not update it. Example: with no schedule amendment, no publicity
                // amendment and HasBudgetSettingsDetails holding true, the link is enabled. If
                // HasBudgetSettingsDetails has no value, the && short-circuits to false before its
                // Value is read. OpenInNewWindow is a delegate that always yields false.
                _lnkChangeObjectClassificationP3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.ProcedureEdit.lnkChangeObjectClassificationP3Gen") { Controller = this, Id = @"lnkChangeObjectClassificationP3Gen", IsEnabled = (this.Model.CurrentAmendment.Value.IsScheduleAmendment.Value.Value == false && this.Model.IsPublicityAmendment.Value.Value == false && this.Model.HasBudgetSettingsDetails.HasValue && this.Model.HasBudgetSettingsDetails.Value.Value == true), ParentElement = _fdsOptionsP2GenTblOptionsTableTrRowChangeObjectClassificationTdCell1, HelpText = _sentenceValueChangeObjectClassification, Title = _sentenceValueChangeObjectClassification, Text = _sentenceValueChangeObjectClassification, OpenInNewWindow = new DelegateValueWrapper<bool>(() => {return false;}) };
                // This branch runs only when the link text is a format wrapper. It then exposes
                // the text's format values to the page as a JSON attribute.
                if (_lnkChangeObjectClassificationP3Gen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceValuesStringFormat = _lnkChangeObjectClassificationP3Gen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceValue in sentenceValuesStringFormat.Values)
                    {
                        // Each format value becomes an entry with an empty SentenceId. A value
                        // without HasValue is written as an empty string, so the list keeps one
                        // entry per format value, in order.
                        sentenceValues.Add(new { SentenceId = "", SentenceValue = sentenceValue.HasValue ? sentenceValue.Value : ""});
                    }
                    // The serializer is given the whole list so the result can be stored as the
                    // data-sentencevalues HTML attribute.
                    _lnkChangeObjectClassificationP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Define Click triggers
                {
                    // Clicking opens a 700 by 500 modal support view for the Update action of the
                    // ChangeObjectClassificationForAmendmentSupport controller in this area.
                    // Escape does not close it, closing from the modal is allowed, a title is
                    // shown, and only the inner frame scrolls.
                    MVCViewElementOpenNewModalSupportViewTrigger _clickTriggerChangeObjectClassificationP3Gen = new MVCViewElementOpenNewModalSupportViewTrigger(){ ModalDialogId = "ChangeObjectClassification", DialogHeight = 500, DialogWidth = 700, ScrollBar = false, EscClose = false, ModalClose = true, ShowTitle = true, IframeScrollBar = true, AreaName = AREA_NAME, ControllerName = "ChangeObjectClassificationForAmendmentSupport", ActionName = "Update" };
                    ((CustomList<MVCViewElementTrigger>)_lnkChangeObjectClassificationP3Gen.OnClick).Add(_clickTriggerChangeObjectClassificationP3Gen);;

                    // Registration is placed after the trigger is attached, so the registered link
                    // already carries its click behaviour.
                    this.AddViewElementInstance("ChangeObjectClassificationP3Gen", _lnkChangeObjectClassificationP3Gen);
                }

            }
        }

        /// <summary>
        /// Builds the description row below the object-classification title, with one cell holding
        /// the explanatory span.
        /// </summary>
        public virtual void InitializeOptionsP2GenOptionsTableRowChangeObjectClassificationDescriptionElement()
        {
            if(_fdsOptionsP2GenTblOptionsTableTrRowChangeObjectClassificationDescription == null)
            {
                // The "OptionDescription" class distinguishes this explanatory row from the
                // "OptionTitle" heading row above it.
                _fdsOptionsP2GenTblOptionsTableTrRowChangeObjectClassificationDescription = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(){ Controller = this, Id = "fdsOptionsP2Gen_tblOptionsTable_trRowChangeObjectClassificationDescription", CssClass = "OptionDescription", ParentElement = _fdsOptionsP2GenTblOptionsTable };
                _fdsOptionsP2GenTblOptionsTableTrRowChangeObjectClassificationDescription.Cells = new MVCViewTableCellCollection();

                this.InitializeOptionsP2GenOptionsTableRowChangeObjectClassificationDescriptionCell1Element();
                ((CustomList<MVCViewTableCell>)_fdsOptionsP2GenTblOptionsTableTrRowChangeObjectClassificationDescription.Cells).Add(_fdsOptionsP2GenTblOptionsTableTrRowChangeObjectClassificationDescriptionTdCell1);

                this.AddViewElementInstance("OptionsP2GenOptionsTableRowChangeObjectClassificationDescription", _fdsOptionsP2GenTblOptionsTableTrRowChangeObjectClassificationDescription);
            }
        }

        /// <summary>
        /// Builds the description cell, which spans two columns and contains the explanatory span.
        /// </summary>
        public virtual void InitializeOptionsP2GenOptionsTableRowChangeObjectClassificationDescriptionCell1Element()
        {
            if(_fdsOptionsP2GenTblOptionsTableTrRowChangeObjectClassificationDescriptionTdCell1 == null)
            {
                // ColumnSpan 2 lets the description stretch across both columns of the options
                // table, unlike the single title cell.
                _fdsOptionsP2GenTblOptionsTableTrRowChangeObjectClassificationDescriptionTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){ Controller = this, Id = "fdsOptionsP2Gen_tblOptionsTable_trRowChangeObjectClassificationDescription_tdCell1", ParentElement = _fdsOptionsP2GenTblOptionsTableTrRowChangeObjectClassificationDescription, ColumnSpan = new IntValueWrapper(2) };
                _fdsOptionsP2GenTblOptionsTableTrRowChangeObjectClassificationDescriptionTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The span initializer is called after the cell field is assigned, so the cell is
                // in place before the span is appended to its ChildElements.
                this.InitializeThisObjectClassificationChangeWillAllowYouToGenElement();
                ((CustomList<MVCViewElement>)_fdsOptionsP2GenTblOptionsTableTrRowChangeObjectClassificationDescriptionTdCell1.ChildElements).Add(_spnThisObjectClassificationChangeWillAllowYouToGen);

                // Assigns a new wrapper holding 2, replacing the one from the initializer with the
                // same span value.
                _fdsOptionsP2GenTblOptionsTableTrRowChangeObjectClassificationDescriptionTdCell1.ColumnSpan = new IntValueWrapper(2);

                // Registered under
                // "OptionsP2GenOptionsTableRowChangeObjectClassificationDescriptionCell1", after
                // its span has been attached.
                this.AddViewElementInstance("OptionsP2GenOptionsTableRowChangeObjectClassificationDescriptionCell1", _fdsOptionsP2GenTblOptionsTableTrRowChangeObjectClassificationDescriptionTdCell1);
            }
        }
        #endregion Methods
    }
}
