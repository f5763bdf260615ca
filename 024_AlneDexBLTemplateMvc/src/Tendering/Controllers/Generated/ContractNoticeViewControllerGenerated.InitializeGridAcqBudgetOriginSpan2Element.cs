/*
 * Builds, for one row of the planned acquisitions grid, the view elements of two columns: a span
 * showing "-" when the row's budget origin is blank, and a total value column laid out as a
 * one-row table. The table holds a numeric cell with a read-only currency box, a currency cell
 * with a span and a no-data cell. Each builder takes its parent element, sets it as ParentElement
 * and returns the new element, which the caller then adds to its own ChildElements or Cells. The
 * row index is built into every Id so elements from different rows stay distinct, and each builder
 * is virtual so a single level can be overridden.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Util;
using TreeModel = Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{
		public virtual MVCViewSpan InitializeGridAcqBudgetOriginSpan2Element(MVCViewElement gridAcqBudgetOriginColumnColumn, AlneDex.Mvc.Community.Tendering.Models.PlanedAcquisitionsSupplierQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid) {
			// One wrapper is shared by HelpText, Title and Text, so all three show the same "-".
			StringValueWrapper vortalRuleHelpText1 = new StringValueWrapper(@"-");
		// IsVisible is a delegate read when needed, so the span shows only while BudgetOrigin is
		// null or equal to the empty string, for example on a row with no origin entered.
		MVCViewSpan spnGridAcqBudgetOriginSpan2 = new MVCViewSpan(@"BusinessLine.Tendering.ContractNoticeView.spnGridAcqBudgetOriginSpan2@") {
			Controller = this,
					Id = string.Format("spnGridAcqBudgetOriginSpan2_{0}", rowIdxPlannedAcquisitionsGrid),
IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.BudgetOrigin == null || object.Equals(item.Value.BudgetOrigin, @"")
),
ParentElement = gridAcqBudgetOriginColumnColumn,
HelpText = vortalRuleHelpText1,
Title = vortalRuleHelpText1,
Text = vortalRuleHelpText1,
	};
			// This block runs only when Text is a StringFormatValueWrapper; it passes the format
			// values to the client as JSON in a data attribute.
			if(spnGridAcqBudgetOriginSpan2.Text is StringFormatValueWrapper) {
				List<object> sentenceValuesSpan = new List<object>();
				StringFormatValueWrapper spnGridAcqBudgetOriginSpan2TextFormat = spnGridAcqBudgetOriginSpan2.Text as StringFormatValueWrapper;
				foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> curVal in spnGridAcqBudgetOriginSpan2TextFormat.Values) {
					// Each value becomes an object with an empty i and v set to the value, or an
					// empty string when the value is missing, so the list keeps one entry per
					// format value in the same order.
					sentenceValuesSpan.Add(new { i = string.Empty, v = curVal.HasValue ? curVal.Value : string.Empty });
				}
				spnGridAcqBudgetOriginSpan2.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesSpan);
			}
			return spnGridAcqBudgetOriginSpan2;
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable InitializeGridAcqTotalValueColumnTotalValueTableElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqTotalValueColumnColumn, AlneDex.Mvc.Community.Tendering.Models.PlanedAcquisitionsSupplierQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid) {
		// The Id of this table, for example "tdGridAcqTotalValueColumn_tblTotalValueTable_3" for
		// row 3, is the prefix that the row and cell Ids below extend.
		MVCViewTable tblTotalValueTable = new MVCViewTable(null) {
				Controller = this,
					Id = string.Format("tdGridAcqTotalValueColumn_tblTotalValueTable_{0}", rowIdxPlannedAcquisitionsGrid),
CssClass = @"VortalGridValueTable PriceColumn",
ParentElement = gridAcqTotalValueColumnColumn,
ChildElements = new MVCViewElementCollection<MVCViewElement>(),
		};
			// The row gets the table as its parent, and the table only lists it once it is added
			// here; both links are set.
			MVCViewTableRow trTotalValueRow = InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowElement (tblTotalValueTable, item, rowIdxPlannedAcquisitionsGrid);
			tblTotalValueTable.ChildElements.Add(trTotalValueRow);
			return tblTotalValueTable;
		}
		public virtual MVCViewTableRow InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.PlanedAcquisitionsSupplierQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid) {
		MVCViewTableRow trTotalValueRow = new MVCViewTableRow(null) {
				Controller = this,
					Id = string.Format("tdGridAcqTotalValueColumn_tblTotalValueTable_{0}_trTotalValueRow", rowIdxPlannedAcquisitionsGrid),
ParentElement = parent,
Cells = new MVCViewTableCellCollection(),
		};
			// Cells are added in the order numeric, currency, no-data, so the order of these Add
			// calls sets their order in the row.
			MVCViewTableCell tdNumericCell = InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowNumericCellElement (trTotalValueRow, item, rowIdxPlannedAcquisitionsGrid);
			trTotalValueRow.Cells.Add(tdNumericCell);
			MVCViewTableCell tdCurrencyCell = InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowCurrencyCellElement (trTotalValueRow, item, rowIdxPlannedAcquisitionsGrid);
			trTotalValueRow.Cells.Add(tdCurrencyCell);
			MVCViewTableCell tdNoDataCell = InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowNoDataCellElement (trTotalValueRow, item, rowIdxPlannedAcquisitionsGrid);
			trTotalValueRow.Cells.Add(tdNoDataCell);
			return trTotalValueRow;
		}
		public virtual MVCViewTableCell InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowNumericCellElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.PlanedAcquisitionsSupplierQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid) {
		// The 1% width keeps the cell as narrow as its content allows.
		MVCViewTableCell tdNumericCell = new MVCViewTableCell(null) {
				Controller = this,
					Id = string.Format("tdGridAcqTotalValueColumn_tblTotalValueTable_{0}_trTotalValueRow_tdNumericCell", rowIdxPlannedAcquisitionsGrid),
Width = new Unit(@"1%"),
ParentElement = parent,
ChildElements = new MVCViewElementCollection<MVCViewElement>(),
		};
			MvcViewCurrencyBox cbxGridAcqTotalValueNumBox = InitializeGridAcqTotalValueNumBoxElement (tdNumericCell, item, rowIdxPlannedAcquisitionsGrid);
			tdNumericCell.ChildElements.Add(cbxGridAcqTotalValueNumBox);
			return tdNumericCell;
		}
		public virtual MvcViewCurrencyBox InitializeGridAcqTotalValueNumBoxElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.PlanedAcquisitionsSupplierQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid) {
			StringValueWrapper vortalRuleHelpText1 = new StringValueWrapper(@"");
		// Id and Name share the pattern "cbxGridAcqTotalValueNumBox_{row}", which is reused below
		// as the node identifier name. The box is visible only when ExpectedTotalValue exists and
		// has a value, and IsEnabled false makes it display only.
		MvcViewCurrencyBox cbxGridAcqTotalValueNumBox = new MvcViewCurrencyBox(@"BusinessLine.Tendering.ContractNoticeView.cbxGridAcqTotalValueNumBox@") {
			Controller = this,
					Id = string.Format("cbxGridAcqTotalValueNumBox_{0}", rowIdxPlannedAcquisitionsGrid),
		Name = string.Format("cbxGridAcqTotalValueNumBox_{0}", rowIdxPlannedAcquisitionsGrid),
				ValueNode = delegate() { return item.Value.ExpectedTotalValue; },
IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.ExpectedTotalValue != null && item.Value.ExpectedTotalValue.HasValue
),
IsEnabled = false,
ParentElement = parent,
HelpText = vortalRuleHelpText1,
Title = vortalRuleHelpText1,
	};
			// The value is set directly here as well as through the ValueNode delegate.
			cbxGridAcqTotalValueNumBox.Value = item.Value.ExpectedTotalValue;
			// Minimum and maximum are copied only when the node and that bound both have a value;
			// otherwise the box keeps its own default.
			if(item.Value.ExpectedTotalValue != null && item.Value.ExpectedTotalValue.MinValue != null && item.Value.ExpectedTotalValue.MinValue.HasValue) {
				cbxGridAcqTotalValueNumBox.MinValue = item.Value.ExpectedTotalValue.MinValue;
			}
			if(item.Value.ExpectedTotalValue != null && item.Value.ExpectedTotalValue.MaxValue != null && item.Value.ExpectedTotalValue.MaxValue.HasValue) {
				cbxGridAcqTotalValueNumBox.MaxValue = item.Value.ExpectedTotalValue.MaxValue;
			}
// Decimal places come from the model's annual purchasing plan, not from the row, so every row uses
// the same precision, and FixedDecimalDigits makes it fixed.
cbxGridAcqTotalValueNumBox.DecimalDigits = this.Model.AnnualPurchasingPlan.Value.DecimalPlaces;
cbxGridAcqTotalValueNumBox.FixedDecimalDigits = new BooleanValueWrapper(true);
			// When the row has a value and its node is enabled, the node gets an identifier named
			// after the box's Name, linking the model node to the field of this row.
			if(item.HasValue && item.Value.ExpectedTotalValue != null && item.Value.ExpectedTotalValue.IsEnabled) {
				var cbxGridAcqTotalValueNumBoxPrevNodeId = new MVCViewElementNodeIdentifier(item.Value.ExpectedTotalValue);
				cbxGridAcqTotalValueNumBoxPrevNodeId.Name = string.Format("cbxGridAcqTotalValueNumBox_{0}", rowIdxPlannedAcquisitionsGrid);
				item.Value.ExpectedTotalValue.NodeId = cbxGridAcqTotalValueNumBoxPrevNodeId;
			}
			return cbxGridAcqTotalValueNumBox;
		}
		public virtual MVCViewTableCell InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowCurrencyCellElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.PlanedAcquisitionsSupplierQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid) {
		// This cell has the same 1% width as the numeric cell; its content comes from
		// InitializeGridAcqTotalValueCurrencySpanElement with this cell as parent.
		MVCViewTableCell tdCurrencyCell = new MVCViewTableCell(null) {
				Controller = this,
					Id = string.Format("tdGridAcqTotalValueColumn_tblTotalValueTable_{0}_trTotalValueRow_tdCurrencyCell", rowIdxPlannedAcquisitionsGrid),
Width = new Unit(@"1%"),
ParentElement = parent,
ChildElements = new MVCViewElementCollection<MVCViewElement>(),
		};
			MVCViewSpan spnGridAcqTotalValueCurrencySpan = InitializeGridAcqTotalValueCurrencySpanElement (tdCurrencyCell, item, rowIdxPlannedAcquisitionsGrid);
			tdCurrencyCell.ChildElements.Add(spnGridAcqTotalValueCurrencySpan);
			return tdCurrencyCell;
		}
}
}
