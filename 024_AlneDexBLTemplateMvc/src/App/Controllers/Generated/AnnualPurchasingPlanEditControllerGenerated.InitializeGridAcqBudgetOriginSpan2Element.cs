/*
 * Builds the per-row view elements for two columns of the acquisitions grid: a placeholder span
 * for the budget origin column, and the total value column laid out as a one-row table. Control
 * flows down the layout: the table builder calls the row builder, which calls the numeric,
 * currency and no-data cell builders in that order. The numeric cell holds a read-only currency
 * box bound to the row's expected total value, and the currency cell holds a span. Each element
 * built here gets an Id that embeds rowIdxTempAcqGrid, so repeated grid rows get distinct ids, and
 * a ParentElement pointing at its container.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using AlneDex.DataSheetManager;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.App.Models;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	public abstract partial class AnnualPurchasingPlanEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel>
	{
		/// <summary>
		/// Builds the span for the budget origin column. Its visibility is a delegate, so the
		/// condition is checked whenever IsVisible is read rather than once at build time. The span
		/// shows only when the row's BudgetOrigin is null or equal to the empty string.
		/// </summary>
		public virtual MVCViewSpan InitializeGridAcqBudgetOriginSpan2Element(MVCViewElement gridAcqBudgetOriginColumnColumn, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
		{
			// One wrapper serves as HelpText, Title and Text, so all three show the same "-"
			// placeholder.
			var gridAcqBudgetOriginSpan2CurlyStringValueWrapper = new StringValueWrapper("-");
			MVCViewSpan element = new MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanEdit.spnGridAcqBudgetOriginSpan2@")
			{
				Controller = this,
				Id = string.Format("spnGridAcqBudgetOriginSpan2_{0}", rowIdxTempAcqGrid),
				IsVisible = new DelegateValueWrapper<bool?> (() => item.Value.BudgetOrigin == null || object.Equals(item.Value.BudgetOrigin, "")), 
				ParentElement = gridAcqBudgetOriginColumnColumn,
				HelpText = gridAcqBudgetOriginSpan2CurlyStringValueWrapper,
				Title = gridAcqBudgetOriginSpan2CurlyStringValueWrapper,
				Text = gridAcqBudgetOriginSpan2CurlyStringValueWrapper,
			};
			// Runs only when Text is a format wrapper. It turns the format's argument values into
			// a JSON list for the data-sentencevalues attribute.
			if (element.Text is StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				StringFormatValueWrapper valueWrapper = element.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> value in valueWrapper.Values)
				{
					// Each entry has an empty key and the value's text, or an empty string when
					// the wrapper holds no value. For example, arguments "A" and an unset value
					// give [{key:"",value:"A"},{key:"",value:""}].
					sentenceValues.Add(new  {
						key = string.Empty,
						value = value.HasValue ? value.Value : string.Empty,
					});
				}
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			return element;
		}

		/// <summary>
		/// Wraps the total value display in a table with the PriceColumn class and a single row.
		/// For row index 3 the Id is "tdGridAcqTotalValueColumn_tblTotalValueTable_3", and the row
		/// and cell ids extend this prefix.
		/// </summary>
		public virtual MVCViewTable InitializeGridAcqTotalValueColumnTotalValueTableElement(MVCViewElement gridAcqTotalValueColumnColumn, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
		{
			MVCViewTable tableElement = new MVCViewTable() {
				Controller = this,
				Id = string.Format("tdGridAcqTotalValueColumn_tblTotalValueTable_{0}", rowIdxTempAcqGrid),
				CssClass = "PriceColumn",
				ParentElement = gridAcqTotalValueColumnColumn,
			};
			// The child collection is created here, before the row is added to it.
			tableElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewTableRow totalValueRowElement = InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowElement(tableElement, item, rowIdxTempAcqGrid);
			tableElement.ChildElements.Add(totalValueRowElement);
			return tableElement;
		}

		/// <summary>
		/// Builds the one row and adds the numeric, currency and no-data cells in that order. Each
		/// cell receives this row as its parent.
		/// </summary>
		public virtual MVCViewTableRow InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
		{
			MVCViewTableRow tableRowElement = new MVCViewTableRow() {
				Controller = this,
				Id = string.Format("tdGridAcqTotalValueColumn_tblTotalValueTable_{0}_trTotalValueRow", rowIdxTempAcqGrid),
				ParentElement = parent,
			};
			tableRowElement.Cells = new MVCViewTableCellCollection();
			MVCViewTableCell numericCellElement = InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowNumericCellElement(tableRowElement, item, rowIdxTempAcqGrid);
			tableRowElement.Cells.Add(numericCellElement);
			MVCViewTableCell currencyCellElement = InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowCurrencyCellElement(tableRowElement, item, rowIdxTempAcqGrid);
			tableRowElement.Cells.Add(currencyCellElement);
			MVCViewTableCell noDataCellElement = InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowNoDataCellElement(tableRowElement, item, rowIdxTempAcqGrid);
			tableRowElement.Cells.Add(noDataCellElement);
			return tableRowElement;
		}

		/// <summary>
		/// The numeric cell takes 98% of the row width, leaving the 1% currency cell beside it.
		/// </summary>
		public virtual MVCViewTableCell InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowNumericCellElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
		{
			MVCViewTableCell tableCellElement = new MVCViewTableCell() {
				Controller = this,
				Id = string.Format("tdGridAcqTotalValueColumn_tblTotalValueTable_{0}_trTotalValueRow_tdNumericCell", rowIdxTempAcqGrid),
				Width = new Unit("98%"),
				ParentElement = parent,
			};
			tableCellElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MvcViewCurrencyBox gridAcqTotalValueNumBoxElement = InitializeGridAcqTotalValueNumBoxElement(tableCellElement, item, rowIdxTempAcqGrid);
			tableCellElement.ChildElements.Add(gridAcqTotalValueNumBoxElement);
			return tableCellElement;
		}

		/// <summary>
		/// Builds a disabled currency box for the row's expected total value. It is shown only when
		/// that value node exists and holds a value.
		/// </summary>
		public virtual MvcViewCurrencyBox InitializeGridAcqTotalValueNumBoxElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
		{
			var gridAcqTotalValueNumBoxCurlyStringValueWrapper = new StringValueWrapper("");
			MvcViewCurrencyBox element = new MvcViewCurrencyBox("BusinessLine.App.AnnualPurchasingPlanEdit.cbxGridAcqTotalValueNumBox@")
			{
				Controller = this,
				Id = string.Format("cbxGridAcqTotalValueNumBox_{0}", rowIdxTempAcqGrid),
				Name = string.Format("cbxGridAcqTotalValueNumBox_{0}", rowIdxTempAcqGrid),
				ValueNode = () => item.Value.ExpectedTotalValue,
				CssClass = "FloatRightImportant",
				IsVisible = new DelegateValueWrapper<bool?> (() => item.Value.ExpectedTotalValue != null && item.Value.ExpectedTotalValue.HasValue), 
				IsEnabled = false,
				ParentElement = parent,
				HelpText = gridAcqTotalValueNumBoxCurlyStringValueWrapper,
				Title = gridAcqTotalValueNumBoxCurlyStringValueWrapper,
			};
			// The box gets both a lazy ValueNode delegate and a Value captured at build time, and
			// both point to the same ExpectedTotalValue node.
			element.Value = item.Value.ExpectedTotalValue;
			// Minimum and maximum are copied only when the node exists and the bound itself holds
			// a value. Otherwise the box keeps whatever bounds it had on construction.
			if (item.Value.ExpectedTotalValue != null && item.Value.ExpectedTotalValue.MinValue != null && item.Value.ExpectedTotalValue.MinValue.HasValue)
			{
				element.MinValue = item.Value.ExpectedTotalValue.MinValue;
			}
			if (item.Value.ExpectedTotalValue != null && item.Value.ExpectedTotalValue.MaxValue != null && item.Value.ExpectedTotalValue.MaxValue.HasValue)
			{
				element.MaxValue = item.Value.ExpectedTotalValue.MaxValue;
			}
			// Decimal places come from the current annual purchasing plan, not from the row.
			// Fixing the digits means every row shows the same number of decimals.
			element.DecimalDigits = Model.CurrentAnnualPurchasingPlan.Value.DecimalPlaces;
			element.FixedDecimalDigits = new BooleanValueWrapper(true);
			// For an enabled node on a row that has a value, a node identifier is attached to the
			// model value. Its Name matches the box's Name, for example
			// "cbxGridAcqTotalValueNumBox_3" for row 3, which links the model node to the rendered
			// input.
			if (item.HasValue && item.Value.ExpectedTotalValue != null && item.Value.ExpectedTotalValue.IsEnabled)
			{
				MVCViewElementNodeIdentifier expectedTotalValueid = new MVCViewElementNodeIdentifier(item.Value.ExpectedTotalValue);
				expectedTotalValueid.Name = string.Format("cbxGridAcqTotalValueNumBox_{0}", rowIdxTempAcqGrid);
				item.Value.ExpectedTotalValue.NodeId = expectedTotalValueid;
			}
			return element;
		}

		/// <summary>
		/// Builds the narrow 1% currency cell and places the currency span inside it.
		/// </summary>
		public virtual MVCViewTableCell InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowCurrencyCellElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
		{
			MVCViewTableCell tableCellElement = new MVCViewTableCell() {
				Controller = this,
				Id = string.Format("tdGridAcqTotalValueColumn_tblTotalValueTable_{0}_trTotalValueRow_tdCurrencyCell", rowIdxTempAcqGrid),
				Width = new Unit("1%"),
				ParentElement = parent,
			};
			tableCellElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewSpan gridAcqTotalValueCurrencySpanElement = InitializeGridAcqTotalValueCurrencySpanElement(tableCellElement, item, rowIdxTempAcqGrid);
			tableCellElement.ChildElements.Add(gridAcqTotalValueCurrencySpanElement);
			return tableCellElement;
		}
	}
}
