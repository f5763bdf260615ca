/*
 * Builds, on the server, the element tree for a modal screen that lists the notes of an envelope
 * and offers a text area for a new note, and exposes the GET actions AddNote, Confirm, Cancel and
 * RemoveNote that its buttons and links call. InitializeElements builds the tree from the form
 * downward. Each Initialize method for a fixed element creates that element once, links it to its
 * already created parent, then builds and appends its children. The notes list is instead produced
 * row by row through a repeater creator, whose builders return new elements for every note. Each
 * action copies its query arguments into fields and may write them into the model. It then runs a
 * credit check and before and after hooks, and finally renders the view or closes the modal.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Translator.Services.Contracts.Core;
#endregion
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Abstract controller bound to ProcedureInboxEditModel. It holds one field for each fixed
    /// element of the screen, the arguments of its actions, and the actions themselves. Elements
    /// for each note are not kept in fields: the repeater asks the Initialize…(parent, item,
    /// rowIdxNotes) builders for them, and each builder returns a new element for that row.
    /// </summary>
    public abstract class AddNoteToEnvelopeSupportControllerGenerated : BusinessLineSupportControllerBase<ProcedureInboxEditModel>
    {
        #region Globals
        /// <summary>
        /// Area and controller names are reused by every click trigger below, so the buttons and
        /// links route back to this controller's actions. Changing either value changes the routes
        /// that the rendered page calls.
        /// </summary>
        private const String AREA_NAME = @"Tendering";
        private const String CONTROLLER_NAME = @"AddNoteToEnvelopeSupport";
        /// <summary>
        /// View path rendered by every View(ViewName, Model) call in the actions, including the
        /// fallback renders when a check fails on a non-Ajax request.
        /// </summary>
        private const String VIEW_NAME = @"~/Areas/Tendering/Views/ProcedureInboxEdit/AddNoteToEnvelopeSupportView.aspx";
        #endregion

        #region Elements
        /// <summary>
        /// Root of the element tree. InitializeMainFormElement publishes it to ViewData under
        /// "frmMainForm", and every other fixed element hangs below it.
        /// </summary>
        protected MVCViewForm _frmMainForm;

        protected MVCViewTable _frmMainFormTblContainerTable;

        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1;

        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1;

        protected MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;

        /// <summary>
        /// Row, cell, fieldset and repeater that together form the notes list. The fieldset hides
        /// the list when the model holds no notes.
        /// </summary>
        protected MVCViewTableRow _trAllNotes;

        protected MVCViewTableCell _tdCellAllNotes;

        protected MVCViewFieldSet _fdsFieldsetAllNotes;

        protected MVCViewRepeater _rptNotesRepeater;

        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow;

        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1;

        /// <summary>
        /// Fieldset around the text area for the new note. Its legend reads "Add note to envelope".
        /// </summary>
        protected MVCViewFieldSet _fdsSearchRegionP2Gen;

        protected MVCViewTable _fdsSearchRegionP2GenTblSearchTable;

        protected MVCViewTableRow _fdsSearchRegionP2GenTblSearchTableTrRow1;

        protected MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2;

        /// <summary>
        /// Text area whose current value the Confirm button sends as the inputText argument.
        /// </summary>
        protected MVCViewTextArea _txaInputText;

        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2;

        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2;

        protected MVCViewDiv _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons;

        protected MVCViewButton _btnCancelGen;

        protected MVCViewButton _btnConfirmGen;
        #endregion

        #region Parameters
        /// <summary>
        /// Arguments of AddNote. They are kept here until ProcessAddNoteBoundArguments copies them
        /// into the model's selected envelope and phase values.
        /// </summary>
        private Int64? _addNoteEnvelopeId;

        private Int32? _addNoteEnvelopeIndex;

        private Int32? _addNotePhaseIndex;

        /// <summary>
        /// Holds the inputText argument of the last Confirm call and is exposed through
        /// ConfirmInputText.
        /// </summary>
        private String _confirmInputText;

        public String ConfirmInputText
        {
            get { return _confirmInputText; }
            set { _confirmInputText = value; }
        }

        /// <summary>
        /// Arguments of RemoveNote. The remove link of each note row supplies them: the note id,
        /// the note's one-based position, the envelope id, and the selected envelope and phase
        /// indexes.
        /// </summary>
        private Int64? _removeNoteId;

        public Int64? RemoveNoteId
        {
            get { return _removeNoteId; }
            set { _removeNoteId = value; }
        }

        private Int32? _removeNoteNoteIndex;

        public Int32? RemoveNoteNoteIndex
        {
            get { return _removeNoteNoteIndex; }
            set { _removeNoteNoteIndex = value; }
        }

        private Int64? _removeNoteEnvelopeId;

        public Int64? RemoveNoteEnvelopeId
        {
            get { return _removeNoteEnvelopeId; }
            set { _removeNoteEnvelopeId = value; }
        }

        private Int32? _removeNoteEnvelopeIndex;

        public Int32? RemoveNoteEnvelopeIndex
        {
            get { return _removeNoteEnvelopeIndex; }
            set { _removeNoteEnvelopeIndex = value; }
        }

        private Int32? _removeNotePhaseIndex;

        public Int32? RemoveNotePhaseIndex
        {
            get { return _removeNotePhaseIndex; }
            set { _removeNotePhaseIndex = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes; it stays null until the first call.
        /// </summary>
        private List<String> availableScreenCodes;

        /// <summary>
        /// The same "BusinessLine" literal is passed as the last argument to CreditViewAction by
        /// every action below.
        /// </summary>
        public override String ReleaseName
        {
            get { return "BusinessLine"; }
        }

        /// <summary>
        /// AreaName, ControllerName and ViewName hand the constants above to the base class.
        /// </summary>
        public override String AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        public override String ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        public override String ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Screen code of this screen. The credit calls append
        /// ".AddNoteToEnvelopeSupport.&lt;Action&gt;" to it, so Confirm credits
        /// "BusinessLine.Tendering.AddNoteToEnvelope.AddNoteToEnvelopeSupport.Confirm".
        /// </summary>
        public override String ScreenCode
        {
            get
            {
                return @"BusinessLine.Tendering.AddNoteToEnvelope";
            }
        }

        /// <summary>
        /// Builds the list of five screen codes on the first call and returns the same cached
        /// instance afterwards. A caller that changes the returned list therefore changes what
        /// later calls return.
        /// </summary>
        public override List<String> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<String>();
            
                availableScreenCodes.Add(@"BusinessLine.Tendering.BuyerWorkArea");
            
                availableScreenCodes.Add(@"BusinessLine.Tendering.BuyerDossierWorkspace");
            
                availableScreenCodes.Add(@"BusinessLine.Tendering.Marketplace");
            
                availableScreenCodes.Add(@"Marketplace.Common.WorkArea");
            
                availableScreenCodes.Add(@"BusinessLine.Tendering.ProcedureInboxEdit");
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// Like every Initialize method for an element held in a field, it does nothing once the
        /// field is set. Repeated InitializeElements calls keep the existing tree instead of
        /// building a second one.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm =
                   new MVCViewForm(null)
                   {
                       Controller = this,
                       Id = @"frmMainForm",
                       ChildElements =
                           new MVCViewElementCollection<MVCViewElement>
                               {
                                  
                               }
                   };
                // The form field is assigned before this call because the container table reads
                // _frmMainForm as its parent. Calling it earlier would leave the table with a null
                // ParentElement.
                InitializeMainFormContainerTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblContainerTable);
            
                // Publishing the form in ViewData lets the view reach the tree. It sits inside the
                // null check, so only the first build writes the entry.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        /// <summary>
        /// Builds the outer container table with CSS class FormContainer under the form and adds
        /// its single row.
        /// </summary>
        public virtual void InitializeMainFormContainerTableElement()
        {
            if (_frmMainFormTblContainerTable == null)
            {
                _frmMainFormTblContainerTable =
                   new MVCViewTable(null)
                   {
                       Controller = this,
                       Id = @"frmMainForm_tblContainerTable",
                       CssClass = @"FormContainer",
                       ParentElement = _frmMainForm,
                       ChildElements =
                           new MVCViewElementCollection<MVCViewElement>
                               {
                                  
                               }
                   };
                InitializeMainFormContainerTableRow1Element();
                _frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1);
            }
        }

        public virtual void InitializeMainFormContainerTableRow1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1 == null)
            {
                _frmMainFormTblContainerTableTrRow1 =
                   new MVCViewTableRow(null)
                   {
                       Controller = this,
                       Id = @"frmMainForm_tblContainerTable_trRow1",
                       ParentElement = _frmMainFormTblContainerTable
                   };
                // A row keeps its cells in Cells rather than in ChildElements, so the cell
                // collection must be created here before the cell is added.
                _frmMainFormTblContainerTableTrRow1.Cells = new MVCViewTableCellCollection();
            
                InitializeMainFormContainerTableRow1Cell1Element();
                _frmMainFormTblContainerTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1);
            }
        }

        /// <summary>
        /// Single cell of the outer table; its only child is the inner table that carries all
        /// visible content.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1 =
                   new MVCViewTableCell(null)
                   {
                       Controller = this,
                       Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1",
                       ParentElement = _frmMainFormTblContainerTableTrRow1,
                       ChildElements =
                           new MVCViewElementCollection<MVCViewElement>
                               {
                                  
                               }
                   };
                InitializeMainFormContainerTableRow1Cell1MainTableElement();
                _frmMainFormTblContainerTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable);
            }
        }

        /// <summary>
        /// Builds the inner table with class Form and fills it in display order: the notes list
        /// row, then the row with the input fieldset, then the button row. Reordering the three Add
        /// calls below reorders the screen.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableElement()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable =
                   new MVCViewTable(null)
                   {
                       Controller = this,
                       Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable",
                       CssClass = @"Form",
                       ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1,
                       ChildElements =
                           new MVCViewElementCollection<MVCViewElement>
                               {
                                  
                               }
                   };
                InitializeAllNotesElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_trAllNotes);
            
                InitializeMainFormContainerTableRow1Cell1MainTableTopRowElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow);
            
                InitializeMainFormContainerTableRow1Cell1MainTableRow2Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2);
            }
        }

        /// <summary>
        /// Builds the notes row and its single cell. The fieldset inside decides whether any of it
        /// shows.
        /// </summary>
        public virtual void InitializeAllNotesElement()
        {
            if (_trAllNotes == null)
            {
                _trAllNotes =
                   new MVCViewTableRow(null)
                   {
                       Controller = this,
                       Id = @"trAllNotes",
                       ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable
                   };
                _trAllNotes.Cells = new MVCViewTableCellCollection();
            
                InitializeCellAllNotesElement();
                _trAllNotes.Cells.Add(_tdCellAllNotes);
            }
        }

        public virtual void InitializeCellAllNotesElement()
        {
            if (_tdCellAllNotes == null)
            {
                _tdCellAllNotes =
                   new MVCViewTableCell(null)
                   {
                       Controller = this,
                       Id = @"tdCellAllNotes",
                       ParentElement = _trAllNotes,
                       ChildElements =
                           new MVCViewElementCollection<MVCViewElement>
                               {
                                  
                               }
                   };
                InitializeFieldsetAllNotesElement();
                _tdCellAllNotes.ChildElements.Add(_fdsFieldsetAllNotes);
            }
        }

        public virtual void InitializeFieldsetAllNotesElement()
        {
            if (_fdsFieldsetAllNotes == null)
            {
                // One wrapper serves as legend, help text and title, so the three always show the
                // same text.
                StringValueWrapper valueWrapperFdsFieldsetAllNotes = new StringValueWrapper("All Notes");
            
                // IsVisible is a delegate, so Model.AllNotes is read when visibility is asked for,
                // not when the fieldset is built. It is true only when the notes node has a value
                // with at least one child, so with zero notes the whole fieldset is hidden.
                _fdsFieldsetAllNotes =
                   new MVCViewFieldSet(@"BusinessLine.Tendering.AddNoteToEnvelope.fdsFieldsetAllNotes")
                   {
                       Controller = this,
                       Id = @"fdsFieldsetAllNotes",
                       Legend = valueWrapperFdsFieldsetAllNotes,
                       SentenceCode = @"BusinessLine.Tendering.AddNoteToEnvelope.fdsFieldsetAllNotes.ScreenElementHelpText",
                       IsVisible = new DelegateValueWrapper<Boolean?>(() => Model.AllNotes.HasValue && Model.AllNotes.Value.ChildNodesCount > 0),
                       ParentElement = _tdCellAllNotes,
                       HelpText = valueWrapperFdsFieldsetAllNotes,
                       Title = valueWrapperFdsFieldsetAllNotes,
                       ChildElements =
                           new MVCViewElementCollection<MVCViewElement>
                               {
                                  
                               }
                   };
                // The repeater is built after the fieldset field is assigned because it takes
                // _fdsFieldsetAllNotes as its parent.
                InitializeNotesRepeaterElement();
                _fdsFieldsetAllNotes.ChildElements.Add(_rptNotesRepeater);
            }
        }

        /// <summary>
        /// Sets up the repeater over Model.AllNotes. ValueNode is a lambda that reads the node each
        /// time it is used. The element creator, in contrast, receives the Model.AllNotes reference
        /// as it stands at build time.
        /// </summary>
        public virtual void InitializeNotesRepeaterElement()
        {
            if (_rptNotesRepeater == null)
            {
                _rptNotesRepeater =
                   new MVCViewRepeater(null)
                   {
                       Controller = this,
                       Id = @"rptNotesRepeater",
                       ValueNode = () => Model.AllNotes,
                       ParentElement = _fdsFieldsetAllNotes
                   };
                // Row factory called with a zero-based row index and the note node. It produces a
                // chain per note: repeater element, then item, then div, then table, then row,
                // then two cells.
                var viewModelRptNotesRepeaterElementCreatorClassRptNotesRepeaterElementCreator = new MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNoteModelValueNode>((rowIdxNotes, item) =>
                {
                    // Each repeater element gets its row index and this controller. The item is
                    // parented to it and added to its Items before the note's div is built, so the
                    // div can take the item as parent.
                    MVCViewRepeaterElement repeaterElement = new MVCViewRepeaterElement(_rptNotesRepeater, rowIdxNotes, null) { Controller = this };
                    MVCViewRepeaterElementItem repeaterElementItem = new MVCViewRepeaterElementItem(repeaterElement, null) { ParentElement = repeaterElement };
                    repeaterElement.Items.Add(repeaterElementItem);
                    // The note's subtree is built with the repeater item as parent, so
                    // ParentElement links run from the div up to the item.
                    MVCViewDiv viewModelDivNoteItemClassDivNoteItem = InitializeNoteItemElement(repeaterElementItem, item, rowIdxNotes);
                    repeaterElementItem.Elements.Add(viewModelDivNoteItemClassDivNoteItem);
                    return repeaterElement;
                });
                // Pairs the notes node with the row factory. The type arguments are the node type
                // of each note and the note model that the node wraps.
                _rptNotesRepeater.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNoteModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNoteModel>(Model.AllNotes, viewModelRptNotesRepeaterElementCreatorClassRptNotesRepeaterElementCreator);
                // Only an existing, enabled notes node gets an identifier, named
                // "rptNotesRepeater" to match the repeater's Id. A null node is skipped, so this
                // step runs even without note data.
                if (Model.AllNotes != null && Model.AllNotes.IsEnabled)
                {
                    MVCViewElementNodeIdentifier rptNotesRepeater = new MVCViewElementNodeIdentifier(Model.AllNotes) { Name = @"rptNotesRepeater" };
                    Model.AllNotes.NodeId = rptNotesRepeater;
                }
            }
        }

        /// <summary>
        /// From here on, the builders for each row return new elements instead of filling fields,
        /// because one set exists per note. Every Id carries the row index: row 2 yields
        /// "divNoteItem_2", "tblTableAllNotes_2" and so on, which keeps ids distinct across rows.
        /// </summary>
        public virtual MVCViewDiv InitializeNoteItemElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNoteModelValueNode item, Int32 rowIdxNotes)
        {
            var viewModelDivNoteItemClassDivNoteItem =
               new MVCViewDiv(null)
               {
                   Controller = this,
                   Id = string.Format(@"divNoteItem_{0}", rowIdxNotes),
                   CssClass = @"TopicContent",
                   ParentElement = parent,
                   ChildElements =
                       new MVCViewElementCollection<MVCViewElement>
                           {
                              
                           }
               };
            // The div, with class TopicContent, holds one table, and that table holds one row.
            var viewModelTblTableAllNotesClassTblTableAllNotes = InitializeTableAllNotesElement(viewModelDivNoteItemClassDivNoteItem, item, rowIdxNotes);
            viewModelDivNoteItemClassDivNoteItem.ChildElements.Add(viewModelTblTableAllNotesClassTblTableAllNotes);
            return viewModelDivNoteItemClassDivNoteItem;
        }

        public virtual MVCViewTable InitializeTableAllNotesElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNoteModelValueNode item, Int32 rowIdxNotes)
        {
            var viewModelTblTableAllNotesClassTblTableAllNotes =
               new MVCViewTable(null)
               {
                   Controller = this,
                   Id = string.Format(@"tblTableAllNotes_{0}", rowIdxNotes),
                   ParentElement = parent,
                   ChildElements =
                       new MVCViewElementCollection<MVCViewElement>
                           {
                               
                           }
               };
            // Width is set as an inline style attribute, so the note table spans its div
            // regardless of CSS classes.
            viewModelTblTableAllNotesClassTblTableAllNotes.AddAttributes[new StringValueWrapper(@"style")] = new StringValueWrapper(@"width:100%;");
            var viewModelTrTableNotesClassTrTableNotes = InitializeTableNotesElement(viewModelTblTableAllNotesClassTblTableAllNotes, item, rowIdxNotes);
            viewModelTblTableAllNotesClassTblTableAllNotes.ChildElements.Add(viewModelTrTableNotesClassTrTableNotes);
            return viewModelTblTableAllNotesClassTblTableAllNotes;
        }

        /// <summary>
        /// The row gets two cells in this order: the first shows the date, author line and text,
        /// and the second holds the remove link.
        /// </summary>
        public virtual MVCViewTableRow InitializeTableNotesElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNoteModelValueNode item, Int32 rowIdxNotes)
        {
            var viewModelTrTableNotesClassTrTableNotes =
               new MVCViewTableRow(null)
               {
                   Controller = this,
                   Id = string.Format(@"trTableNotes_{0}", rowIdxNotes),
                   ParentElement = parent
               };
            viewModelTrTableNotesClassTrTableNotes.Cells = new MVCViewTableCellCollection();
            
            var viewModelTdTableNotesCell1ClassTdTableNotesCell1 = InitializeTableNotesCell1Element(viewModelTrTableNotesClassTrTableNotes, item, rowIdxNotes);
            viewModelTrTableNotesClassTrTableNotes.Cells.Add(viewModelTdTableNotesCell1ClassTdTableNotesCell1);
            
            var viewModelTdTableNotesCell2ClassTdTableNotesCell2 = InitializeTableNotesCell2Element(viewModelTrTableNotesClassTrTableNotes, item, rowIdxNotes);
            viewModelTrTableNotesClassTrTableNotes.Cells.Add(viewModelTdTableNotesCell2ClassTdTableNotesCell2);
            
            return viewModelTrTableNotesClassTrTableNotes;
        }

        /// <summary>
        /// Children are added in display order: date, separator, the "added a note" span, line
        /// break, note text, line break.
        /// </summary>
        public virtual MVCViewTableCell InitializeTableNotesCell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNoteModelValueNode item, Int32 rowIdxNotes)
        {
            var viewModelTdTableNotesCell1ClassTdTableNotesCell1 =
               new MVCViewTableCell(null)
               {
                   Controller = this,
                   Id = string.Format(@"tdTableNotesCell1_{0}", rowIdxNotes),
                   ParentElement = parent,
                   ChildElements =
                       new MVCViewElementCollection<MVCViewElement>
                           {
                               
                           }
               };
            var viewModelDtmbEffectiveDateTimeClassDtmbEffectiveDateTime = InitializeEffectiveDateTimeElement(viewModelTdTableNotesCell1ClassTdTableNotesCell1, item, rowIdxNotes);
            viewModelTdTableNotesCell1ClassTdTableNotesCell1.ChildElements.Add(viewModelDtmbEffectiveDateTimeClassDtmbEffectiveDateTime);
            
            var viewModelTdTableNotesCell1ClassTdTableNotesCell1SpnSeparator = InitializeTableNotesCell1SeparatorElement(viewModelTdTableNotesCell1ClassTdTableNotesCell1, item, rowIdxNotes);
            viewModelTdTableNotesCell1ClassTdTableNotesCell1.ChildElements.Add(viewModelTdTableNotesCell1ClassTdTableNotesCell1SpnSeparator);
            
            var viewModelSpnAddedANoteGenClassSpnAddedANoteGen = InitializeAddedANoteGenElement(viewModelTdTableNotesCell1ClassTdTableNotesCell1, item, rowIdxNotes);
            viewModelTdTableNotesCell1ClassTdTableNotesCell1.ChildElements.Add(viewModelSpnAddedANoteGenClassSpnAddedANoteGen);
            
            var viewModelTdTableNotesCell1ClassTdTableNotesCell1Brkbr1 = InitializeTableNotesCell1br1Element(viewModelTdTableNotesCell1ClassTdTableNotesCell1, item, rowIdxNotes);
            viewModelTdTableNotesCell1ClassTdTableNotesCell1.ChildElements.Add(viewModelTdTableNotesCell1ClassTdTableNotesCell1Brkbr1);
            
            var viewModelSpnContentClassSpnContent = InitializeTableNotesCell1NoteElement(viewModelTdTableNotesCell1ClassTdTableNotesCell1, item, rowIdxNotes);
            viewModelTdTableNotesCell1ClassTdTableNotesCell1.ChildElements.Add(viewModelSpnContentClassSpnContent);
            
            var viewModelTdTableNotesCell1ClassTdTableNotesCell1Brkbr2 = InitializeTableNotesCell1br2Element(viewModelTdTableNotesCell1ClassTdTableNotesCell1, item, rowIdxNotes);
            viewModelTdTableNotesCell1ClassTdTableNotesCell1.ChildElements.Add(viewModelTdTableNotesCell1ClassTdTableNotesCell1Brkbr2);
            return viewModelTdTableNotesCell1ClassTdTableNotesCell1;
        }

        /// <summary>
        /// Read-only date and time of the note. IsEnabled is false. The value comes from
        /// item.Value.EffectiveDateTime, both as ValueNode and as a direct Value. It is shown in
        /// the procedure's time zone with the international date-with-time pattern.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeEffectiveDateTimeElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNoteModelValueNode item, Int32 rowIdxNotes)
        {
            StringValueWrapper valueWrapperViewModelDtmbEffectiveDateTimeClassDtmbEffectiveDateTime = new StringValueWrapper("");
            var viewModelDtmbEffectiveDateTimeClassDtmbEffectiveDateTime =
               new MVCViewDateTimeBox(@"BusinessLine.Tendering.AddNoteToEnvelope.dtmbEffectiveDateTime@")
               {
                   Controller = this,
                   Id = string.Format(@"dtmbEffectiveDateTime_{0}", rowIdxNotes),
                   Name = string.Format(@"dtmbEffectiveDateTime_{0}", rowIdxNotes),
                   ValueNode = () => item.Value.EffectiveDateTime,
                   CssClass = @"EffectiveDateTime TextDecoration8",
                   IsEnabled = false,
                   ParentElement = parent
               };
            viewModelDtmbEffectiveDateTimeClassDtmbEffectiveDateTime.HelpText = valueWrapperViewModelDtmbEffectiveDateTimeClassDtmbEffectiveDateTime;
            viewModelDtmbEffectiveDateTimeClassDtmbEffectiveDateTime.Title = valueWrapperViewModelDtmbEffectiveDateTimeClassDtmbEffectiveDateTime;
            viewModelDtmbEffectiveDateTimeClassDtmbEffectiveDateTime.Value = item.Value.EffectiveDateTime;
            // The time zone comes from the model, not from the note, so every row uses the
            // procedure's zone.
            viewModelDtmbEffectiveDateTimeClassDtmbEffectiveDateTime.TimeZoneCode = Model.ProcedureTimeZoneCode;
            viewModelDtmbEffectiveDateTimeClassDtmbEffectiveDateTime.Pattern = MVCViewDateBox.DatePattern.InternationalDateWithTime;
            // ValidateWorkingHours is evaluated once here with the key "item_EffectiveDateTime".
            // Its result is stored as a fixed wrapper rather than as a delegate.
            viewModelDtmbEffectiveDateTimeClassDtmbEffectiveDateTime.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(viewModelDtmbEffectiveDateTimeClassDtmbEffectiveDateTime, "item_EffectiveDateTime"));
            // The node identifier name inserts "_txt" into the element Id: row 1 has Id
            // "dtmbEffectiveDateTime_1" and node name "dtmbEffectiveDateTime_txt_1". The checks
            // skip a missing item, a null date node and a disabled one.
            if (item.HasValue && item.Value.EffectiveDateTime != null && item.Value.EffectiveDateTime.IsEnabled)
            {
                MVCViewElementNodeIdentifier DtmbEffectiveDateTime = new MVCViewElementNodeIdentifier(item.Value.EffectiveDateTime) { Name = string.Format(@"dtmbEffectiveDateTime_txt_{0}", rowIdxNotes) };
                item.Value.EffectiveDateTime.NodeId = DtmbEffectiveDateTime;
            }
            return viewModelDtmbEffectiveDateTimeClassDtmbEffectiveDateTime;
        }

        public virtual MVCViewSpan InitializeTableNotesCell1SeparatorElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNoteModelValueNode item, Int32 rowIdxNotes)
        {
            var viewModelTdTableNotesCell1SpnSeparatorClassTdTableNotesCell1SpnSeparator =
               new MVCViewSpan(null)
               {
                   Controller = this,
                   Id = string.Format(@"tdTableNotesCell1_{0}_spnSeparator", rowIdxNotes),
                   ParentElement = parent
               };
            // Fixed " | " text placed between the date and the author line.
            viewModelTdTableNotesCell1SpnSeparatorClassTdTableNotesCell1SpnSeparator.Text = new StringValueWrapper(" | ");
            // This block, repeated for other texts below, runs when the text is a format wrapper.
            // It serializes the wrapper's argument values into the data-sentencevalues attribute.
            // Each value becomes one entry with an empty Name and either the value's string or an
            // empty string when it has none.
            if (viewModelTdTableNotesCell1SpnSeparatorClassTdTableNotesCell1SpnSeparator.Text is StringFormatValueWrapper)
            {
                List<Object> ClientValuesTdTableNotesCell1SpnSeparator = new List<object>();
            
                StringFormatValueWrapper formatValuesTdTableNotesCell1SpnSeparator = viewModelTdTableNotesCell1SpnSeparatorClassTdTableNotesCell1SpnSeparator.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<String> value in formatValuesTdTableNotesCell1SpnSeparator.Values)
                {
                    ClientValuesTdTableNotesCell1SpnSeparator.Add(new { Name = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
                }
            
                viewModelTdTableNotesCell1SpnSeparatorClassTdTableNotesCell1SpnSeparator.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(ClientValuesTdTableNotesCell1SpnSeparator);
            }
            return viewModelTdTableNotesCell1SpnSeparatorClassTdTableNotesCell1SpnSeparator;
        }

        public virtual MVCViewSpan InitializeAddedANoteGenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNoteModelValueNode item, Int32 rowIdxNotes)
        {
            // The text is the format "{0} added a note" with the note's role name as its only
            // argument; with a role name of "Buyer" the span reads "Buyer added a note". The same
            // format is built twice: once for help text and title, and again for Text.
            StringFormatValueWrapper valueWrapperViewModelSpnAddedANoteGenClassSpnAddedANoteGen = new StringFormatValueWrapper{FormatString = new StringValueWrapper(@"{0} added a note"), Values = new CustomList<IValueWrapper<string>>{item.Value.RoleName}};
            var viewModelSpnAddedANoteGenClassSpnAddedANoteGen =
               new MVCViewSpan(@"BusinessLine.Tendering.AddNoteToEnvelope.spnAddedANoteGen@")
               {
                   Controller = this,
                   Id = string.Format(@"spnAddedANoteGen_{0}", rowIdxNotes),
                   CssClass = @"RoleName TextDecoration8",
                   ParentElement = parent
               };
            viewModelSpnAddedANoteGenClassSpnAddedANoteGen.HelpText = valueWrapperViewModelSpnAddedANoteGenClassSpnAddedANoteGen;
            viewModelSpnAddedANoteGenClassSpnAddedANoteGen.Title = valueWrapperViewModelSpnAddedANoteGenClassSpnAddedANoteGen;
            viewModelSpnAddedANoteGenClassSpnAddedANoteGen.Text = new StringFormatValueWrapper{FormatString = new StringValueWrapper(@"{0} added a note"), Values = new CustomList<IValueWrapper<string>>{item.Value.RoleName}};
            // Text was just set to a format wrapper, so this branch runs. The attribute gets one
            // entry built straight from RoleName, using ToString on its value or an empty string
            // when the role name has none.
            if (viewModelSpnAddedANoteGenClassSpnAddedANoteGen.Text is StringFormatValueWrapper)
            {
                List<Object> ClientValuesViewModelSpnAddedANoteGenClassSpnAddedANoteGen = new List<object>{ new { Name = String.Empty, Value = item.Value.RoleName.HasValue ? item.Value.RoleName.Value.ToString() : String.Empty }};
                viewModelSpnAddedANoteGenClassSpnAddedANoteGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(ClientValuesViewModelSpnAddedANoteGenClassSpnAddedANoteGen);
            }
            return viewModelSpnAddedANoteGenClassSpnAddedANoteGen;
        }

        /// <summary>
        /// Line break after the author line. It is built per row, so its Id carries the row index.
        /// </summary>
        public virtual MVCViewBreakline InitializeTableNotesCell1br1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNoteModelValueNode item, Int32 rowIdxNotes)
        {
            var viewModelTdTableNotesCell1Brkbr1ClassTdTableNotesCell1Brkbr1 =
               new MVCViewBreakline(null)
               {
                   Controller = this,
                   Id = string.Format(@"tdTableNotesCell1_{0}_brkbr1", rowIdxNotes),
                   ParentElement = parent
               };
            return viewModelTdTableNotesCell1Brkbr1ClassTdTableNotesCell1Brkbr1;
        }

        /// <summary>
        /// Span for the note text, given a 200-character display limit and "(...)" as its ellipsis
        /// symbol. The ValueNode lambda reads item.Value.Content each time it is used.
        /// </summary>
        public virtual MVCViewSpanEllipsis InitializeTableNotesCell1NoteElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNoteModelValueNode item, Int32 rowIdxNotes)
        {
            var viewModelSpnContentClassSpnContent =
               new MVCViewSpanEllipsis(null)
               {
                   Controller = this,
                   Id = string.Format(@"tdTableNotesCell1_{0}_spnNote", rowIdxNotes),
                   ValueNode = () => item.Value.Content,
                   CssClass = @"Note",
                   ParentElement = parent,
                   NumberOfCharactersToDisplay = 200,
                   EllipsisSymbol = @"(...)"
               };
            // Text is the content node only when both the item and its content have a value;
            // otherwise Text is null.
            viewModelSpnContentClassSpnContent.Text = (item.HasValue && item.Value.Content.HasValue ? item.Value.Content : null);
            if (viewModelSpnContentClassSpnContent.Text is StringFormatValueWrapper)
            {
                List<Object> ClientValuesViewModelSpnContentClassSpnContent = new List<object>();
            
                StringFormatValueWrapper formatValuesViewModelSpnContentClassSpnContent = viewModelSpnContentClassSpnContent.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<String> value in formatValuesViewModelSpnContentClassSpnContent.Values)
                {
                    ClientValuesViewModelSpnContentClassSpnContent.Add(new { Name = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
                }
            
                viewModelSpnContentClassSpnContent.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(ClientValuesViewModelSpnContentClassSpnContent);
            }
            {
                // An enabled content node gets an identifier with the same name as the span's Id,
                // for example "tdTableNotesCell1_0_spnNote" for the first row.
                if (item.HasValue && item.Value.Content != null && item.Value.Content.IsEnabled)
                {
                    MVCViewElementNodeIdentifier SpnContent = new MVCViewElementNodeIdentifier(item.Value.Content) { Name = string.Format(@"tdTableNotesCell1_{0}_spnNote", rowIdxNotes) };
                    item.Value.Content.NodeId = SpnContent;
                }
                return viewModelSpnContentClassSpnContent;
            }
        }

        /// <summary>
        /// Closing line break after the note text. Like the first break, its Id is suffixed with
        /// the row index.
        /// </summary>
        public virtual MVCViewBreakline InitializeTableNotesCell1br2Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNoteModelValueNode item, Int32 rowIdxNotes)
        {
            var viewModelTdTableNotesCell1Brkbr2ClassTdTableNotesCell1Brkbr2 =
               new MVCViewBreakline(null)
               {
                   Controller = this,
                   Id = string.Format(@"tdTableNotesCell1_{0}_brkbr2", rowIdxNotes),
                   ParentElement = parent
               };
            return viewModelTdTableNotesCell1Brkbr2ClassTdTableNotesCell1Brkbr2;
        }

        /// <summary>
        /// The second cell holds a div with class RemoveTopicLinkContainer that wraps the remove
        /// link.
        /// </summary>
        public virtual MVCViewTableCell InitializeTableNotesCell2Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNoteModelValueNode item, Int32 rowIdxNotes)
        {
            var viewModelTdTableNotesCell2ClassTdTableNotesCell2 =
               new MVCViewTableCell(null)
               {
                   Controller = this,
                   Id = string.Format(@"tdTableNotesCell2_{0}", rowIdxNotes),
                   ParentElement = parent,
                   ChildElements =
                       new MVCViewElementCollection<MVCViewElement>
                           {
                               
                           }
               };
            var viewModelTdTableNotesCell2DivButtonContainerClassTdTableNotesCell2DivButtonContainer = InitializeTableNotesCell2ButtonContainerElement(viewModelTdTableNotesCell2ClassTdTableNotesCell2, item, rowIdxNotes);
            viewModelTdTableNotesCell2ClassTdTableNotesCell2.ChildElements.Add(viewModelTdTableNotesCell2DivButtonContainerClassTdTableNotesCell2DivButtonContainer);
            return viewModelTdTableNotesCell2ClassTdTableNotesCell2;
        }

        public virtual MVCViewDiv InitializeTableNotesCell2ButtonContainerElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNoteModelValueNode item, Int32 rowIdxNotes)
        {
            var viewModelTdTableNotesCell2DivButtonContainerClassTdTableNotesCell2DivButtonContainer =
               new MVCViewDiv(null)
               {
                   Controller = this,
                   Id = string.Format(@"tdTableNotesCell2_{0}_divButtonContainer", rowIdxNotes),
                   CssClass = @"RemoveTopicLinkContainer",
                   ParentElement = parent,
                   ChildElements =
                       new MVCViewElementCollection<MVCViewElement>
                           {
                               
                           }
               };
            var viewModelLnkRemoveItemClassLnkRemoveItem = InitializeRemoveItemElement(viewModelTdTableNotesCell2DivButtonContainerClassTdTableNotesCell2DivButtonContainer, item, rowIdxNotes);
            viewModelTdTableNotesCell2DivButtonContainerClassTdTableNotesCell2DivButtonContainer.ChildElements.Add(viewModelLnkRemoveItemClassLnkRemoveItem);
            return viewModelTdTableNotesCell2DivButtonContainerClassTdTableNotesCell2DivButtonContainer;
        }

        /// <summary>
        /// Builds the "Remove Note" link for one row. Label, help text, title and alt text share
        /// the same literal. OpenInNewWindow is a delegate that always returns false.
        /// </summary>
        public virtual MVCViewLink InitializeRemoveItemElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNoteModelValueNode item, Int32 rowIdxNotes)
        {
            StringValueWrapper valueWrapperViewModelLnkRemoveItemClassLnkRemoveItem = new StringValueWrapper("Remove Note");
            var viewModelLnkRemoveItemClassLnkRemoveItem =
               new MVCViewLink(@"BusinessLine.Tendering.AddNoteToEnvelope.lnkRemoveItem@")
               {
                   Controller = this,
                   Id = string.Format(@"lnkRemoveItem_{0}", rowIdxNotes),
                   CssClass = @"FenlalioBlueButton pull-right",
                   Alt = new StringValueWrapper("Remove Note"),
                   ParentElement = parent
               };
            viewModelLnkRemoveItemClassLnkRemoveItem.HelpText = valueWrapperViewModelLnkRemoveItemClassLnkRemoveItem;
            viewModelLnkRemoveItemClassLnkRemoveItem.Title = valueWrapperViewModelLnkRemoveItemClassLnkRemoveItem;
            viewModelLnkRemoveItemClassLnkRemoveItem.Text = valueWrapperViewModelLnkRemoveItemClassLnkRemoveItem;
            viewModelLnkRemoveItemClassLnkRemoveItem.OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false);
            if (viewModelLnkRemoveItemClassLnkRemoveItem.Text is StringFormatValueWrapper)
            {
                List<Object> ClientValuesViewModelLnkRemoveItemClassLnkRemoveItem = new List<object>();
            
                StringFormatValueWrapper formatValuesViewModelLnkRemoveItemClassLnkRemoveItem = viewModelLnkRemoveItemClassLnkRemoveItem.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<String> value in formatValuesViewModelLnkRemoveItemClassLnkRemoveItem.Values)
                {
                    ClientValuesViewModelLnkRemoveItemClassLnkRemoveItem.Add(new { Name = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
                }
            
                viewModelLnkRemoveItemClassLnkRemoveItem.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(ClientValuesViewModelLnkRemoveItemClassLnkRemoveItem);
            }
            {
                // A click shows a translated confirmation, with a default text as fallback, then
                // calls RemoveNote by Ajax GET while blocking the form. id and envelopeId come
                // from the note. noteIndex is the one-based row position: row index 0 sends 1 and
                // row index 3 sends 4. envelopeIndex and phaseIndex come from the model's current
                // selection, which AddNote stored there.
                MVCViewElementCallActionTrigger LnkRemoveItemTriggerCallAction = new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = @"RemoveNote",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection { new MVCViewArgument()
                        {
                        Name = "id", Value = item.Value.Id 
                        }
                    , new MVCViewArgument()
                        {
                        Name = "noteIndex", Value = new IntValueWrapper(rowIdxNotes + 1)
                        }
                    , new MVCViewArgument()
                        {
                        Name = "envelopeId", Value = item.Value.InboxEnvelopeNotesId 
                        }
                    , new MVCViewArgument()
                        {
                        Name = "envelopeIndex", Value = Model.SelectedEnvelopeIndex 
                        }
                    , new MVCViewArgument()
                        {
                        Name = "phaseIndex", Value = Model.SelectedPhaseIndex 
                        }
                    },
                    ConfirmationMessage = new TranslatorValueWrapper{ ScreenCode = @"BusinessLine.Tendering.ProcedureInboxEdit.confMsg_RemoveItem", ScopeCode = SentenceTypeDataContract.ConfirmationMessage, DefaultValue = new StringValueWrapper("Do you really want to delete this note?") }
                };
                // The trigger is added to OnClick first. Then the link and its action key go to
                // GetServiceActionConfiguration, and the link is returned to the cell builder.
                viewModelLnkRemoveItemClassLnkRemoveItem.OnClick.Add(LnkRemoveItemTriggerCallAction);
                GetServiceActionConfiguration(new List<String>{ "AddNoteToEnvelopeSupport.RemoveNote" }, viewModelLnkRemoveItemClassLnkRemoveItem);
                return viewModelLnkRemoveItemClassLnkRemoveItem;
            }
        }

        /// <summary>
        /// Builds the row that carries the input fieldset. It is the second child of the main
        /// table, so it renders below the notes list.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableTopRowElement()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow =
                   new MVCViewTableRow(null)
                   {
                       Controller = this,
                       Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trTopRow",
                       ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable
                   };
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow.Cells = new MVCViewTableCellCollection();
            
                InitializeMainFormContainerTableRow1Cell1MainTableTopRowCell1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1);
            }
        }

        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableTopRowCell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1 =
                   new MVCViewTableCell(null)
                   {
                       Controller = this,
                       Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1",
                       ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow,
                       ChildElements =
                           new MVCViewElementCollection<MVCViewElement>
                               {
                                  
                               }
                   };
                InitializeSearchRegionP2GenElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements.Add(_fdsSearchRegionP2Gen);
            }
        }

        /// <summary>
        /// Fieldset around the new-note input. One wrapper supplies its legend, help text and
        /// title.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenElement()
        {
            if (_fdsSearchRegionP2Gen == null)
            {
                StringValueWrapper valueWrapperFdsSearchRegionP2Gen = new StringValueWrapper("Add note to envelope");
            
                _fdsSearchRegionP2Gen =
                   new MVCViewFieldSet(@"BusinessLine.Tendering.AddNoteToEnvelope.fdsSearchRegionP2Gen")
                   {
                       Controller = this,
                       Id = @"fdsSearchRegionP2Gen",
                       Legend = valueWrapperFdsSearchRegionP2Gen,
                       SentenceCode = @"BusinessLine.Tendering.AddNoteToEnvelope.fdsSearchRegionP2Gen.ScreenElementHelpText",
                       ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1,
                       HelpText = valueWrapperFdsSearchRegionP2Gen,
                       Title = valueWrapperFdsSearchRegionP2Gen,
                       ChildElements =
                           new MVCViewElementCollection<MVCViewElement>
                               {
                                  
                               }
                   };
                InitializeSearchRegionP2GenSearchTableElement();
                _fdsSearchRegionP2Gen.ChildElements.Add(_fdsSearchRegionP2GenTblSearchTable);
            }
        }

        /// <summary>
        /// Inner table with class Form inside the input fieldset.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableElement()
        {
            if (_fdsSearchRegionP2GenTblSearchTable == null)
            {
                _fdsSearchRegionP2GenTblSearchTable =
                   new MVCViewTable(null)
                   {
                       Controller = this,
                       Id = @"fdsSearchRegionP2Gen_tblSearchTable",
                       CssClass = @"Form",
                       ParentElement = _fdsSearchRegionP2Gen,
                       ChildElements =
                           new MVCViewElementCollection<MVCViewElement>
                               {
                                  
                               }
                   };
                // The search table holds a single row, that row holds a single cell, and that cell
                // holds the text area.
                InitializeSearchRegionP2GenSearchTableRow1Element();
                _fdsSearchRegionP2GenTblSearchTable.ChildElements.Add(_fdsSearchRegionP2GenTblSearchTableTrRow1);
            }
        }

        public virtual void InitializeSearchRegionP2GenSearchTableRow1Element()
        {
            if (_fdsSearchRegionP2GenTblSearchTableTrRow1 == null)
            {
                _fdsSearchRegionP2GenTblSearchTableTrRow1 =
                   new MVCViewTableRow(null)
                   {
                       Controller = this,
                       Id = @"fdsSearchRegionP2Gen_tblSearchTable_trRow1",
                       ParentElement = _fdsSearchRegionP2GenTblSearchTable
                   };
                _fdsSearchRegionP2GenTblSearchTableTrRow1.Cells = new MVCViewTableCellCollection();
            
                InitializeSearchRegionP2GenSearchTableRow1Cell2Element();
                _fdsSearchRegionP2GenTblSearchTableTrRow1.Cells.Add(_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2);
            }
        }

        public virtual void InitializeSearchRegionP2GenSearchTableRow1Cell2Element()
        {
            if (_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2 == null)
            {
                _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2 =
                   new MVCViewTableCell(null)
                   {
                       Controller = this,
                       Id = @"fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell2",
                       ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow1,
                       ChildElements =
                           new MVCViewElementCollection<MVCViewElement>
                               {
                                  
                               }
                   };
                InitializeInputTextElement();
                _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2.ChildElements.Add(_txaInputText);
            }
        }

        /// <summary>
        /// Text area of five rows with a maximum length of 1000 characters. Name and Id are both
        /// "txaInputText". It has no trigger of its own; its value is read only when Confirm is
        /// clicked.
        /// </summary>
        public virtual void InitializeInputTextElement()
        {
            if (_txaInputText == null)
            {
                StringValueWrapper constantValueWrapperTxaInputText = new StringValueWrapper("");
            
                _txaInputText =
                   new MVCViewTextArea(@"BusinessLine.Tendering.AddNoteToEnvelope.txaInputText")
                   {
                       Controller = this,
                       Id = @"txaInputText",
                       Name = @"txaInputText",
                       MaxLength = 1000,
                       ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2,
                       Rows = new ShortValueWrapper((Int16)5),
                       HelpText = constantValueWrapperTxaInputText,
                       Title = constantValueWrapperTxaInputText
                   };
            }
        }

        /// <summary>
        /// Builds the third row of the main table, whose only cell holds the button line.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow2Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 =
                   new MVCViewTableRow(null)
                   {
                       Controller = this,
                       Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2",
                       ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable
                   };
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.Cells = new MVCViewTableCellCollection();
            
                InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell2Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2);
            }
        }

        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell2Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2 =
                   new MVCViewTableCell(null)
                   {
                       Controller = this,
                       Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2_tdCell2",
                       ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2,
                       ChildElements =
                           new MVCViewElementCollection<MVCViewElement>
                               {
                                  
                               }
                   };
                InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell2ButtonsElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons);
            }
        }

        /// <summary>
        /// Div holding Cancel, then Confirm. The order of the two Add calls is the order of the
        /// buttons on screen.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell2ButtonsElement()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons =
                   new MVCViewDiv(null)
                   {
                       Controller = this,
                       Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2_tdCell2_divButtons",
                       CssClass = @"FenlalioButtonLine",
                       ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2,
                       ChildElements =
                           new MVCViewElementCollection<MVCViewElement>
                               {
                                  
                               }
                   };
                InitializeCancelGenElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons.ChildElements.Add(_btnCancelGen);
            
                InitializeConfirmGenElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons.ChildElements.Add(_btnConfirmGen);
            }
        }

        /// <summary>
        /// Builds the Cancel button. A click calls the Cancel action by Ajax GET with no arguments
        /// while blocking the form.
        /// </summary>
        public virtual void InitializeCancelGenElement()
        {
            if (_btnCancelGen == null)
            {
                StringValueWrapper valueWrapperBtnCancelGen = new StringValueWrapper("Cancel");
            
                _btnCancelGen =
                   new MVCViewButton(@"BusinessLine.Tendering.AddNoteToEnvelope.btnCancelGen")
                   {
                       Controller = this,
                       Id = @"btnCancelGen",
                       ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons,
                       HelpText = valueWrapperBtnCancelGen,
                       Title = valueWrapperBtnCancelGen,
                       Text = valueWrapperBtnCancelGen
                   };
                if (_btnCancelGen.Text is StringFormatValueWrapper)
                {
                    List<Object> ClientValuesBtnCancelGen = new List<object>();
            
                    StringFormatValueWrapper formatValuesBtnCancelGen = _btnCancelGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> value in formatValuesBtnCancelGen.Values)
                    {
                        ClientValuesBtnCancelGen.Add(new { Name = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
                    }
            
                    _btnCancelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(ClientValuesBtnCancelGen);
                }
                {
                    MVCViewElementCallActionTrigger BtnCancelGenTriggerCallAction = new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = CONTROLLER_NAME,
                        ActionName = @"Cancel",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get
                    };
                    _btnCancelGen.OnClick.Add(BtnCancelGenTriggerCallAction);
                    // The Cancel trigger is registered before the button and its action key are
                    // handed to GetServiceActionConfiguration.
                    GetServiceActionConfiguration(new List<String>{ "AddNoteToEnvelopeSupport.Cancel" }, _btnCancelGen);
                }
            }
        }

        /// <summary>
        /// Builds the Confirm button. A click calls Confirm by Ajax GET and passes the text area's
        /// value as inputText.
        /// </summary>
        public virtual void InitializeConfirmGenElement()
        {
            if (_btnConfirmGen == null)
            {
                StringValueWrapper valueWrapperBtnConfirmGen = new StringValueWrapper("Confirm");
            
                _btnConfirmGen =
                   new MVCViewButton(@"BusinessLine.Tendering.AddNoteToEnvelope.btnConfirmGen")
                   {
                       Controller = this,
                       Id = @"btnConfirmGen",
                       ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons,
                       HelpText = valueWrapperBtnConfirmGen,
                       Title = valueWrapperBtnConfirmGen,
                       Text = valueWrapperBtnConfirmGen
                   };
                if (_btnConfirmGen.Text is StringFormatValueWrapper)
                {
                    List<Object> ClientValuesBtnConfirmGen = new List<object>();
            
                    StringFormatValueWrapper formatValuesBtnConfirmGen = _btnConfirmGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> value in formatValuesBtnConfirmGen.Values)
                    {
                        ClientValuesBtnConfirmGen.Add(new { Name = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
                    }
            
                    _btnConfirmGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(ClientValuesBtnConfirmGen);
                }
                // The trigger is built whether or not the text block above runs, and it carries
                // one argument.
                MVCViewElementCallActionTrigger BtnConfirmGenTriggerCallAction = new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = @"Confirm",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection { new MVCViewArgument()
                        {
                        // The element is given as a lambda, so the value is taken from
                        // _txaInputText at click time. AddEncodeUri asks for the value to be
                        // URI-encoded. This matters because a GET carries the note text in the
                        // query string, where characters such as & or spaces would otherwise split
                        // or alter it.
                        Name = "inputText", Value = new MVCViewFormElementArgumentValue() { Element = () => _txaInputText, AddEncodeUri = true }
                        }
                    }
                };
                _btnConfirmGen.OnClick.Add(BtnConfirmGenTriggerCallAction);
                GetServiceActionConfiguration(new List<String>{ "AddNoteToEnvelopeSupport.Confirm" }, _btnConfirmGen);
            }
        }

        /// <summary>
        /// Runs the base class's element setup first, then builds the form tree, then calls
        /// OnAfterInitializeElements. Code in that hook can therefore reach every element held in a
        /// field.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Sets the listed element fields back to null. Each Initialize method builds only when its
        /// field is null, so the next InitializeElements creates these elements again and writes a
        /// new form into ViewData.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormTblContainerTable = null;
            _frmMainFormTblContainerTableTrRow1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = null;
            _trAllNotes = null;
            _tdCellAllNotes = null;
            _fdsFieldsetAllNotes = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1 = null;
            _fdsSearchRegionP2Gen = null;
            _fdsSearchRegionP2GenTblSearchTable = null;
            _fdsSearchRegionP2GenTblSearchTableTrRow1 = null;
            _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2 = null;
            _txaInputText = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons = null;
            _btnCancelGen = null;
            _btnConfirmGen = null;
        }
        protected override void SetModelDefaultValues()
        {
        }
        /// <summary>
        /// Gives several model nodes fresh, empty values. Each collection node has
        /// InitializeChildNodes called right after creation, so it starts with an empty child list.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.CurrentInbox.Value = new ProcedureInboxModel();
            Model.OpeningPhases.Value = new NodeBase<OpeningPhaseModelValueNode>();
            Model.OpeningPhases.Value.InitializeChildNodes();
            Model.InvolvedParties.Value = new NodeBase<ProcedureInboxPartyModelValueNode>();
            Model.InvolvedParties.Value.InitializeChildNodes();
            Model.NonComplianceInEdition.Value = new InboxEnvelopeNonComplianceModel();
            Model.NoteInEdition.Value = new InboxEnvelopeNoteModel();
            Model.ViewOptions.Value = new NodeBase<KeyValuePairModelValueNode>();
            Model.ViewOptions.Value.InitializeChildNodes();
            Model.DocumentsSelection.Value = new NodeBase<LongValuePairModelValueNode>();
            Model.DocumentsSelection.Value.InitializeChildNodes();
        }
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }

        #region Actions
        /// <summary>
        /// Opens the screen for one envelope of one phase. The three arguments go into fields
        /// first. When model storage is on and a model exists, they are copied into the model and
        /// the context URL is updated.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult AddNote(Int64? envelopeId, Int32? envelopeIndex, Int32? phaseIndex)
        {
            _addNoteEnvelopeId = envelopeId;
        
            _addNoteEnvelopeIndex = envelopeIndex;
        
            _addNotePhaseIndex = phaseIndex;
        
            if (ModelStorageEnabled && Model != null)
            {
                ProcessAddNoteBoundArguments();
                UpdateCurrentContextUrl();
            }
            // Without a model the action closes the modal instead of rendering.
            if (Model == null)
                return CloseModal();
            // The result starts as an EmptyResult and stays empty when a check fails on an Ajax
            // request. Only non-Ajax requests get the full view back on failure.
            ActionResult ActionResultAddNote = new EmptyResult();
            // Checks run in order: credits for the action key, then the before-action hook. Only
            // when both pass does the internal step run, followed by the after-action hook. The
            // view action is credited only when IsActionSuccesful reports success.
            if (HasCreditsToPerformAction(@"AddNoteToEnvelopeSupport.AddNote"))
            {
                if (ExecuteBeforeActionMetaAction("AddNote"))
                {
                    ActionResultAddNote = AddNoteInternal();
                    ExecuteAfterActionMetaAction("AddNote");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddNoteToEnvelopeSupport.AddNote", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AddNote");
                
                    // A non-Ajax request still gets the full view after a failed check.
                    // InitializeElements runs first because the view takes the form from ViewData.
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        ActionResultAddNote = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Credits are checked before the hook, so with insufficient credits the
                // before-action hook never runs.
                AddCreditsInsufficientMessage();
            
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    ActionResultAddNote = View(ViewName, Model);
                }
            }
            return ActionResultAddNote;
        }

        /// <summary>
        /// Builds the elements and view actions before rendering, so the view finds the form in
        /// ViewData.
        /// </summary>
        protected virtual ActionResult AddNoteInternal()
        {
            //---------------- Main form elements ----------------
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Writes the stored AddNote arguments into the model's selected envelope id, envelope
        /// index and phase index. The remove links later read those indexes back from the model.
        /// </summary>
        protected virtual void ProcessAddNoteBoundArguments()
        {
            Model.SelectedEnvelopeId.Value = _addNoteEnvelopeId;
            Model.SelectedEnvelopeIndex.Value = _addNoteEnvelopeIndex;
            Model.SelectedPhaseIndex.Value = _addNotePhaseIndex;
        }
        
        /// <summary>
        /// Receives the note text from the Confirm button's trigger and stores it in
        /// _confirmInputText. Its storage branch depends only on ModelStorageEnabled and does not
        /// also test the model, as AddNote does.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Confirm(String inputText)
        {
            _confirmInputText = inputText;
        
            if (ModelStorageEnabled)
            {
                ProcessConfirmBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (Model == null)
                return CloseModal();
            ActionResult ActionResultConfirm = new EmptyResult();
            if (HasCreditsToPerformAction(@"AddNoteToEnvelopeSupport.Confirm"))
            {
                if (ExecuteBeforeActionMetaAction("Confirm"))
                {
                    ActionResultConfirm = ConfirmInternal();
                    ExecuteAfterActionMetaAction("Confirm");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddNoteToEnvelopeSupport.Confirm", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Confirm");
                
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        ActionResultConfirm = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
            
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    ActionResultConfirm = View(ViewName, Model);
                }
            }
            return ActionResultConfirm;
        }

        /// <summary>
        /// Rebuilds the elements and view actions and renders the same view, as AddNoteInternal
        /// does.
        /// </summary>
        protected virtual ActionResult ConfirmInternal()
        {
            //---------------- Main form elements ----------------
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        protected virtual void ProcessConfirmBoundArguments()
        {
        }
        
        /// <summary>
        /// Takes no arguments and has no storage step; it runs the same credit and hook sequence as
        /// the other actions.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {
            if (Model == null)
                return CloseModal();
            ActionResult ActionResultCancel = new EmptyResult();
            if (HasCreditsToPerformAction(@"AddNoteToEnvelopeSupport.Cancel"))
            {
                if (ExecuteBeforeActionMetaAction("Cancel"))
                {
                    ActionResultCancel = CancelInternal();
                    ExecuteAfterActionMetaAction("Cancel");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddNoteToEnvelopeSupport.Cancel", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Cancel");
                
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        ActionResultCancel = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
            
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    ActionResultCancel = View(ViewName, Model);
                }
            }
            return ActionResultCancel;
        }

        /// <summary>
        /// Closes the modal rather than rendering the view.
        /// </summary>
        protected virtual ActionResult CancelInternal()
        {
            return CloseModal();
        }
        
        /// <summary>
        /// Receives the five arguments sent by a row's remove link. It stores them in the fields
        /// behind the RemoveNote… properties, then follows the same sequence as Confirm.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RemoveNote(Int64? id, Int32? noteIndex, Int64? envelopeId, Int32? envelopeIndex, Int32? phaseIndex)
        {
            _removeNoteId = id;
        
            _removeNoteNoteIndex = noteIndex;
        
            _removeNoteEnvelopeId = envelopeId;
        
            _removeNoteEnvelopeIndex = envelopeIndex;
        
            _removeNotePhaseIndex = phaseIndex;
        
            if (ModelStorageEnabled)
            {
                ProcessRemoveNoteBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (Model == null)
                return CloseModal();
            ActionResult ActionResultRemoveNote = new EmptyResult();
            if (HasCreditsToPerformAction(@"AddNoteToEnvelopeSupport.RemoveNote"))
            {
                if (ExecuteBeforeActionMetaAction("RemoveNote"))
                {
                    ActionResultRemoveNote = RemoveNoteInternal();
                    ExecuteAfterActionMetaAction("RemoveNote");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddNoteToEnvelopeSupport.RemoveNote", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RemoveNote");
                
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        ActionResultRemoveNote = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
            
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    ActionResultRemoveNote = View(ViewName, Model);
                }
            }
            return ActionResultRemoveNote;
        }

        /// <summary>
        /// Rebuilds the elements and view actions and renders the view again.
        /// </summary>
        protected virtual ActionResult RemoveNoteInternal()
        {
            //---------------- Main form elements ----------------
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        protected virtual void ProcessRemoveNoteBoundArguments()
        {
        }
        #endregion

        /// <summary>
        /// Tells the base class that this controller is a support controller.
        /// </summary>
        public override Boolean IsSupportController
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// Maps a model attribute path to its node. Only "Model_AllNotes" is recognised, and it
        /// yields Model.AllNotes. Any other path gives null.
        /// </summary>
        public override INode GetModelAttributeByPath(String modelAttributePath, Boolean searchInsideIncludes = true)
        {
            Object result = null;
        
            switch (modelAttributePath)
            {
                case @"Model_AllNotes":
                    result = Model.AllNotes;
                    break;
            }
            // The value is returned only when it is an INode. A null AllNotes fails this test, so
            // that path also returns null.
            if (result is INode)
                return result as INode;
            return null;
        }
        #endregion
    }
}
