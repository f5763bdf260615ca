/*
 * Builds, on first use, part of the main task form's element tree: a three-cell separator row, a
 * row whose single cell holds the recipient-selection span, and a second row whose middle cell
 * holds four radio elements with breaks between them. Each method creates its element only while
 * its backing field is still null, so repeated calls leave the existing tree alone and never add a
 * child twice. A row method stores the new row in its field before calling the methods for its
 * cells, which read that field as their ParentElement. Parents must therefore be built before
 * their children.
 */
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.Common;
using AlneDex.BLTemplate.Mvc.Workflow.Controllers;
using AlneDex.BLTemplate.Mvc.Workflow.Models;
using AlneDex.BLTemplate.Resources;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Common;
using AlneDex.CommonBusiness.MvcLib;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.DataSheetManager;
using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Authentication;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Resources;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Cells;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tables;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.Translator.Services;

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
    public abstract partial class TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportControllerGenerated : BusinessLineSupportControllerBase<AnnualPurchasingPlanWorkflowViewModel>
    {

        /// <summary>
        /// Builds the separator row under the main table. The table field is read once, here, as
        /// ParentElement, so if the table has not been built yet this row keeps a null parent and
        /// is not rebuilt later.
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRowSeparator1Element()
        {
            // The null check makes the method idempotent. A second call skips the whole block,
            // including the Cells.Add calls, so the row never gets duplicate cells.
            if (this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1 == null)
            {
                // The row is assigned to the field before any cell is built, so each cell's
                // ParentElement initializer below sees this new row rather than null.
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRowSeparator1",
                    ParentElement = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMain,
                };
                // A fresh collection replaces any Cells value, so this row holds exactly the three
                // cells added below, in the order they are added.
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1.Cells = new MVCViewTableCellCollection();
                // Each cell is built and then added right away. If a cell field was already set by
                // an earlier direct call, that existing instance is added, with whatever
                // ParentElement it got at that time.
                InitializeMainTaskFormContainerTableRow1Cell1MainRowSeparator1Cell1Element();
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1.Cells.Add(_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1TdCell1);
                InitializeMainTaskFormContainerTableRow1Cell1MainRowSeparator1Cell2Element();
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1.Cells.Add(_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1TdCell2);
                InitializeMainTaskFormContainerTableRow1Cell1MainRowSeparator1Cell3Element();
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1.Cells.Add(_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1TdCell3);
            }
        }

        /// <summary>
        /// First separator cell, 5% wide. Together with the 90% middle cell and the 5% last cell,
        /// the widths add up to 100% (5 + 90 + 5) across the row.
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRowSeparator1Cell1Element()
        {
            // Only creates the cell. Adding it to the row's Cells is left to the row method, so
            // calling this alone builds a detached cell.
            if (this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1TdCell1 == null)
            {
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRowSeparator1_tdCell1",
                    Width = new Unit("5%"),
                    ParentElement = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1,
                };
            }
        }

        /// <summary>
        /// Middle separator cell, taking 90% of the row width between the two 5% side cells.
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRowSeparator1Cell2Element()
        {
            // ParentElement is taken from the separator row field when this runs. Called before
            // the row exists, the cell would keep a null parent and would not be recreated later.
            if (this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1TdCell2 == null)
            {
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRowSeparator1_tdCell2",
                    Width = new Unit("90%"),
                    ParentElement = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1,
                };
            }
        }

        /// <summary>
        /// Last separator cell. Its 5% mirrors the first cell, so the 90% middle cell sits centred.
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRowSeparator1Cell3Element()
        {
            if (this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1TdCell3 == null)
            {
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRowSeparator1_tdCell3",
                    Width = new Unit("5%"),
                    ParentElement = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1,
                };
            }
        }

        /// <summary>
        /// Builds the row that carries the recipient-selection heading. Unlike the other rows it
        /// holds a single cell, which spans the columns the neighbouring three-cell rows use.
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRow1Element()
        {
            if (this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1 == null)
            {
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow1",
                    ParentElement = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMain,
                };
                // Only one cell is added. The cell is named Cell2, but no Cell1 or Cell3 is
                // created for this row.
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainTaskFormContainerTableRow1Cell1MainRow1Cell2Element();
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1.Cells.Add(_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1TdCell2);
            }
        }

        /// <summary>
        /// Builds the heading cell: CssClass "PageTitle", a span of 3 columns, and the
        /// recipient-selection span as its only child.
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRow1Cell2Element()
        {
            if (this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1TdCell2 == null)
            {
                // ColumnSpan 3 matches the three cells of the separator row and of row 2, so this
                // one cell covers the full table width.
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow1_tdCell2",
                    CssClass = "PageTitle",
                    ParentElement = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1,
                    ColumnSpan = new IntValueWrapper(3),
                };
                // The child collection must exist before the span is added. It also has to be in
                // place before the span is built, since the span's ParentElement points back to
                // this cell.
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRecipientsSelectionGenElement();
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1TdCell2.ChildElements.Add(_spnRecipientsSelectionGen);
                // Sets ColumnSpan to 3 again. The value is the same as in the initializer, so the
                // cell's span stays 3.
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1TdCell2.ColumnSpan = new IntValueWrapper(3);
            }
        }

        /// <summary>
        /// Builds the span that shows the recipient-selection caption inside the heading cell, and
        /// attaches sentence data when its text is a format wrapper.
        /// </summary>
        public virtual void InitializeRecipientsSelectionGenElement()
        {
            if (this._spnRecipientsSelectionGen == null)
            {
                // The literal is turned into a StringValueWrapper by assignment. The same instance
                // is then used for HelpText, Title and Text, so all three show the same caption.
                StringValueWrapper _RecipientsSelectionTitle = @"Recipient(s) selection";
                this._spnRecipientsSelectionGen = new MVCViewSpan("BusinessLine.Workflow.TaskEditSelectOwnerAnnualPurchasingPlanTeam.spnRecipientsSelectionGen")
                {
                    Controller = this,
                    Id = "spnRecipientsSelectionGen",
                    ParentElement = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1TdCell2,
                    HelpText = _RecipientsSelectionTitle,
                    Title = _RecipientsSelectionTitle,
                    Text = _RecipientsSelectionTitle,
                };

                // Runs only when Text holds a StringFormatValueWrapper. For a plain
                // StringValueWrapper no data-sentencevalues attribute is written.
                if (this._spnRecipientsSelectionGen.Text is StringFormatValueWrapper)
                {
                    // Collects one entry per format value, in the order Values yields them. This
                    // list is what gets serialized into the attribute.
                    List<object> _RecipientsSelectionDataSentenceValues = new List<object>();
                    StringFormatValueWrapper _RecipientsSelectionFormatText = this._spnRecipientsSelectionGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> _RecipientsSelectionFormatTextCurrentSentence in _RecipientsSelectionFormatText.Values)
                    {
                        // Each entry has an empty Key, and a Value that falls back to an empty
                        // string when the wrapper has no value. For example, values "a" and one
                        // with no value give entries with Value "a" and "".
                        _RecipientsSelectionDataSentenceValues.Add(new
                        {
                            Key = string.Empty,
                            Value = _RecipientsSelectionFormatTextCurrentSentence.HasValue ? _RecipientsSelectionFormatTextCurrentSentence.Value : string.Empty
                        });
                    }
                    // The list is serialized for use inside an HTML attribute and stored under the
                    // data-sentencevalues key. It replaces any earlier value under that key.
                    this._spnRecipientsSelectionGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_RecipientsSelectionDataSentenceValues);
                }
            }
        }

        /// <summary>
        /// Builds row 2 with three cells. Its middle cell carries the radio choices, and Cell3 is
        /// created by its own initializer before being added.
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRow2Element()
        {
            // As with the other rows, the row is assigned before its cells are built, so their
            // ParentElement refers to it.
            if (this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2 == null)
            {
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2",
                    ParentElement = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMain,
                };
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell1Element();
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2.Cells.Add(_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell1);
                InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2Element();
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2.Cells.Add(_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2);
                InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell3Element();
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2.Cells.Add(_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell3);
            }
        }

        /// <summary>
        /// First cell of row 2. It sets no width and no children, so it only takes up the first
        /// column.
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell1Element()
        {
            if (this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell1 == null)
            {
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell1",
                    ParentElement = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2,
                };
            }
        }

        /// <summary>
        /// Builds the middle cell of row 2 and fills it with the radio elements, each added as soon
        /// as its initializer returns.
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2Element()
        {
            if (this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2 == null)
            {
                // The cast reaches ChildElements through MVCViewCompositeElement<MVCViewElement>.
                // A new collection is created here, before any child is added.
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2",
                    ParentElement = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2,
                };
                ((MVCViewCompositeElement<MVCViewElement>)_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Children are added in this order: radio 1, break 1, radio 2, break 2, radio 3,
                // break 3, radio 4. The breaks sit only between radios, with none after the last.
                InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2Radio1Element();
                ((MVCViewCompositeElement<MVCViewElement>)_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2).ChildElements.Add(_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1);
                InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2br1Element();
                ((MVCViewCompositeElement<MVCViewElement>)_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2).ChildElements.Add(_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr1);
                InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2Radio2Element();
                ((MVCViewCompositeElement<MVCViewElement>)_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2).ChildElements.Add(_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2);
                InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2br2Element();
                ((MVCViewCompositeElement<MVCViewElement>)_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2).ChildElements.Add(_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr2);
                InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2Radio3Element();
                ((MVCViewCompositeElement<MVCViewElement>)_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2).ChildElements.Add(_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3);
                InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2br3Element();
                ((MVCViewCompositeElement<MVCViewElement>)_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2).ChildElements.Add(_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr3);
                // The fourth radio ends the child list. Reordering these calls changes the order
                // of the cell's children.
                InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2Radio4Element();
                ((MVCViewCompositeElement<MVCViewElement>)_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2).ChildElements.Add(_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4);
            }
        }

    }
}
