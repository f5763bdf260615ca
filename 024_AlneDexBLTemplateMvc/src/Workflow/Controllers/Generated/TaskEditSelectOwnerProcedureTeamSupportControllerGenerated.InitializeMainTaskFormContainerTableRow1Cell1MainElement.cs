/*
 * Lazily builds a nested tree of view elements on this controller: a table holding a spacer row of
 * three cells, a title row with one three-column cell that wraps a caption span, and a row of
 * three cells whose middle cell holds four radio elements separated by breaks. Each initializer
 * returns at once if its backing field is already set; otherwise it creates the element, gives it
 * this controller, a fixed id and its parent field, stores it, then calls its children's
 * initializers and adds their fields in order. Parent links come out right only when the tree is
 * built from the top down, because each child reads its parent's field once, when it is first
 * created.
 */
using System.Collections.Generic;
using System.Web.UI.WebControls;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Types;
using Fenlalio.CommonLibrary.MvcLib.ViewState;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Mvc.Workflow.Models;
using AlneDex.ProcurementProcedureProfile.Engine;

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
    /// <summary>
    /// Class generated to encapsulate base code for the SelectOwnerProcedureTeam business line support controller
    /// </summary>
    public abstract partial class TaskEditSelectOwnerProcedureTeamSupportControllerGenerated : BusinessLineSupportControllerBase<ProcedureWorkflowDossierViewModel>
    {
        /// <summary>
        /// Method used to initialize the frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain a.k.a. ViewTable element
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainElement()
        {
            // The null guard makes the call idempotent: a second call neither rebuilds the table
            // nor appends its three rows again, so each child appears in the collection once.
            if (this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMain == null)
            {
                MVCViewTable elementReference = new MVCViewTable();
                // Every element in this tree is bound to the same controller instance.
                elementReference.Controller = this; 
                // Each id is the full path of container ids joined by underscores, so it is
                // distinct within this tree.
                elementReference.Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain"; 
                // This reads the enclosing cell's field as it is now; if that cell has not been
                // initialized yet, the parent stays null, and the null guard keeps it from being
                // relinked later.
                elementReference.ParentElement = this._frmMainTaskFormTblContainerTableTrRow1TdCell1; 

                // The field is assigned before any child initializer runs, because each child
                // reads this field to set its own ParentElement.
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMain = elementReference;
                // Adds an inline style entry, keyed by a wrapped attribute name, so the table is
                // shown with display:block.
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMain.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("display:block;");
                // A fresh collection is created only on first build, so rows are never appended to
                // an earlier list.
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMain.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The order of these Add calls fixes the row order: spacer row first, then the
                // title row, then the radio row.
                this.InitializeMainTaskFormContainerTableRow1Cell1MainRowSeparator1Element();
                // Whatever the field holds after the initializer is added, so an instance stored
                // earlier in the field is added as it is rather than replaced.
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMain.ChildElements.Add(this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1);
                this.InitializeMainTaskFormContainerTableRow1Cell1MainRow1Element();
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMain.ChildElements.Add(this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1);
                this.InitializeMainTaskFormContainerTableRow1Cell1MainRow2Element();
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMain.ChildElements.Add(this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2);
            }
        }

        /// <summary>
        /// Method used to initialize the frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRowSeparator1 a.k.a. ViewTableRow element
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRowSeparator1Element()
        {
            // Same guard as the table: a later call leaves the spacer row and its three cells
            // untouched.
            if (this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1 == null)
            {
                MVCViewTableRow elementReference = new MVCViewTableRow();
                elementReference.Controller = this; 
                elementReference.Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRowSeparator1"; 
                elementReference.ParentElement = this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMain; 

                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1 = elementReference;
                // The three cells are added left to right; their widths of 5%, 90% and 5% sum to
                // 100% of the row.
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTaskFormContainerTableRow1Cell1MainRowSeparator1Cell1Element();
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1.Cells.Add(this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1TdCell1);
                this.InitializeMainTaskFormContainerTableRow1Cell1MainRowSeparator1Cell2Element();
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1.Cells.Add(this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1TdCell2);
                this.InitializeMainTaskFormContainerTableRow1Cell1MainRowSeparator1Cell3Element();
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1.Cells.Add(this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1TdCell3);
            }
        }

        /// <summary>
        /// Method used to initialize the frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRowSeparator1_tdCell1 a.k.a. ViewTableCell element
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRowSeparator1Cell1Element()
        {
            if (this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1TdCell1 == null)
            {
                MVCViewTableCell elementReference = new MVCViewTableCell();
                elementReference.Controller = this; 
                elementReference.Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRowSeparator1_tdCell1"; 
                // Left margin cell at 5%, matching the 5% right cell so that the 90% middle cell
                // is centred.
                elementReference.Width = new Unit("5%");
                elementReference.ParentElement = this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1; 

                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1TdCell1 = elementReference;
            }
        }

        /// <summary>
        /// Method used to initialize the frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRowSeparator1_tdCell2 a.k.a. ViewTableCell element
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRowSeparator1Cell2Element()
        {
            if (this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1TdCell2 == null)
            {
                MVCViewTableCell elementReference = new MVCViewTableCell();
                elementReference.Controller = this; 
                elementReference.Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRowSeparator1_tdCell2"; 
                // Middle cell takes the remaining 90% (100 − 5 − 5).
                elementReference.Width = new Unit("90%");
                elementReference.ParentElement = this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1; 

                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1TdCell2 = elementReference;
            }
        }

        /// <summary>
        /// Method used to initialize the frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRowSeparator1_tdCell3 a.k.a. ViewTableCell element
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRowSeparator1Cell3Element()
        {
            if (this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1TdCell3 == null)
            {
                MVCViewTableCell elementReference = new MVCViewTableCell();
                elementReference.Controller = this; 
                elementReference.Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRowSeparator1_tdCell3"; 
                // Right margin cell at 5%, mirroring the first cell.
                elementReference.Width = new Unit("5%");
                elementReference.ParentElement = this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1; 

                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1TdCell3 = elementReference;
            }
        }

        /// <summary>
        /// Method used to initialize the frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow1 a.k.a. ViewTableRow element
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRow1Element()
        {
            // The title row gets one cell, not three, so its width comes from a single spanning
            // cell.
            if (this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1 == null)
            {
                MVCViewTableRow elementReference = new MVCViewTableRow();
                elementReference.Controller = this; 
                elementReference.Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow1"; 
                elementReference.ParentElement = this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMain; 

                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1 = elementReference;
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1.Cells = new MVCViewTableCellCollection();
                // The only cell in this row is the one whose field carries the Cell2 suffix; it is
                // built and added here.
                this.InitializeMainTaskFormContainerTableRow1Cell1MainRow1Cell2Element();
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1.Cells.Add(this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1TdCell2);
            }
        }

        /// <summary>
        /// Method used to initialize the frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow1_tdCell2 a.k.a. ViewTableCell element
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRow1Cell2Element()
        {
            // Built once; on later calls the cell keeps its span child and column span as they
            // are.
            if (this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1TdCell2 == null)
            {
                MVCViewTableCell elementReference = new MVCViewTableCell();
                elementReference.Controller = this; 
                elementReference.Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow1_tdCell2"; 
                // The PageTitle CSS class styles this cell as the page heading that holds the
                // caption span.
                elementReference.CssClass = "PageTitle";
                elementReference.ParentElement = this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1;
                // A span of 3 lets this single cell cover the three columns laid out by the spacer
                // row.
                elementReference.ColumnSpan = new IntValueWrapper(3);

                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1TdCell2 = elementReference;
                // The cell is stored before the span initializer runs, so the span can take this
                // field as its parent.
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span initializer must run before the Add below, or a null field would be
                // added to the collection.
                this.InitializeRecipientsSelectionGenElement();
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1TdCell2.ChildElements.Add(this._spnRecipientsSelectionGen);
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1TdCell2.ColumnSpan = new IntValueWrapper(3);
            }
        }

        /// <summary>
        /// Method used to initialize the spnRecipientsSelectionGen a.k.a. ViewSpan element
        /// </summary>
        public virtual void InitializeRecipientsSelectionGenElement()
        {
            // Built once; the caption text and the sentence-values attribute are set only on this
            // first pass.
            if (this._spnRecipientsSelectionGen == null)
            {
                // A single wrapper holds the caption so that help text, title and text below are
                // all set from the same value.
                StringValueWrapper helpTextTitle = new StringValueWrapper("Recipient(s) selection");
                // The constructor takes a dotted string whose last segment is this span's id.
                MVCViewSpan elementReference = new MVCViewSpan("BusinessLine.Workflow.TaskEditSelectOwnerProcedureTeam.spnRecipientsSelectionGen");
                elementReference.Controller = this;
                elementReference.Id = "spnRecipientsSelectionGen";
                elementReference.ParentElement = this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1TdCell2;
                // Help text, title and visible text are all assigned this one caption wrapper.
                elementReference.HelpText = helpTextTitle;
                elementReference.Title = helpTextTitle;
                elementReference.Text = helpTextTitle;

                // Stored before the check below, which reads Text back through the field.
                this._spnRecipientsSelectionGen = elementReference;

                // The block runs only when the span's Text is a StringFormatValueWrapper; then
                // each of its format values is written into an HTML data attribute.
                if (this._spnRecipientsSelectionGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    // The `as` cast succeeds here because the `is` test above has already passed.
                    var stringFormatWrapper = this._spnRecipientsSelectionGen.Text as StringFormatValueWrapper;
                    // Values are visited in their stored order, so the list below keeps the same
                    // order as the format's values.
                    foreach (IValueWrapper<string> val in stringFormatWrapper.Values)
                    {
                        // Each entry is an anonymous object with an empty selected and the value's
                        // text, or an empty string when HasValue is false; for values "A" and one
                        // unset value the list holds sentenceValue "A" then "".
                        sentenceValues.Add(new { selected = string.Empty, sentenceValue = val.HasValue ? val.Value : string.Empty });
                    }

                    // JsonHelper.SerializeToHtmlAttribute turns the list into the
                    // data-sentencevalues attribute on the span.
                    this._spnRecipientsSelectionGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Method used to initialize the frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2 a.k.a. ViewTableRow element
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRow2Element()
        {
            // Built once; the radio row and its three cells are created only on the first call.
            if (this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2 == null)
            {
                MVCViewTableRow elementReference = new MVCViewTableRow();
                elementReference.Controller = this; 
                elementReference.Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2"; 
                elementReference.ParentElement = this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMain; 

                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2 = elementReference;
                // Cells are added left to right; only the middle one gets child elements, and none
                // of the three gets a width here.
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell1Element();
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2.Cells.Add(this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell1);
                this.InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2Element();
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2.Cells.Add(this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2);
                this.InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell3Element();
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2.Cells.Add(this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell3);
            }
        }

        /// <summary>
        /// Method used to initialize the frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell1 a.k.a. ViewTableCell element
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell1Element()
        {
            // First cell of the radio row: it sets no width and no children, so it stays an empty
            // cell beside the radios.
            if (this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell1 == null)
            {
                MVCViewTableCell elementReference = new MVCViewTableCell();
                elementReference.Controller = this; 
                elementReference.Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell1"; 
                elementReference.ParentElement = this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2; 

                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell1 = elementReference;
            }
        }

        /// <summary>
        /// Method used to initialize the frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2 a.k.a. ViewTableCell element
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2Element()
        {
            // Built once, so the radio and break children are not appended again on repeated
            // calls.
            if (this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2 == null)
            {
                MVCViewTableCell elementReference = new MVCViewTableCell();
                elementReference.Controller = this; 
                elementReference.Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2"; 
                elementReference.ParentElement = this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2; 

                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2 = elementReference;
                // The cell is stored before its children are built so each radio and break can use
                // this field as its parent.
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
               // The children are added in the order radio 1, break 1, radio 2, break 2, radio 3,
               // break 3, radio 4: seven elements with a break between each pair of radios.
               this.InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2Radio1Element();
               this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2.ChildElements.Add(this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1);
               this.InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2br1Element();
               this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2.ChildElements.Add(this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr1);
               // Each initializer is called just before its Add, so the field holds the built
               // element and not null when it is added.
               this.InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2Radio2Element();
               this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2.ChildElements.Add(this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2);
               this.InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2br2Element();
               this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2.ChildElements.Add(this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr2);
               this.InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2Radio3Element();
               this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2.ChildElements.Add(this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3);
               this.InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2br3Element();
               this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2.ChildElements.Add(this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr3);
               // The fourth radio is the last child; no break follows it, so nothing is appended
               // after the final option.
               this.InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2Radio4Element();
               this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2.ChildElements.Add(this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4);
            }
        }
    }
}
