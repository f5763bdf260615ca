/*
 * Lazily builds one branch of a task form's view-element tree: a table inside the first cell of
 * the container's first row, holding a separator row, a title row, a row of radio choices and a
 * second separator row. Each initializer returns at once if its backing field is already set, so
 * repeated calls are harmless and keep the first instance. Otherwise it creates the element with
 * Controller set to this and ParentElement read from the parent's field, then calls its children's
 * initializers and adds each child in a fixed order. Because children read the parent field while
 * being built, the parent must be assigned before its children's initializers run, which each
 * method does by assigning first and recursing afterwards.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
    public abstract partial class TaskEditSelectOwnerProcedureTeamNewSupportControllerGenerated : BusinessLineSupportControllerBase<Models.ProcedureWorkflowViewModel>
    {
        #region Main Element Initializers

        /// <summary>
        /// Initializes the main task form container table row1 cell1 main element
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainElement()
        {
            // The null guard makes this initializer idempotent; a second call neither rebuilds the
            // table nor adds its rows twice. The table is assigned before any row initializer
            // runs, because each row reads this field as its ParentElement.
            if (_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMain == null)
            {
                //element type: MVCViewTable
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMain = new MVCViewTable
                {
                    Controller = this,
                    Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain",
                    ParentElement =
                        _frmMainTaskFormTblContainerTableTrRow1TdCell1
                };

                //attribute style with value display:block; on _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMain
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMain.AddAttributes[new StringValueWrapper("style")] =
                    new StringValueWrapper("display:block;");

                //element type: MVCViewCompositeElement
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMain.ChildElements =
                    new MVCViewElementCollection<MVCViewElement>();

                //-----------------------------------
                InitializeMainTaskFormContainerTableRow1Cell1MainRowSeparator1Element();
                // Rows go into ChildElements in call order: separator 1, row 1, row 2, separator
                // 2. If a row's field was already set by an earlier direct call, that existing
                // instance is added, and its ParentElement is whatever this table's field held at
                // that time, possibly null.
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMain.ChildElements.Add(
                    _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1);
                //-----------------------------------
                InitializeMainTaskFormContainerTableRow1Cell1MainRow1Element();
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMain.ChildElements.Add(
                    _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1);
                //-----------------------------------
                InitializeMainTaskFormContainerTableRow1Cell1MainRow2Element();
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMain.ChildElements.Add(
                    _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2);
                //-----------------------------------
                InitializeMainTaskFormContainerTableRow1Cell1MainRowSeparator2Element();
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMain.ChildElements.Add(
                    _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator2);
            }
        }

        /// <summary>
        /// Initializes the main row separator 1 element for task form container table row1 cell1 main element
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRowSeparator1Element()
        {
            // Builds a spacer row of three cells whose widths are 5%, 90% and 5%, adding up to the
            // full 100%; this three-column layout is the one the title cell below spans.
            if (_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1 == null)
            {
                //element type: MVCViewTableRow
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1 =
                    new MVCViewTableRow
                    {
                        Controller = this,
                        Id =
                            "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRowSeparator1",
                        ParentElement =
                            _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMain
                    };

                // A fresh cell collection is created only inside the null guard, so cells are
                // added exactly once per row instance.
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1.Cells =
                    new MVCViewTableCellCollection();
               
                //-----------------------------------
                InitializeMainTaskFormContainerTableRow1Cell1MainRowSeparator1Cell1Element();
                // Cells are added left to right: the 5% cell, then the 90% cell, then the second
                // 5% cell.
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1.Cells.Add(
                    _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1TdCell1);
                //-----------------------------------
                InitializeMainTaskFormContainerTableRow1Cell1MainRowSeparator1Cell2Element();
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1.Cells.Add(
                    _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1TdCell2);
                //-----------------------------------
                InitializeMainTaskFormContainerTableRow1Cell1MainRowSeparator1Cell3Element();
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1.Cells.Add(
                    _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1TdCell3);
            }
        }

        /// <summary>
        /// Initializes the main row separator 1 cell 1 element for task form container table row1 cell1 main row separator 1 element
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRowSeparator1Cell1Element()
        {
            // Left margin cell of the separator row: a fixed 5% width and no content or child
            // collection.
            if (_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1TdCell1 == null)
            {
                //element type: MVCViewTableCell
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1TdCell1 =
                    new MVCViewTableCell
                    {
                        Controller = this,
                        Id =
                            "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRowSeparator1_tdCell1",
                        Width = new System.Web.UI.WebControls.Unit("5%"),
                        ParentElement =
                            _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1
                    };
            }
        }

        /// <summary>
        /// Initializes the main row separator 1 cell 2 element for task form container table row1 cell1 main row separator 1 element
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRowSeparator1Cell2Element()
        {
            // Middle cell of the separator row, taking 90% of the width so that the two 5% cells
            // frame it.
            if (_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1TdCell2 == null)
            {
                //element type: MVCViewTableCell
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1TdCell2 =
                    new MVCViewTableCell
                    {
                        Controller = this,
                        Id =
                            "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRowSeparator1_tdCell2",
                        Width = new System.Web.UI.WebControls.Unit("90%"),
                        ParentElement =
                            _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1
                    };
            }
        }

        /// <summary>
        /// Initializes the main row separator 1 cell 3 element for task form container table row1 cell1 main row separator 1 element
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRowSeparator1Cell3Element()
        {
            // Right margin cell, mirroring the left one at 5% so the layout stays symmetric.
            if (_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1TdCell3 == null)
            {
                //element type: MVCViewTableCell
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1TdCell3 =
                    new MVCViewTableCell
                    {
                        Controller = this,
                        Id =
                            "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRowSeparator1_tdCell3",
                        Width = new System.Web.UI.WebControls.Unit("5%"),
                        ParentElement =
                            _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1
                    };
            }
        }

        /// <summary>
        /// Initializes the main row 1 element for task form container table row1 cell1 main element
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRow1Element()
        {
            // The title row holds a single cell rather than three; that cell makes up the
            // difference by spanning three columns.
            if (_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1 == null)
            {
                //element type: MVCViewTableRow
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow1",
                    ParentElement = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMain
                };

                // Only one cell is added here, so this row has one physical cell where the
                // separator rows have three.
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1.Cells =
                    new MVCViewTableCellCollection();
                //-----------------------------------
                InitializeMainTaskFormContainerTableRow1Cell1MainRow1Cell2Element();
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1.Cells.Add(
                    _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1TdCell2);
            }
        }

        /// <summary>
        /// Initializes the main row 1 cell 2 element for task form container table row1 cell1 main row 1 element
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRow1Cell2Element()
        {
            // ColumnSpan 3 matches the three cells of the separator rows, so the title stretches
            // across the 5% + 90% + 5% width. The PageTitle CSS class is what styles this cell.
            if (_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1TdCell2 == null)
            {
                //element type: MVCViewTableCell
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1TdCell2 =
                    new MVCViewTableCell
                    {
                        Controller = this,
                        Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow1_tdCell2",
                        CssClass = "PageTitle",
                        ParentElement = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1,
                        ColumnSpan = new IntValueWrapper(3)
                    };

                // The child collection must exist before the span is added below; without it the
                // Add call has no collection to add to.
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1TdCell2.ChildElements =
                    new MVCViewElementCollection<MVCViewElement>();

                // The span initializer reads this cell's field as its ParentElement, so the cell
                // is already assigned by the time this call runs.
                InitializeRecipientsSelectionGenElement();
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1TdCell2.ChildElements.Add(_spnRecipientsSelectionGen);

                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1TdCell2.ColumnSpan = new IntValueWrapper(3);
            }
        }

        /// <summary>
        /// Initializes the recipients selection span element for task form container table row1 cell1 main row 1 cell 2 element
        /// </summary>
        public virtual void InitializeRecipientsSelectionGenElement()
        {
            // Same lazy-creation guard as the table elements: the span is built once and reused
            // afterwards.
            if (_spnRecipientsSelectionGen == null)
            {
                // One wrapper instance is created and handed to HelpText, Text and Title alike, so
                // all three refer to the same object.
                StringValueWrapper spnRecipientsSelectionGenText = new StringValueWrapper("Recipient(s) selection");

             

                //element type: MVCViewSpan
                _spnRecipientsSelectionGen = new MVCViewSpan(@"BusinessLine.Workflow.TaskEditSelectOwnerProcedureTeamNew.spnRecipientsSelectionGen")
                {
                    Controller = this,
                    Id = "spnRecipientsSelectionGen",
                    ParentElement = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1TdCell2,
                    HelpText = spnRecipientsSelectionGenText,
                    Text = spnRecipientsSelectionGenText,
                    Title = spnRecipientsSelectionGenText,
                    
                };

                // This branch runs only when the object held in Text is a
                // StringFormatValueWrapper, whose Values feed the attribute built below. Otherwise
                // no data-sentencevalues attribute is written.
                if (_spnRecipientsSelectionGen.Text is StringFormatValueWrapper)
                {
                    // Collects one entry per format value, keeping the order of Values, so the Nth
                    // entry matches the Nth value.
                    var _span_spnRecipientsSelectionGen_value = new List<object>();
                    // Each item exposes HasValue and Value. For example, two items where the first
                    // holds "A" and the second has no value give [{value:"", displayValue:"A"},
                    // {value:"", displayValue:""}].
                    foreach (
                        var _item_ in
                            ((StringFormatValueWrapper) _spnRecipientsSelectionGen.Text).Values)
                    {
                        // Anonymous objects give each entry exactly two members, value and
                        // displayValue. Here value is always an empty string and only displayValue
                        // carries content.
                        _span_spnRecipientsSelectionGen_value.Add(new
                        {
                            value = string.Empty,
                            displayValue = _item_.HasValue ? _item_.Value : string.Empty
                        });
                    }

                   
                    // The list is serialized through JsonHelper.SerializeToHtmlAttribute and
                    // stored under a plain string key in Attributes, unlike the table's style,
                    // which goes into AddAttributes keyed by a StringValueWrapper. An empty Values
                    // list still writes the attribute, holding the serialization of an empty list.
                    _spnRecipientsSelectionGen.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(
                            _span_spnRecipientsSelectionGen_value);
                }
            }
        }

     
        /// <summary>
        /// Initializes the main row 2 element for task form container table row1 cell1 main element
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRow2Element()
        {
            // The choice row uses the same three-cell layout as the separator rows, but no widths
            // are set here, so its cells get no explicit width from this code.
            if (_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2 == null)
            {
                //element type: MVCViewTableRow
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2",
                    ParentElement = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMain
                };

                // The cell collection is created before the three Add calls; the order cell 1,
                // cell 2, cell 3 fixes their left-to-right position.
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2.Cells =
                    new MVCViewTableCellCollection();
                //-----------------------------------
                InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell1Element();
                // Cell 1 is empty, holding the left column position opposite the separator row's
                // 5% cell.
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2.Cells.Add(
                    _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell1);
                //-----------------------------------
                InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2Element();
                // Cell 2 is the one that holds the radio buttons.
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2.Cells.Add(
                    _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2);
                //-----------------------------------
                InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell3Element();
                // Cell 3 is added last as the right-hand column.
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2.Cells.Add(
                    _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell3);
            }
        }

        /// <summary>
        /// Initializes the main row 2 cell 1 element for task form container table row1 cell1 main row 2 element
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell1Element()
        {
            // Empty cell with no width, CSS class or child collection; it only holds its place in
            // the row.
            if (_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell1 == null)
            {
                //element type: MVCViewTableCell
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell1 =
                    new MVCViewTableCell
                    {
                        Controller = this,
                        Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell1",
                        ParentElement = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2
                    };
            }
        }

        /// <summary>
        /// Initializes the main row 2 cell 2 element for task form container table row1 cell1 main row 2 element
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2Element()
        {
            // The middle cell of the choice row gets its content through the child collection
            // created just below.
            if (_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2 == null)
            {
                //element type: MVCViewTableCell
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2 =
                    new MVCViewTableCell
                    {
                        Controller = this,
                        Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2",
                        ParentElement = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2
                    };

                // Children are added as radio 1, break 1, radio 2, break 2, radio 3, break 3,
                // radio 4: four radios and three breaks, with no break after the last radio.
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2.ChildElements =
                    new MVCViewElementCollection<MVCViewElement>();
                //-----------------------------------
                InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2Radio1Element();
                // Each child initializer runs just before its Add, so the field being added has
                // been filled in by then.
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2.ChildElements.Add(
                    _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1);
                //-----------------------------------
                InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2br1Element();
                // The break element comes straight after radio 1 and so separates it from radio 2.
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2.ChildElements.Add(
                    _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr1);
                //-----------------------------------
                InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2Radio2Element();
                // Radio 2 follows the first break.
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2.ChildElements.Add(
                    _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2);
                //-----------------------------------
                InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2br2Element();
                // The second break separates radio 2 from radio 3.
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2.ChildElements.Add(
                    _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr2);
                //-----------------------------------
                InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2Radio3Element();
                // Radio 3 follows the second break.
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2.ChildElements.Add(
                    _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3);
                //-----------------------------------
                InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2br3Element();
                // The third break separates radio 3 from radio 4.
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2.ChildElements.Add(
                    _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr3);
                //-----------------------------------
                InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2Radio4Element();
                // Radio 4 is the last child of the cell, and no break follows it.
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2.ChildElements.Add(
                    _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4);
            }
        }
        #endregion
    }
}
