/*
 * Builds, on demand, one part of a nested view-element tree: two spacer rows whose single cells
 * each hold a gap div, a row whose cell holds a warning text span, and a third row whose cell
 * comes from its own initializer. Every initializer checks its backing field for null, creates the
 * element with this controller and its already-built parent, then calls its children's
 * initializers and attaches the results, so the tree is built top-down. Rows keep their children
 * in a Cells collection, while cells keep theirs in a ChildElements collection. Each child reads
 * its parent from a field when it is created, so a parent's field must be assigned before its
 * children's initializers run, and every method here keeps that order. All methods are virtual, so
 * a derived controller can replace the construction of any node.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Business;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Groups;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.Helpers;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class CancelProcedureRequestAfterPublishControllerGenerated : BusinessLineControllerBase<CancelProcedureRequestAfterPublishModel>
    {
        #region View Elements

        /// <summary>
        /// Builds the single cell of Table1's first gap row and fills it with the small gap div. It
        /// reads the row's field as its parent, so the row must already exist, or the cell gets a
        /// null ParentElement.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2CancelWarningCancelWarningRow1CancelWarningRow1Cell1Table1Table1RowGapTable1RowGapCell1Element()
        {
            // A non-null field means the cell was already built. Skipping the whole block keeps a
            // second call from creating a new cell or adding the gap div again.
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1RowGapTdTable1RowGapCell1 == null)
            {
                // The constructor argument is null for every structural element in this file; only
                // the text span passes a string. The Id joins each ancestor's prefix and name with
                // underscores, mirroring the field name, so it spells out the element's full path
                // in the tree.
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1RowGapTdTable1RowGapCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_divContentPanel_tblTable_trRow1_tdRow1Cell2_tblCancelWarning_trCancelWarningRow1_tdCancelWarningRow1Cell1_tblTable1_trTable1RowGap_tdTable1RowGapCell1",
                    ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1RowGap
                };
                // The collection must exist before the Add below. It is created only on the first
                // build, so later calls never discard children that were already attached.
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1RowGapTdTable1RowGapCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Child gen elements for CancelProcedureRequestAfterPublish.Row1.Cell2.Table.Row1.Cell1.ContentPanel.Table.Row1.Row1Cell2.CancelWarning.CancelWarningRow1.CancelWarningRow1Cell1.Table1.Table1RowGap.Table1RowGapCell1
                InitializeRenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2CancelWarningCancelWarningRow1CancelWarningRow1Cell1Table1Table1RowGapTable1RowGapCell1smallGapElement();
                // The child initializer has just set the div's field, so the div added here is the
                // one whose ParentElement is this cell. If that div had been built earlier, the
                // existing instance is added instead.
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1RowGapTdTable1RowGapCell1.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1RowGapTdTable1RowGapCell1DivsmallGap);
            }
        }

        /// <summary>
        /// Creates the leaf spacer div for the first gap cell, with the ElementSmallGap class. It
        /// has no children and does not attach itself, so the cell's initializer adds it.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2CancelWarningCancelWarningRow1CancelWarningRow1Cell1Table1Table1RowGapTable1RowGapCell1smallGapElement()
        {
            // The null check turns repeated calls into no-ops, so the cell's collection always
            // refers to one div instance.
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1RowGapTdTable1RowGapCell1DivsmallGap == null)
            {
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1RowGapTdTable1RowGapCell1DivsmallGap = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_divContentPanel_tblTable_trRow1_tdRow1Cell2_tblCancelWarning_trCancelWarningRow1_tdCancelWarningRow1Cell1_tblTable1_trTable1RowGap_tdTable1RowGapCell1_divsmallGap",
                    CssClass = "ElementSmallGap",
                    ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1RowGapTdTable1RowGapCell1
                };
            }
        }

        /// <summary>
        /// Builds Table1's second row and its one cell, which carries the warning text.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2CancelWarningCancelWarningRow1CancelWarningRow1Cell1Table1Table1Row2Element()
        {
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row2 == null)
            {
                // The parent is Table1 itself, read from its field, so Table1 must be built before
                // this row.
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_divContentPanel_tblTable_trRow1_tdRow1Cell2_tblCancelWarning_trCancelWarningRow1_tdCancelWarningRow1Cell1_tblTable1_trTable1Row2",
                    ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1
                };
                // Rows hold cells in a Cells collection rather than ChildElements. It is created
                // before the cell initializer runs, so the Add below has a collection to add to.
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row2.Cells = new MVCViewTableCellCollection();

                // Child gen elements for CancelProcedureRequestAfterPublish.Row1.Cell2.Table.Row1.Cell1.ContentPanel.Table.Row1.Row1Cell2.CancelWarning.CancelWarningRow1.CancelWarningRow1Cell1.Table1.Table1Row2
                InitializeRenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2CancelWarningCancelWarningRow1CancelWarningRow1Cell1Table1Table1Row2Table1Row2Cell1Element();
                // The cell is added after its initializer has assigned it. The row's field was
                // already set at that point, so the cell's ParentElement points to this row.
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row2.Cells.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row2TdTable1Row2Cell1);
            }
        }

        /// <summary>
        /// Builds the cell that wraps the warning span and styles it with the
        /// CancelRequestWarningSubHeader class.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2CancelWarningCancelWarningRow1CancelWarningRow1Cell1Table1Table1Row2Table1Row2Cell1Element()
        {
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row2TdTable1Row2Cell1 == null)
            {
                // Assigned before the span initializer is called, because the span reads this
                // field as its parent.
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row2TdTable1Row2Cell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_divContentPanel_tblTable_trRow1_tdRow1Cell2_tblCancelWarning_trCancelWarningRow1_tdCancelWarningRow1Cell1_tblTable1_trTable1Row2_tdTable1Row2Cell1",
                    CssClass = "CancelRequestWarningSubHeader",
                    ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row2
                };
                // Created before the span initializer runs, so the span can be added as soon as it
                // exists.
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row2TdTable1Row2Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Child gen elements for CancelProcedureRequestAfterPublish.Row1.Cell2.Table.Row1.Cell1.ContentPanel.Table.Row1.Row1Cell2.CancelWarning.CancelWarningRow1.CancelWarningRow1Cell1.Table1.Table1Row2.Table1Row2Cell1
                InitializeThisIsANonreversibleActionGenElement();
                // The span initializer has set _spnThisIsANonreversibleActionGen, and its
                // ParentElement is this cell because the cell field was assigned above.
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row2TdTable1Row2Cell1.ChildElements.Add(_spnThisIsANonreversibleActionGen);
            }
        }

        // Data elements for CancelProcedureRequestAfterPublish.Row1.Cell2.Table.Row1.Cell1.ContentPanel.Table.Row1.Row1Cell2.CancelWarning.CancelWarningRow1.CancelWarningRow1Cell1.Table1.Table1Row2.Table1Row2Cell1
        public virtual void InitializeThisIsANonreversibleActionGenElement()
        {
            // Builds the warning span once. It reads the wrapping cell's field as its parent, so
            // the cell must be assigned first, which the cell's initializer does.
            if (_spnThisIsANonreversibleActionGen == null)
            {
                // One wrapper holds the fixed text, including its leading space. The same instance
                // is used for the help text, the title and the shown text, so all three carry the
                // same value.
                var t_ThisIsANonreversibleActionGenText = new StringValueWrapper(" This is a non-reversible action!");
                
                // Unlike the tree elements, this span gets a short Id without the ancestor path
                // and passes a dotted string to its constructor instead of null.
                _spnThisIsANonreversibleActionGen = new MVCViewSpan("BusinessLine.Tendering.CancelProcedureRequestAfterPublish.spnThisIsANonreversibleActionGen")
                {
                    Controller = this,
                    Id = "spnThisIsANonreversibleActionGen",
                    ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row2TdTable1Row2Cell1,
                    HelpText = t_ThisIsANonreversibleActionGenText,
                    Title = t_ThisIsANonreversibleActionGenText,
                    Text = t_ThisIsANonreversibleActionGenText
                };
                
                // Sentence values are exported only when the span's Text is a format wrapper.
                // Otherwise no data-sentencevalues attribute is written, and the span keeps only
                // the properties set above.
                if (this._spnThisIsANonreversibleActionGen.Text is StringFormatValueWrapper)
                {
                    // Collects one entry per format value, in the order Values yields them. With
                    // no values, the list stays empty and an empty array is serialized.
                    var formatValues = new List<object>();
                    // The as-cast cannot yield null here because the type test above has already
                    // passed.
                    var formatValue = this._spnThisIsANonreversibleActionGen.Text as StringFormatValueWrapper;
                    // Each entry gets an empty BeforeText and the value's text, or an empty string
                    // when HasValue is false. For example, a value holding "3" followed by one
                    // without a value gives the entries {BeforeText "", Text "3"} and {BeforeText
                    // "", Text ""}.
                    foreach (var sentenceValue in formatValue.Values)
                    {
                        // Should be added as data attribute
                        formatValues.Add(new
                        {
                            BeforeText = "",
                            Text = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    // The list is serialized with JsonHelper.SerializeToHtmlAttribute, so the JSON
                    // is prepared for use as an HTML attribute value, and stored on the span under
                    // the data-sentencevalues key.
                    _spnThisIsANonreversibleActionGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatValues);
                }
            }
        }

        /// <summary>
        /// Builds Table1's second gap row, shaped like the first gap row: one cell holding one gap
        /// div.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2CancelWarningCancelWarningRow1CancelWarningRow1Cell1Table1Table1RowGap1Element()
        {
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1RowGap1 == null)
            {
                // Parented to Table1 like the other rows, so Table1 must exist before this runs.
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1RowGap1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_divContentPanel_tblTable_trRow1_tdRow1Cell2_tblCancelWarning_trCancelWarningRow1_tdCancelWarningRow1Cell1_tblTable1_trTable1RowGap1",
                    ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1
                };
                // The Cells collection is created before the cell is added below.
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1RowGap1.Cells = new MVCViewTableCellCollection();

                // Child gen elements for CancelProcedureRequestAfterPublish.Row1.Cell2.Table.Row1.Cell1.ContentPanel.Table.Row1.Row1Cell2.CancelWarning.CancelWarningRow1.CancelWarningRow1Cell1.Table1.Table1RowGap1
                InitializeRenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2CancelWarningCancelWarningRow1CancelWarningRow1Cell1Table1Table1RowGap1Table1RowGap1Cell1Element();
                // The cell initializer has already assigned its field, so the cell added here is
                // parented to this row.
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1RowGap1.Cells.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1RowGap1TdTable1RowGap1Cell1);
            }
        }

        /// <summary>
        /// Builds the cell of the second gap row. Its parent is read from the row field, which the
        /// row initializer assigns before calling this method.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2CancelWarningCancelWarningRow1CancelWarningRow1Cell1Table1Table1RowGap1Table1RowGap1Cell1Element()
        {
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1RowGap1TdTable1RowGap1Cell1 == null)
            {
                // Only the first call reaches this constructor, so the cell and its gap div are
                // created and linked once.
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1RowGap1TdTable1RowGap1Cell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_divContentPanel_tblTable_trRow1_tdRow1Cell2_tblCancelWarning_trCancelWarningRow1_tdCancelWarningRow1Cell1_tblTable1_trTable1RowGap1_tdTable1RowGap1Cell1",
                    ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1RowGap1
                };
                // The collection must exist before the gap div is added below.
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1RowGap1TdTable1RowGap1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Child gen elements for CancelProcedureRequestAfterPublish.Row1.Cell2.Table.Row1.Cell1.ContentPanel.Table.Row1.Row1Cell2.CancelWarning.CancelWarningRow1.CancelWarningRow1Cell1.Table1.Table1RowGap1.Table1RowGap1Cell1
                InitializeRenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2CancelWarningCancelWarningRow1CancelWarningRow1Cell1Table1Table1RowGap1Table1RowGap1Cell1smallGapElement();
                // Attaches the div whose field the preceding initializer set. If that div existed
                // already, the same instance is attached again on this first build of the cell.
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1RowGap1TdTable1RowGap1Cell1.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1RowGap1TdTable1RowGap1Cell1DivsmallGap);
            }
        }

        /// <summary>
        /// Creates the spacer div for the second gap cell. It shares the smallGap naming with the
        /// first gap's div but carries the ElementGap class instead of ElementSmallGap, so the two
        /// spacers take different CSS rules.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2CancelWarningCancelWarningRow1CancelWarningRow1Cell1Table1Table1RowGap1Table1RowGap1Cell1smallGapElement()
        {
            // A second call leaves the existing div, its Id and its parent untouched.
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1RowGap1TdTable1RowGap1Cell1DivsmallGap == null)
            {
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1RowGap1TdTable1RowGap1Cell1DivsmallGap = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_divContentPanel_tblTable_trRow1_tdRow1Cell2_tblCancelWarning_trCancelWarningRow1_tdCancelWarningRow1Cell1_tblTable1_trTable1RowGap1_tdTable1RowGap1Cell1_divsmallGap",
                    CssClass = "ElementGap",
                    ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1RowGap1TdTable1RowGap1Cell1
                };
            }
        }

        /// <summary>
        /// Builds Table1's third row and its single cell. The cell's contents come from the cell
        /// initializer called below.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2CancelWarningCancelWarningRow1CancelWarningRow1Cell1Table1Table1Row3Element()
        {
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row3 == null)
            {
                // As with the other rows, ParentElement is read from Table1's field at this
                // moment.
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row3 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_divContentPanel_tblTable_trRow1_tdRow1Cell2_tblCancelWarning_trCancelWarningRow1_tdCancelWarningRow1Cell1_tblTable1_trTable1Row3",
                    ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1
                };
                // The Cells collection is assigned before the cell initializer runs, so the Add
                // has a target.
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row3.Cells = new MVCViewTableCellCollection();

                // Child gen elements for CancelProcedureRequestAfterPublish.Row1.Cell2.Table.Row1.Cell1.ContentPanel.Table.Row1.Row1Cell2.CancelWarning.CancelWarningRow1.CancelWarningRow1Cell1.Table1.Table1Row3
                InitializeRenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2CancelWarningCancelWarningRow1CancelWarningRow1Cell1Table1Table1Row3Table1Row3Cell1Element();
                // Adds the cell that the initializer stored in its field. A later call on an
                // existing row skips this whole block, so the cell is added only once.
                _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row3.Cells.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row3TdTable1Row3Cell1);
            }
        }
        #endregion
    }
}
