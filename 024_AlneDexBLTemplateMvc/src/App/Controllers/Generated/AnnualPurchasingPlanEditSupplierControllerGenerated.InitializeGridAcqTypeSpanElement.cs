/*
 * Builds the per-row view elements of a grid of acquisition search results: spans for the
 * procedure type and the budget origin, and a nested table for the total value. Each method takes
 * its parent element, the row's value node and the row index, and puts the index into every
 * element Id so that each row's elements have distinct Ids. The total-value table calls the row
 * method, which calls three cell methods in order, and the numeric cell calls
 * InitializeGridAcqTotalValueNumBoxElement. The two budget-origin spans have opposite visibility
 * tests, so a row shows either the origin value or a dash. When a span's text is a
 * StringFormatValueWrapper, its values are serialized into a data-sentencevalues attribute.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Mvc.App.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common.Enumerations;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Query;
using Fenlalio.CommonLibrary.Services.Contracts.Notification;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Serialization;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.DocumentManager;
using System.Security.Policy;
using AlneDex.Mvc.Community.App.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.App.Controllers;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    /// <summary>
    /// Generated base controller of the <see cref="AnnualPurchasingPlanEditSupplierModel"/> screen.
    /// </summary>
    public abstract partial class AnnualPurchasingPlanEditSupplierControllerGenerated : BusinessLineControllerBase<AnnualPurchasingPlanEditSupplierModel>
    {
        /// <summary>
        /// Initializes the <see cref="MVCViewSpan"/> view element.
        /// </summary>
        /// <param name="gridAcqTypeColumnColumn">
        /// The parent of the element.
        /// </param>
        /// <returns>
        /// The <see cref="MVCViewSpan"/> instance.
        /// </returns>
        public virtual MVCViewSpan InitializeGridAcqTypeSpanElement(MVCViewElement gridAcqTypeColumnColumn, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            // The row index is part of the Id, so row 3 gets "spnGridAcqTypeSpan_3".
            MVCViewSpan result;
            result = new MVCViewSpan
            {
                Controller = this,
                Id = @$"spnGridAcqTypeSpan_{rowIdxTempAcqGrid}",
                ParentElement = gridAcqTypeColumnColumn
            };
            // The lambda captures this row's node, so the text is whatever GetProcedureType
            // returns for that node.
            result.Text = new DelegateValueWrapper<string>(
                () => 
                {
                    return GetProcedureType(item);
                }
            );
            // For a format wrapper, each value source becomes an object with an empty Name, and a
            // missing value becomes an empty string. For example, values "A" and a missing one
            // serialize as [{Name:"",Value:"A"},{Name:"",Value:""}].
            if (result.Text is StringFormatValueWrapper)
            {
                var dataSentenceValues = new List<object>();

                var strfrmtWrapper = result.Text as StringFormatValueWrapper;
                foreach (var valueSource in strfrmtWrapper.Values)
                    dataSentenceValues.Add(new { Name = string.Empty, Value = valueSource.HasValue ? valueSource.Value : string.Empty });

                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
            }

            return result;
        }

        /// <summary>
        /// Gets Procedure Type Text
        /// </summary>
        protected virtual string GetProcedureType(object parameter0)
        {
            // The base implementation returns null, so the type span's text is null unless a
            // derived class overrides this method.
            return null;
        }

        /// <summary>
        /// Initializes the <see cref="MVCViewSpan"/> view element.
        /// </summary>
        /// <param name="gridAcqBudgetOriginColumnColumn">
        /// The parent of the element.
        /// </param>
        /// <returns>
        /// The <see cref="MVCViewSpan"/> instance.
        /// </returns>
        public virtual MVCViewSpan InitializeGridAcqBudgetOriginSpan1Element(MVCViewElement gridAcqBudgetOriginColumnColumn, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            // Registers the BudgetOriginLOV screen code with IncludedScreenCodes. The call runs
            // once per row, each time with the same code.
            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BudgetOriginLOV");
            MVCViewSpan result;
            // The constructor argument is the LOV code with the string form of this row's
            // BudgetOrigin node appended.
            result = new MVCViewSpan(@$"CommonLibrary.Common.BudgetOriginLOV.{item.Value.BudgetOrigin}")
            {
                Controller = this,
                Id = @$"spnGridAcqBudgetOriginSpan1_{rowIdxTempAcqGrid}",
                ValueNode = () => { return item.Value.BudgetOrigin; },
                IsVisible = new DelegateValueWrapper<bool?>(() => {
                    // The span is visible only when the origin has a value that is not the empty
                    // string. This is the exact negation of the dash span's test, so exactly one
                    // of the two spans is shown.
                    return item.Value.BudgetOrigin.Value.HasValue && !object.Equals(item.Value.BudgetOrigin.Value, "");
                }),
                ParentElement = gridAcqBudgetOriginColumnColumn
            };
            // The text is the BudgetOrigin node itself when both the row and the origin have
            // values, and null otherwise.
            result.Text = item.HasValue && item.Value.BudgetOrigin.HasValue ? item.Value.BudgetOrigin : null;
            if (result.Text is StringFormatValueWrapper)
            {
                var dataSentenceValues = new List<object>();

                var strfrmtWrapper = result.Text as StringFormatValueWrapper;
                foreach (var valueSource in strfrmtWrapper.Values)
                    dataSentenceValues.Add(new { Name = string.Empty, Value = valueSource.HasValue ? valueSource.Value : string.Empty });

                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
            }

            // When the origin node exists and is enabled, an identifier named like this span's Id
            // is stored on the node. This ties the model node to the element of this row.
            if (item.HasValue && !object.ReferenceEquals(item.Value.BudgetOrigin, null) && item.Value.BudgetOrigin.IsEnabled)
            {
                MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(item.Value.BudgetOrigin);
                identifier.Name = @$"spnGridAcqBudgetOriginSpan1_{rowIdxTempAcqGrid}";
                item.Value.BudgetOrigin.NodeId = identifier;
            }

            return result;
        }

        /// <summary>
        /// Initializes the <see cref="MVCViewSpan"/> view element.
        /// </summary>
        /// <param name="gridAcqBudgetOriginColumnColumn">
        /// The parent of the element.
        /// </param>
        /// <returns>
        /// The <see cref="MVCViewSpan"/> instance.
        /// </returns>
        public virtual MVCViewSpan InitializeGridAcqBudgetOriginSpan2Element(MVCViewElement gridAcqBudgetOriginColumnColumn, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            // One wrapper holding "-" is shared by HelpText, Title and Text, so all three show the
            // same dash.
            var tempStr = new StringValueWrapper("-");
            MVCViewSpan result;
            // Unlike Span1, this key does not depend on the row data and is the same for every
            // row.
            result = new MVCViewSpan(@$"BusinessLine.App.AnnualPurchasingPlanEditSupplier.spnGridAcqBudgetOriginSpan2@")
            {
                Controller = this,
                Id = @$"spnGridAcqBudgetOriginSpan2_{rowIdxTempAcqGrid}",
                HelpText = tempStr,
                Title = tempStr,
                Text = tempStr,
                IsVisible = new DelegateValueWrapper<bool?>(() => {
                    // The span is shown when the origin has no value or an empty-string value,
                    // which is where Span1 is hidden.
                    return !item.Value.BudgetOrigin.Value.HasValue || object.Equals(item.Value.BudgetOrigin.Value, "");
                }),
                ParentElement = gridAcqBudgetOriginColumnColumn
            };
            // Text was set to a plain StringValueWrapper above, and the attribute is added only if
            // that text is a format wrapper.
            if (result.Text is StringFormatValueWrapper)
            {
                var dataSentenceValues = new List<object>();

                var strfrmtWrapper = result.Text as StringFormatValueWrapper;
                foreach (var valueSource in strfrmtWrapper.Values)
                    dataSentenceValues.Add(new { Name = string.Empty, Value = valueSource.HasValue ? valueSource.Value : string.Empty });

                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
            }

            return result;
        }

        /// <summary>
        /// Initializes the <see cref="MVCViewTable"/> view element.
        /// </summary>
        /// <param name="gridAcqTotalValueColumnColumn">
        /// The parent of the element.
        /// </param>
        /// <returns>
        /// The <see cref="MVCViewTable"/> instance.
        /// </returns>
        public virtual MVCViewTable InitializeGridAcqTotalValueColumnTotalValueTableElement(MVCViewElement gridAcqTotalValueColumnColumn, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            // The table's Id is the prefix of its row and cell Ids. For row 3, the table is
            // "tdGridAcqTotalValueColumn_tblTotalValueTable_3" and the numeric cell is that Id
            // followed by "_trTotalValueRow_tdNumericCell".
            MVCViewTable result;
            result = new MVCViewTable
            {
                Controller = this,
                Id = @$"tdGridAcqTotalValueColumn_tblTotalValueTable_{rowIdxTempAcqGrid}",
                CssClass = @$"PriceColumn",
                ParentElement = gridAcqTotalValueColumnColumn
            };
            // The collection must exist before the row is added. The row receives this table as
            // its parent.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var childRowTotalValueRow = this.InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowElement(result, item, rowIdxTempAcqGrid);
            result.ChildElements.Add(childRowTotalValueRow);

            return result;
        }

        /// <summary>
        /// Initializes the <see cref="MVCViewTableRow"/> view element.
        /// </summary>
        /// <param name="parent">
        /// The parent of the element.
        /// </param>
        /// <returns>
        /// The <see cref="MVCViewTableRow"/> instance.
        /// </returns>
        public virtual MVCViewTableRow InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowElement(MVCViewElement parent, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            MVCViewTableRow result;
            result = new MVCViewTableRow
            {
                Controller = this,
                Id = @$"tdGridAcqTotalValueColumn_tblTotalValueTable_{rowIdxTempAcqGrid}_trTotalValueRow",
                ParentElement = parent
            };
            // Cells are appended in the order numeric, currency, no-data, and that is their order
            // within the row.
            result.Cells = new MVCViewTableCellCollection();
            var cellNumericCell = this.InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowNumericCellElement(result, item, rowIdxTempAcqGrid);
            result.Cells.Add(cellNumericCell);
            var cellCurrencyCell = this.InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowCurrencyCellElement(result, item, rowIdxTempAcqGrid);
            result.Cells.Add(cellCurrencyCell);
            var cellNoDataCell = this.InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowNoDataCellElement(result, item, rowIdxTempAcqGrid);
            result.Cells.Add(cellNoDataCell);

            return result;
        }

        /// <summary>
        /// Initializes the <see cref="MVCViewTableCell"/> element.
        /// </summary>
        /// <param name="parent">
        /// The parent of the element.
        /// </param>
        /// <returns>
        /// The <see cref="MVCViewTableCell"/> instance.
        /// </returns>
        public virtual MVCViewTableCell InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowNumericCellElement(MVCViewElement parent, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            // The cell takes 98% of the row width, leaving the remainder for the currency and
            // no-data cells.
            MVCViewTableCell result;
            result = new MVCViewTableCell
            {
                Controller = this,
                Id = @$"tdGridAcqTotalValueColumn_tblTotalValueTable_{rowIdxTempAcqGrid}_trTotalValueRow_tdNumericCell",
                Width = new System.Web.UI.WebControls.Unit("98%"),
                ParentElement = parent
            };
            // The cell holds a single child, the number box for the total value.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The number box is built with this cell as its parent, using the same row node and
            // index.
            var fieldTotalValueNum = this.InitializeGridAcqTotalValueNumBoxElement(result, item, rowIdxTempAcqGrid);
            result.ChildElements.Add(fieldTotalValueNum);

            return result;
        }
    }
}
