/*
 * Builds the per-row view elements for several columns of the planned-acquisitions grid: a
 * procedure-type span, two complementary budget-origin spans and a nested table for the total
 * value. Each Initialize method receives the parent column element, the row's query-result node
 * and the row index. It creates one element wired to this controller and builds the element's Id
 * from the row index, so the same element in different rows gets distinct Ids. Text and visibility
 * are mostly set as delegates over the row model, so they are read when the element is evaluated
 * rather than when it is built. The total-value methods call one another top-down, from table to
 * row to cell to currency box. Each child points back to its parent and is added to the parent's
 * collection.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Web;
    using global::System.Web.Mvc;
    using global::AlneDex.BLTemplate.Mvc.Tendering.Models;
    using global::AlneDex.Mvc.Marketplace.App.Models;
    using global::AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using global::System.Linq;
    using global::Fenlalio.CommonLibrary.Helpers;
    using global::Fenlalio.CommonLibrary.MvcLib.Expressions;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using global::Fenlalio.CommonLibrary.Services.Contracts.Common;
    
    public abstract partial class SearchPlannedAcquisitionsSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <summary>
        /// Creates the procedure-type span for one grid row. Its text is a delegate around
        /// GetProcedureType, so that method runs each time the text is read, not while the span is
        /// being built.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqTypeSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqTypeColumnColumn, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchForProceduresQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan viewSpan;
            viewSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            viewSpan.Controller = this;
            // The row index keeps Ids unique across rows; for example, row 4 gives
            // spnGridAcqTypeSpan_4.
            viewSpan.Id = string.Format("spnGridAcqTypeSpan_{0}", rowIdxPlannedAcquisitionsGrid);
            viewSpan.ParentElement = gridAcqTypeColumnColumn;
            viewSpan.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<string>(() => GetProcedureType(item));
            // When the text is a format wrapper, its format arguments are exported to the client
            // as a JSON array in data-sentencevalues. Each argument becomes an object with an
            // empty Name and its value. An argument without a value is written as an empty string,
            // so the array keeps one entry per argument in the wrapper's order.
            if ((viewSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> arrValues;
                arrValues = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringVal;
                stringVal = (viewSpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var item_2 in stringVal.Values)
                {
                    arrValues.Add(new {Name = string.Empty, Value = item_2.HasValue ? item_2.Value : string.Empty});
                }
                viewSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(arrValues);
            }
            return viewSpan;
        }
        
        /// <summary>
        /// Supplies the procedure-type text for a row node. This base version returns null, so the
        /// span built above has no text unless a derived controller overrides it.
        /// </summary>
        protected virtual string GetProcedureType(object parameter0)
        {
            return null;
        }
        
        /// <summary>
        /// Builds the budget-origin span for rows that have a budget origin. It shares its parent
        /// column with the Span2 placeholder, which covers the opposite case.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqBudgetOriginSpan1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqBudgetOriginColumnColumn, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchForProceduresQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid)
        {
            // Records the budget-origin list screen code that the span key below is built on; this
            // runs again for every grid row that is built.
            this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BudgetOriginLOV");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan viewSpan;
            // The element key is the list prefix followed by the row's budget origin; for example,
            // origin X gives CommonLibrary.Common.BudgetOriginLOV.X.
            viewSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(string.Concat("CommonLibrary.Common.BudgetOriginLOV.", ((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchForProceduresQueryResultSetModelGenerated)item.Value).BudgetOrigin));
            viewSpan.Controller = this;
            viewSpan.Id = string.Format("spnGridAcqBudgetOriginSpan1_{0}", rowIdxPlannedAcquisitionsGrid);
            // ValueNode hands out the row's budget-origin node itself, read through the delegate
            // each time it is asked for.
            viewSpan.ValueNode = () => ((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchForProceduresQueryResultSetModelGenerated)item.Value).BudgetOrigin;
            // Visible only when the budget origin is neither null nor equal to the empty string.
            // This is the exact negation of the Span2 condition, so for a given row state exactly
            // one of the two spans is visible.
            viewSpan.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => !(((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchForProceduresQueryResultSetModelGenerated)item.Value).BudgetOrigin == (string)null) && (!object.Equals(((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchForProceduresQueryResultSetModelGenerated)item.Value).BudgetOrigin, "")));
            viewSpan.ParentElement = gridAcqBudgetOriginColumnColumn;
            // The text is the budget-origin node, cast to a string value wrapper, when both the
            // row and its origin have a value; otherwise it is null.
            viewSpan.Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(item.HasValue && (((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchForProceduresQueryResultSetModelGenerated)item.Value).BudgetOrigin).HasValue ? ((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchForProceduresQueryResultSetModelGenerated)item.Value).BudgetOrigin : null);
            // Same export of format arguments into data-sentencevalues as in the procedure-type
            // span.
            if ((viewSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> arrValues;
                arrValues = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringVal;
                stringVal = (viewSpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var item_2 in stringVal.Values)
                {
                    arrValues.Add(new {Name = string.Empty, Value = item_2.HasValue ? item_2.Value : string.Empty});
                }
                viewSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(arrValues);
            }
            // For a present, enabled budget origin, the model node is tagged with an identifier
            // whose Name matches this span's Id. This gives the node and the rendered element one
            // shared name per row; for example, row 2 gives spnGridAcqBudgetOriginSpan1_2.
            if ((item.HasValue && !object.ReferenceEquals(((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchForProceduresQueryResultSetModelGenerated)item.Value).BudgetOrigin, null)) && ((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchForProceduresQueryResultSetModelGenerated)item.Value).BudgetOrigin.IsEnabled)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier cleanIdentifier;
                cleanIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchForProceduresQueryResultSetModelGenerated)item.Value).BudgetOrigin);
                cleanIdentifier.Name = string.Format("spnGridAcqBudgetOriginSpan1_{0}", rowIdxPlannedAcquisitionsGrid);
                ((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchForProceduresQueryResultSetModelGenerated)item.Value).BudgetOrigin.NodeId = cleanIdentifier;
            }
            return viewSpan;
        }
        
        /// <summary>
        /// Builds the placeholder span shown in the budget-origin column when a row has no budget
        /// origin.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqBudgetOriginSpan2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqBudgetOriginColumnColumn, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchForProceduresQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper viewSpan_text;
            // A single wrapper holding a dash is shared as help text, title and text, so all three
            // show the same dash.
            viewSpan_text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan viewSpan;
            // The trailing @ is part of the fixed element key; unlike Span1, the key does not
            // depend on the row's data.
            viewSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.SearchPlannedAcquisitions.spnGridAcqBudgetOriginSpan2@");
            viewSpan.Controller = this;
            viewSpan.Id = string.Format("spnGridAcqBudgetOriginSpan2_{0}", rowIdxPlannedAcquisitionsGrid);
            // Visible when the budget origin is null or the empty string, which is the complement
            // of Span1's visibility condition.
            viewSpan.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => (((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchForProceduresQueryResultSetModelGenerated)item.Value).BudgetOrigin == (string)null) || object.Equals(((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchForProceduresQueryResultSetModelGenerated)item.Value).BudgetOrigin, ""));
            viewSpan.ParentElement = gridAcqBudgetOriginColumnColumn;
            viewSpan.HelpText = viewSpan_text;
            viewSpan.Title = viewSpan_text;
            viewSpan.Text = viewSpan_text;
            // Same export of format arguments into data-sentencevalues as in the other spans.
            if ((viewSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> arrValues;
                arrValues = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringVal;
                stringVal = (viewSpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var item_2 in stringVal.Values)
                {
                    arrValues.Add(new {Name = string.Empty, Value = item_2.HasValue ? item_2.Value : string.Empty});
                }
                viewSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(arrValues);
            }
            return viewSpan;
        }
        
        /// <summary>
        /// Builds the total-value table for one row. It prepares the child collection first, then
        /// has the row builder create the table's single row with this table as parent, and adds
        /// that row.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable InitializeGridAcqTotalValueColumnTotalValueTableElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqTotalValueColumnColumn, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchForProceduresQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable viewTable;
            viewTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
            viewTable.Controller = this;
            // The table Id embeds the row index, and the nested row and cell Ids extend this Id.
            viewTable.Id = string.Format("tdGridAcqTotalValueColumn_tblTotalValueTable_{0}", rowIdxPlannedAcquisitionsGrid);
            viewTable.CssClass = "FenlalioGridValueTable PriceColumn";
            viewTable.ParentElement = gridAcqTotalValueColumnColumn;
            // The collection has to exist before the row is added at the end of this method.
            viewTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow totalValueRow;
            totalValueRow = InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowElement(viewTable, item, rowIdxPlannedAcquisitionsGrid);
            viewTable.ChildElements.Add(totalValueRow);
            return viewTable;
        }
        
        /// <summary>
        /// Builds the table's only row and appends three cells in a fixed order: numeric, currency,
        /// then no-data. Each cell builder receives this row as its parent before its cell is
        /// added.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchForProceduresQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tdGridAcqTotalValueColumn_tblTotalValueTable_TotalValueRow;
            tdGridAcqTotalValueColumn_tblTotalValueTable_TotalValueRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
            tdGridAcqTotalValueColumn_tblTotalValueTable_TotalValueRow.Controller = this;
            // The row Id nests under the table's Id; for example, row 0 gives
            // tdGridAcqTotalValueColumn_tblTotalValueTable_0_trTotalValueRow.
            tdGridAcqTotalValueColumn_tblTotalValueTable_TotalValueRow.Id = string.Format("tdGridAcqTotalValueColumn_tblTotalValueTable_{0}_trTotalValueRow", rowIdxPlannedAcquisitionsGrid);
            tdGridAcqTotalValueColumn_tblTotalValueTable_TotalValueRow.ParentElement = parent;
            // The cell collection is created before any cell builder runs, so the Add calls below
            // have a target.
            tdGridAcqTotalValueColumn_tblTotalValueTable_TotalValueRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdGridAcqTotalValueColumn_tblTotalValueTable_TotalValueRow_NumericCell;
            tdGridAcqTotalValueColumn_tblTotalValueTable_TotalValueRow_NumericCell = InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowNumericCellElement(tdGridAcqTotalValueColumn_tblTotalValueTable_TotalValueRow, item, rowIdxPlannedAcquisitionsGrid);
            tdGridAcqTotalValueColumn_tblTotalValueTable_TotalValueRow.Cells.Add(tdGridAcqTotalValueColumn_tblTotalValueTable_TotalValueRow_NumericCell);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdGridAcqTotalValueColumn_tblTotalValueTable_TotalValueRow_CurrencyCell;
            tdGridAcqTotalValueColumn_tblTotalValueTable_TotalValueRow_CurrencyCell = InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowCurrencyCellElement(tdGridAcqTotalValueColumn_tblTotalValueTable_TotalValueRow, item, rowIdxPlannedAcquisitionsGrid);
            tdGridAcqTotalValueColumn_tblTotalValueTable_TotalValueRow.Cells.Add(tdGridAcqTotalValueColumn_tblTotalValueTable_TotalValueRow_CurrencyCell);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdGridAcqTotalValueColumn_tblTotalValueTable_TotalValueRow_NoDataCell;
            tdGridAcqTotalValueColumn_tblTotalValueTable_TotalValueRow_NoDataCell = InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowNoDataCellElement(tdGridAcqTotalValueColumn_tblTotalValueTable_TotalValueRow, item, rowIdxPlannedAcquisitionsGrid);
            tdGridAcqTotalValueColumn_tblTotalValueTable_TotalValueRow.Cells.Add(tdGridAcqTotalValueColumn_tblTotalValueTable_TotalValueRow_NoDataCell);
            return tdGridAcqTotalValueColumn_tblTotalValueTable_TotalValueRow;
        }
        
        /// <summary>
        /// Builds the numeric cell of the total-value row, which holds the currency box for the
        /// row's total value.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowNumericCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchForProceduresQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdGridAcqTotalValueColumn_tblTotalValueTable_TotalValueRow_NumericCell;
            tdGridAcqTotalValueColumn_tblTotalValueTable_TotalValueRow_NumericCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            tdGridAcqTotalValueColumn_tblTotalValueTable_TotalValueRow_NumericCell.Controller = this;
            // The cell Id extends the row Id; for example, row 0 ends in
            // _trTotalValueRow_tdNumericCell.
            tdGridAcqTotalValueColumn_tblTotalValueTable_TotalValueRow_NumericCell.Id = string.Format("tdGridAcqTotalValueColumn_tblTotalValueTable_{0}_trTotalValueRow_tdNumericCell", rowIdxPlannedAcquisitionsGrid);
            // The width is parsed from the string as a percentage unit, 1%, through the System.Web
            // Unit type.
            tdGridAcqTotalValueColumn_tblTotalValueTable_TotalValueRow_NumericCell.Width = new System.Web.UI.WebControls.Unit("1%");
            tdGridAcqTotalValueColumn_tblTotalValueTable_TotalValueRow_NumericCell.ParentElement = parent;
            tdGridAcqTotalValueColumn_tblTotalValueTable_TotalValueRow_NumericCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox numBox;
            // The currency box is created with this cell as its parent and then added to the
            // cell's child collection. This follows the same parent-then-add pattern as the table
            // and row builders.
            numBox = InitializeGridAcqTotalValueNumBoxElement(tdGridAcqTotalValueColumn_tblTotalValueTable_TotalValueRow_NumericCell, item, rowIdxPlannedAcquisitionsGrid);
            tdGridAcqTotalValueColumn_tblTotalValueTable_TotalValueRow_NumericCell.ChildElements.Add(numBox);
            return tdGridAcqTotalValueColumn_tblTotalValueTable_TotalValueRow_NumericCell;
        }
    }
}
