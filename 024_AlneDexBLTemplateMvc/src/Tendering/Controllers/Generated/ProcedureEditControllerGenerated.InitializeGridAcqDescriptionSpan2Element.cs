/*
 * Builds the per-row view elements for some columns of the planned acquisitions grid: "-"
 * placeholder spans for an empty description or budget origin, a span for the acquisition type, a
 * span for the budget origin value, and a nested table that holds the total value. Each method
 * takes the parent column or element, the row's value node and the row index. It sets this
 * controller on the element and puts the row index into the element Id, so every row gets its own
 * Ids. Visibility and some text are lambdas that read the row's model each time they run. The
 * total-value methods run top-down: the table builds a row, and the row builds its cells and the
 * numeric cell's currency box.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using System.Web.UI;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using ViewSpan = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.BusinessItemLibrary.MVC;
    using Fenlalio.CommonLibrary.Helpers;
    using AlneDex.BusinessItemLibrary.MVC.Models;
    using Fenlalio.CommonLibrary.MVC;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using DataSheetManager.Client;
    using DataSheetManager;
    using Fenlalio.CommonLibrary.Mvc.Extensions;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.Translator;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.BI.MvcLib;
    using AlneDex.Mvc.Community;
    using Fenlalio.ReferenceData.Mvc;
    using AlneDex.Mvc.Marketplace.Extensions;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib;
    using AlneDex.BLTemplate.Mvc.Tendering;
    
    
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        
        /// <summary>
        /// Builds a span that shows "-" in the description column when the row has no description.
        /// It is visible only while the description node's Value is null or equals the empty
        /// string. Because the lambda reads item.Value each time it is called, visibility follows
        /// the row data at that moment, not at construction. For row index 4 the Id is
        /// "spnGridAcqDescriptionSpan2_4".
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcqDescriptionSpan2Element(MVCViewElement gridAcqDescriptionColumnColumn, PlanedAcquisitionsQueryResultSetModelValueNode item, int rowIdxProcedurePlannedAcquisitionsGrid)
        {
            // One wrapper instance is shared by HelpText, Title and Text, so all three show the
            // same "-".
            StringValueWrapper viewTitle = new StringValueWrapper("-");
            ViewSpan spnGridAcqDescriptionSpan2 = new ViewSpan("BusinessLine.Tendering.ProcedureEdit.spnGridAcqDescriptionSpan2@")
            {
                Controller = this,
                Id = string.Format("spnGridAcqDescriptionSpan2_{0}", rowIdxProcedurePlannedAcquisitionsGrid),
                IsVisible = new DelegateValueWrapper<bool?>(() => (((PlanedAcquisitionsQueryResultSetModelGenerated)item.Value).Description).Value == null || object.Equals(((PlanedAcquisitionsQueryResultSetModelGenerated)item.Value).Description.Value, @"")),
                ParentElement = gridAcqDescriptionColumnColumn,
                HelpText = viewTitle,
                Title = viewTitle,
                Text = viewTitle
            };
            // Only when Text is a StringFormatValueWrapper are its format values written out for
            // the client. Each value becomes a name/value object with an empty name, and a value
            // without HasValue becomes the empty string. The list is then serialized into the
            // data-sentencevalues attribute. The same block appears in each span initializer here.
            if (spnGridAcqDescriptionSpan2.Text is StringFormatValueWrapper)
            {
                var sentencevalues = new List<Object>();
                var text = spnGridAcqDescriptionSpan2.Text as StringFormatValueWrapper;
                foreach (var value in text.Values)
                {
                    sentencevalues.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                }
                spnGridAcqDescriptionSpan2.Attributes["data-sentencevalues"] = sentencevalues.SerializeToHtmlAttribute();
            }
            return spnGridAcqDescriptionSpan2;
        }
        
        /// <summary>
        /// Builds the acquisition type span for a row, with no resource key. Its text comes from
        /// GetProcedureType rather than from a model node.
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcqTypeSpanElement(MVCViewElement gridAcqTypeColumnColumn, PlanedAcquisitionsQueryResultSetModelValueNode item, int rowIdxProcedurePlannedAcquisitionsGrid)
        {
            ViewSpan gridAcqTypeSpan = new ViewSpan(null)
            {
                Controller = this,
                Id = string.Format("spnGridAcqTypeSpan_{0}", rowIdxProcedurePlannedAcquisitionsGrid),
                ParentElement = gridAcqTypeColumnColumn
            };
            {
               // The delegate calls GetProcedureType with the whole value node each time the text
               // is read. With the base implementation, the text is null.
               gridAcqTypeSpan.Text = new DelegateValueWrapper<string>(() => GetProcedureType(item));
            }
            if (gridAcqTypeSpan.Text is StringFormatValueWrapper)
            {
                var sentencevalues = new List<Object>();
                var text = gridAcqTypeSpan.Text as StringFormatValueWrapper;
                foreach (var value in text.Values)
                {
                    sentencevalues.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                }
                gridAcqTypeSpan.Attributes["data-sentencevalues"] = sentencevalues.SerializeToHtmlAttribute();
            }
            return gridAcqTypeSpan;
        }
        
        /// <summary>
        /// Base hook that returns null. A derived controller must override it for the type column
        /// to show any text.
        /// </summary>
        protected virtual string GetProcedureType(object parameter0)
        {
            return null;
        }
        
        /// <summary>
        /// Builds the span that shows a row's budget origin, translated through the BudgetOriginLOV
        /// resources. AddIfNew registers that screen code once, however many rows call this method.
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcqBudgetOriginSpan1Element(MVCViewElement gridAcqBudgetOriginColumnColumn, PlanedAcquisitionsQueryResultSetModelValueNode item, int rowIdxProcedurePlannedAcquisitionsGrid)
        {
            base.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BudgetOriginLOV");
            // The resource key is the LOV prefix joined with the budget origin's string form. For
            // example, a value whose string form is "EU" gives
            // "CommonLibrary.Common.BudgetOriginLOV.EU".
            ViewSpan spnGridAcqBudgetOriginSpan1 = new ViewSpan(string.Concat("CommonLibrary.Common.BudgetOriginLOV.", ((PlanedAcquisitionsQueryResultSetModelGenerated)item.Value).BudgetOrigin))
            {
                // ValueNode is a lambda, so it returns the row's current BudgetOrigin node when
                // called. Text is computed once here. It is null unless the item and its
                // BudgetOrigin both have a value. Visibility is the negation of the check in
                // InitializeGridAcqBudgetOriginSpan2Element, so this span and the "-" placeholder
                // take turns in the column.
                Controller = this,
                Id = string.Format("spnGridAcqBudgetOriginSpan1_{0}", rowIdxProcedurePlannedAcquisitionsGrid),
                ValueNode = () => ((PlanedAcquisitionsQueryResultSetModelGenerated)item.Value).BudgetOrigin,
                IsVisible = new DelegateValueWrapper<bool?>(() => ((PlanedAcquisitionsQueryResultSetModelGenerated)item.Value).BudgetOrigin != (string)null && !object.Equals(((PlanedAcquisitionsQueryResultSetModelGenerated)item.Value).BudgetOrigin, @"")),
                ParentElement = gridAcqBudgetOriginColumnColumn,
                Text = ((item.HasValue) && (((PlanedAcquisitionsQueryResultSetModelGenerated)item.Value).BudgetOrigin).HasValue ? ((PlanedAcquisitionsQueryResultSetModelGenerated)item.Value).BudgetOrigin : null)
            };
            if (spnGridAcqBudgetOriginSpan1.Text is StringFormatValueWrapper)
            {
                var sentencevalues = new List<Object>();
                var text = spnGridAcqBudgetOriginSpan1.Text as StringFormatValueWrapper;
                foreach (var value in text.Values)
                {
                    sentencevalues.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                }
                spnGridAcqBudgetOriginSpan1.Attributes["data-sentencevalues"] = sentencevalues.SerializeToHtmlAttribute();
            }
            // Only an enabled, non-null BudgetOrigin on an item with a value gets a node
            // identifier. Otherwise the node's NodeId is left as it was.
            if ((((item.HasValue) && (!object.ReferenceEquals(((PlanedAcquisitionsQueryResultSetModelGenerated)item.Value).BudgetOrigin, null))) && (((PlanedAcquisitionsQueryResultSetModelGenerated)item.Value).BudgetOrigin).IsEnabled))
            {
                var __nodeid = new MVCViewElementNodeIdentifier(((PlanedAcquisitionsQueryResultSetModelGenerated)item.Value).BudgetOrigin);
                // The identifier's name is built with the same format as the span Id, which ties
                // the model node to this row's span.
                __nodeid.Name = string.Format("spnGridAcqBudgetOriginSpan1_{0}", rowIdxProcedurePlannedAcquisitionsGrid);
                ((PlanedAcquisitionsQueryResultSetModelGenerated)item.Value).BudgetOrigin.NodeId = __nodeid;
            }
            return spnGridAcqBudgetOriginSpan1;
        }
        
        /// <summary>
        /// Placeholder span that shows "-" when the budget origin is null or equals the empty
        /// string. Its condition is the opposite of the value span's condition.
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcqBudgetOriginSpan2Element(MVCViewElement gridAcqBudgetOriginColumnColumn, PlanedAcquisitionsQueryResultSetModelValueNode item, int rowIdxProcedurePlannedAcquisitionsGrid)
        {
            StringValueWrapper viewTitle = new StringValueWrapper("-");
            ViewSpan spnGridAcqBudgetOriginSpan2 = new ViewSpan("BusinessLine.Tendering.ProcedureEdit.spnGridAcqBudgetOriginSpan2@")
            {
                Controller = this,
                Id = string.Format("spnGridAcqBudgetOriginSpan2_{0}", rowIdxProcedurePlannedAcquisitionsGrid),
                IsVisible = new DelegateValueWrapper<bool?>(() => ((PlanedAcquisitionsQueryResultSetModelGenerated)item.Value).BudgetOrigin == (string)null || object.Equals(((PlanedAcquisitionsQueryResultSetModelGenerated)item.Value).BudgetOrigin, @"")),
                ParentElement = gridAcqBudgetOriginColumnColumn,
                HelpText = viewTitle,
                Title = viewTitle,
                Text = viewTitle
            };
            if (spnGridAcqBudgetOriginSpan2.Text is StringFormatValueWrapper)
            {
                var sentencevalues = new List<Object>();
                var text = spnGridAcqBudgetOriginSpan2.Text as StringFormatValueWrapper;
                foreach (var value in text.Values)
                {
                    sentencevalues.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                }
                spnGridAcqBudgetOriginSpan2.Attributes["data-sentencevalues"] = sentencevalues.SerializeToHtmlAttribute();
            }
            return spnGridAcqBudgetOriginSpan2;
        }
        
        /// <summary>
        /// Builds the table in the total value column, styled with the grid value and price column
        /// classes. It contains a single row built by the row initializer.
        /// </summary>
        public virtual MVCViewTable InitializeGridAcqTotalValueColumnTotalValueTableElement(MVCViewElement gridAcqTotalValueColumnColumn, PlanedAcquisitionsQueryResultSetModelValueNode item, int rowIdxProcedurePlannedAcquisitionsGrid)
        {
            MVCViewTable tblTotalValueTable = new MVCViewTable(null)
            {
                Controller = this,
                Id = string.Format("tdGridAcqTotalValueColumn_tblTotalValueTable_{0}", rowIdxProcedurePlannedAcquisitionsGrid),
                CssClass = @"FenlalioGridValueTable PriceColumn",
                ParentElement = gridAcqTotalValueColumnColumn
            };
            // The collection must exist before the row is added. The row initializer gets the
            // table as its parent but does not add itself.
            tblTotalValueTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewTableRow trTotalValueRow = this.InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowElement(tblTotalValueTable, item, rowIdxProcedurePlannedAcquisitionsGrid);
            tblTotalValueTable.ChildElements.Add(trTotalValueRow);
            return tblTotalValueTable;
        }
        
        /// <summary>
        /// Builds the total value row with three cells: numeric, currency and no-data. Each cell
        /// initializer gets the row as its parent and returns its cell, and this method adds the
        /// cells in that order. The order of the Add calls sets the left-to-right order of the
        /// cells.
        /// </summary>
        public virtual MVCViewTableRow InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowElement(MVCViewElement parent, PlanedAcquisitionsQueryResultSetModelValueNode item, int rowIdxProcedurePlannedAcquisitionsGrid)
        {
            MVCViewTableRow trTotalValueRow = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format("tdGridAcqTotalValueColumn_tblTotalValueTable_{0}_trTotalValueRow", rowIdxProcedurePlannedAcquisitionsGrid),
                ParentElement = parent
            };
            // Cells starts as an empty collection here, so the three Add calls below need it to
            // exist first.
            trTotalValueRow.@Cells = new MVCViewTableCellCollection();
            MVCViewTableCell tdNumericCell = this.InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowNumericCellElement(trTotalValueRow, item, rowIdxProcedurePlannedAcquisitionsGrid);
            trTotalValueRow.Cells.Add(tdNumericCell);
            MVCViewTableCell tdCurrencyCell = this.InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowCurrencyCellElement(trTotalValueRow, item, rowIdxProcedurePlannedAcquisitionsGrid);
            trTotalValueRow.Cells.Add(tdCurrencyCell);
            MVCViewTableCell tdNoDataCell = this.InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowNoDataCellElement(trTotalValueRow, item, rowIdxProcedurePlannedAcquisitionsGrid);
            trTotalValueRow.Cells.Add(tdNoDataCell);
            return trTotalValueRow;
        }
        
        /// <summary>
        /// Builds the numeric cell, which holds the currency box for the row's total value. Its Id
        /// extends the table and row Ids. For row 3 it is
        /// "tdGridAcqTotalValueColumn_tblTotalValueTable_3_trTotalValueRow_tdNumericCell".
        /// </summary>
        public virtual MVCViewTableCell InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowNumericCellElement(MVCViewElement parent, PlanedAcquisitionsQueryResultSetModelValueNode item, int rowIdxProcedurePlannedAcquisitionsGrid)
        {
            // A width of "1%" is parsed as a percentage unit, which keeps this cell as narrow as
            // its content lets it be.
            MVCViewTableCell tdNumericCell = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("tdGridAcqTotalValueColumn_tblTotalValueTable_{0}_trTotalValueRow_tdNumericCell", rowIdxProcedurePlannedAcquisitionsGrid),
                Width = new System.Web.UI.WebControls.Unit("1%"),
                ParentElement = parent
            };
            tdNumericCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The currency box is built with this cell as its parent and then added as the cell's
            // only child.
            MvcViewCurrencyBox gridAcqTotalValueNumBox = this.InitializeGridAcqTotalValueNumBoxElement(tdNumericCell, item, rowIdxProcedurePlannedAcquisitionsGrid);
            tdNumericCell.ChildElements.Add(gridAcqTotalValueNumBox);
            return tdNumericCell;
        }
    }
}
