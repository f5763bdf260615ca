/*
 * Builds, for one row of the acquisitions grid, the view elements of two columns: the total-value
 * column's currency span and its dash placeholder, and the outer table, row and numeric cell of
 * the actual-budget column. Every Initialize method follows the same steps: create the element,
 * give it this controller, a row-indexed Id, styling and its parent, then create its child
 * collection and fill it by calling the next Initialize method with itself as parent. The currency
 * span and the dash span test ExpectedTotalValue of the same row item in opposite ways. A span
 * shows one or the other depending on that value. The two span builders end with the same
 * data-sentence step. It adds a JSON attribute only when the span's Text is a
 * StringFormatValueWrapper.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Mvc.App.Controllers;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Mvc.Marketplace.App.Models;
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	///<summary>
	/// FileName: "Controllers/Generated/AnnualPurchasingPlanEditControllerGenerated.cs"
	///</summary>
	public abstract partial class AnnualPurchasingPlanEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel>
	{
		/// <summary>
		/// Returns the span that puts the currency code after a row's expected total value. It is
		/// visible only when the row item's ExpectedTotalValue is non-null and has a value. The
		/// visibility lambda is not run here. It reads item.Value each time the wrapper invokes it,
		/// so it tracks the item's state at that point.
		/// </summary>
		public virtual MVCViewSpan InitializeGridAcqTotalValueCurrencySpanElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
		{
			// The finished span that is returned. It is the same object as the temp span below and
			// is assigned once its base properties are set.
			MVCViewSpan gridAcqTotalValueCurrencySpanResult;
			// Filled only inside the data-sentence branch. It is left unassigned when that branch
			// is skipped.
			List<object> dataSentenceValues;
			StringFormatValueWrapper gridAcqTotalValueCurrencySpanTempStringFormatValueWrapper;
			// The row index in the Id keeps each row's span distinct. For example, row 3 gets
			// "spnGridAcqTotalValueCurrencySpan_3". Passing the same index twice yields duplicate
			// Ids.
			MVCViewSpan gridAcqTotalValueCurrencySpanTempSpan = new MVCViewSpan();
			// gridAcqTotalValueCurrencySpanTempSpan
			((MVCViewElement)gridAcqTotalValueCurrencySpanTempSpan).Controller = ((MVCControllerBase)(this));
			((MVCViewElement)gridAcqTotalValueCurrencySpanTempSpan).Id = (string)(string.Format("spnGridAcqTotalValueCurrencySpan_{0}", rowIdxTempAcqGrid));
			((MVCViewElement)gridAcqTotalValueCurrencySpanTempSpan).CssClass = "PaddingLeft3";
			((MVCViewElement)gridAcqTotalValueCurrencySpanTempSpan).IsVisible = new DelegateValueWrapper<bool?>(() => 
			((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)(item.Value)).ExpectedTotalValue != null && ((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)(item.Value)).ExpectedTotalValue.HasValue
			);
			((MVCViewElement)gridAcqTotalValueCurrencySpanTempSpan).ParentElement = parent;
			// From here the method works through the result variable. Because both names refer to
			// one object, setting Text below changes the span already configured above.
			gridAcqTotalValueCurrencySpanResult = gridAcqTotalValueCurrencySpanTempSpan;
			// Text combines a single space with the CurrencyCode wrapper of the model's current
			// annual purchasing plan. The code comes from the plan and not from the row item, so
			// every row shows the same currency.
			gridAcqTotalValueCurrencySpanResult.Text = new StringBuilderValueWrapper{Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
				new StringValueWrapper(" "), 
				((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanModelGenerated)(this.Model.CurrentAnnualPurchasingPlan.Value)).CurrencyCode, 
				})};
			// Process data sentence
			if (gridAcqTotalValueCurrencySpanResult.Text is StringFormatValueWrapper)
			{
				// Each value of the format wrapper becomes an object with an empty group and its
				// value. A value that reports no HasValue becomes an empty string instead.
				dataSentenceValues = new List<object>();
				// The 'as' cast cannot yield null here, because the enclosing 'is' check has
				// already matched the same Text.
				gridAcqTotalValueCurrencySpanTempStringFormatValueWrapper = (gridAcqTotalValueCurrencySpanResult.Text as StringFormatValueWrapper);
				// Values are collected in the order the wrapper enumerates them. The serialized
				// attribute keeps that order.
				foreach (var dataSentenceValueItem in gridAcqTotalValueCurrencySpanTempStringFormatValueWrapper.Values)
				{
					dataSentenceValues.Add(new
		{
			group = (string)(string.Empty),
			value = (string)((dataSentenceValueItem.HasValue ? dataSentenceValueItem.Value : string.Empty)),
			});
				}
				// The list goes through JsonHelper.SerializeToHtmlAttribute before it is stored
				// under "data-sentencevalues". Assigning by key replaces any earlier value of that
				// attribute.
				gridAcqTotalValueCurrencySpanResult.Attributes["data-sentencevalues"] =
		JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
			} // If: DataSentence
			// When Text is not a StringFormatValueWrapper, the span is returned without the
			// data-sentencevalues attribute.
			return gridAcqTotalValueCurrencySpanResult;
		} // End of: InitializeGridAcqTotalValueCurrencySpanElement
		
		/// <summary>
		/// Builds the narrow cell of the total-value row that holds the dash placeholder span. Its
		/// width is fixed at 1% of the table.
		/// </summary>
		public virtual MVCViewTableCell InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowNoDataCellElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
		{
			MVCViewTableCell gridAcqTotalValueColumnTotalValueTableTotalValueRowNoDataCellResult;
			MVCViewSpan gridAcqTotalValueSpan2Element;
			// The Id embeds the row index between the table and row parts. For example, row 0
			// gives "tdGridAcqTotalValueColumn_tblTotalValueTable_0_trTotalValueRow_tdNoDataCell".
			MVCViewTableCell gridAcqTotalValueColumnTotalValueTableTotalValueRowNoDataCellTempTableCell = new MVCViewTableCell();
			// gridAcqTotalValueColumnTotalValueTableTotalValueRowNoDataCellTempTableCell
			((MVCViewElement)gridAcqTotalValueColumnTotalValueTableTotalValueRowNoDataCellTempTableCell).Controller = ((MVCControllerBase)(this));
			((MVCViewElement)gridAcqTotalValueColumnTotalValueTableTotalValueRowNoDataCellTempTableCell).Id = (string)(string.Format("tdGridAcqTotalValueColumn_tblTotalValueTable_{0}_trTotalValueRow_tdNoDataCell", rowIdxTempAcqGrid));
			((MVCViewElement)gridAcqTotalValueColumnTotalValueTableTotalValueRowNoDataCellTempTableCell).Width = new System.Web.UI.WebControls.Unit("1%");
			((MVCViewElement)gridAcqTotalValueColumnTotalValueTableTotalValueRowNoDataCellTempTableCell).ParentElement = parent;
			gridAcqTotalValueColumnTotalValueTableTotalValueRowNoDataCellResult = gridAcqTotalValueColumnTotalValueTableTotalValueRowNoDataCellTempTableCell;
			// The child collection has to exist before the Add below. The cell starts with it
			// empty.
			gridAcqTotalValueColumnTotalValueTableTotalValueRowNoDataCellResult.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The cell is passed as parent, so the span's ParentElement and the cell's
			// ChildElements point at each other.
			gridAcqTotalValueSpan2Element = this.InitializeGridAcqTotalValueSpan2Element(gridAcqTotalValueColumnTotalValueTableTotalValueRowNoDataCellResult, item, rowIdxTempAcqGrid);
			// This cell has exactly one child, the dash span.
			gridAcqTotalValueColumnTotalValueTableTotalValueRowNoDataCellResult.ChildElements.Add(gridAcqTotalValueSpan2Element);
			return gridAcqTotalValueColumnTotalValueTableTotalValueRowNoDataCellResult;
		} // End of: InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowNoDataCellElement
		
		/// <summary>
		/// Returns the placeholder span shown instead of the currency text when a row has no
		/// expected total value. Its visibility test is the exact negation of the currency span's,
		/// so at most one of the two is visible for a given item.
		/// </summary>
		public virtual MVCViewSpan InitializeGridAcqTotalValueSpan2Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
		{
			// A single "-" wrapper instance is shared as HelpText, Title and Text. All three
			// therefore show the dash.
			StringValueWrapper gridAcqTotalValueSpan2ElementTempHelpString = new StringValueWrapper("-");
			MVCViewSpan gridAcqTotalValueSpan2Result;
			List<object> dataSentenceValues;
			StringFormatValueWrapper gridAcqTotalValueSpan2TempStringFormatValueWrapper;
			// Unlike the currency span, this span is created through the constructor that takes a
			// fixed key string.
			MVCViewSpan gridAcqTotalValueSpan2TempSpan = new MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanEdit.spnGridAcqTotalValueSpan2@");
			// gridAcqTotalValueSpan2TempSpan
			((MVCViewElement)gridAcqTotalValueSpan2TempSpan).Controller = ((MVCControllerBase)(this));
			((MVCViewElement)gridAcqTotalValueSpan2TempSpan).Id = (string)(string.Format("spnGridAcqTotalValueSpan2_{0}", rowIdxTempAcqGrid));
			((MVCViewElement)gridAcqTotalValueSpan2TempSpan).CssClass = "FloatRightImportant";
			((MVCViewElement)gridAcqTotalValueSpan2TempSpan).IsVisible = new DelegateValueWrapper<bool?>(() => 
			((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)(item.Value)).ExpectedTotalValue == null || !((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)(item.Value)).ExpectedTotalValue.HasValue
			);
			((MVCViewElement)gridAcqTotalValueSpan2TempSpan).ParentElement = parent;
			((MVCViewElement)gridAcqTotalValueSpan2TempSpan).HelpText = (IValueWrapper<string>)(gridAcqTotalValueSpan2ElementTempHelpString);
			((MVCViewElement)gridAcqTotalValueSpan2TempSpan).Title = (IValueWrapper<string>)(gridAcqTotalValueSpan2ElementTempHelpString);
			// Text is set on the temp variable before the result alias is taken, which here is the
			// same object.
			gridAcqTotalValueSpan2TempSpan.Text = (IValueWrapper<string>)(gridAcqTotalValueSpan2ElementTempHelpString);
			gridAcqTotalValueSpan2Result = gridAcqTotalValueSpan2TempSpan;
			// Process data sentence
			if (gridAcqTotalValueSpan2Result.Text is StringFormatValueWrapper)
			{
				// Same data-sentence conversion as in the currency span: an empty group for each
				// value and an empty string when a value has none.
				dataSentenceValues = new List<object>();
				gridAcqTotalValueSpan2TempStringFormatValueWrapper = (gridAcqTotalValueSpan2Result.Text as StringFormatValueWrapper);
				foreach (var dataSentenceValueItem in gridAcqTotalValueSpan2TempStringFormatValueWrapper.Values)
				{
					dataSentenceValues.Add(new
		{
			group = (string)(string.Empty),
			value = (string)((dataSentenceValueItem.HasValue ? dataSentenceValueItem.Value : string.Empty)),
			});
				}
				// The serialized list is stored in the span's "data-sentencevalues" attribute.
				gridAcqTotalValueSpan2Result.Attributes["data-sentencevalues"] =
		JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
			} // If: DataSentence
			// Like the currency span, this one is returned with or without the attribute,
			// depending on the type check above.
			return gridAcqTotalValueSpan2Result;
		} // End of: InitializeGridAcqTotalValueSpan2Element
		
		/// <summary>
		/// Builds the inner table of the actual-budget column for one row, styled with the
		/// PriceColumn class. The column element is received under its own parameter name, but it
		/// is used only as the table's ParentElement.
		/// </summary>
		public virtual MVCViewTable InitializeGridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableElement(MVCViewElement gridAcqValueInActualBudgetColumnColumn, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
		{
			MVCViewTable gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableResult;
			MVCViewTableRow gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowElement;
			// For example, row 0 gives the Id
			// "tdGridAcqValueInAcbudgettualBudgetColumn_tblActualBudgetValueTable_0". The row and
			// cell Ids below extend this prefix with "_trActualBudgetValueRow" and a cell suffix.
			MVCViewTable gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableTempTable = new MVCViewTable();
			// gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableTempTable
			((MVCViewElement)gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableTempTable).Controller = ((MVCControllerBase)(this));
			((MVCViewElement)gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableTempTable).Id = (string)(string.Format("tdGridAcqValueInAcbudgettualBudgetColumn_tblActualBudgetValueTable_{0}", rowIdxTempAcqGrid));
			((MVCViewElement)gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableTempTable).CssClass = "PriceColumn";
			((MVCViewElement)gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableTempTable).ParentElement = gridAcqValueInActualBudgetColumnColumn;
			gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableResult = gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableTempTable;
			// The table holds one child, the value row built next, in a newly created collection.
			gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableResult.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The table is passed as the row's parent, so the row's parent link and the table's
			// child list agree.
			gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowElement = this.InitializeGridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowElement(gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableResult, item, rowIdxTempAcqGrid);
			gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableResult.ChildElements.Add(gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowElement);
			return gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableResult;
		} // End of: InitializeGridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableElement
		
		/// <summary>
		/// Builds the single row of the actual-budget table. It adds three cells in fixed order:
		/// numeric, currency, then no-data. That order sets their left-to-right position, so
		/// reordering the Add calls moves the columns.
		/// </summary>
		public virtual MVCViewTableRow InitializeGridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
		{
			MVCViewTableRow gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowResult;
			MVCViewTableCell gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowNumericCellElement, gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowCurrencyCellElement, gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowNoDataCellElement;
			// Rows keep cells in a Cells collection instead of ChildElements. It is created before
			// the three Adds.
			MVCViewTableRow gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowTempTableRow = new MVCViewTableRow();
			// gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowTempTableRow
			((MVCViewElement)gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowTempTableRow).Controller = ((MVCControllerBase)(this));
			((MVCViewElement)gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowTempTableRow).Id = (string)(string.Format("tdGridAcqValueInAcbudgettualBudgetColumn_tblActualBudgetValueTable_{0}_trActualBudgetValueRow", rowIdxTempAcqGrid));
			((MVCViewElement)gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowTempTableRow).ParentElement = parent;
			gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowResult = gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowTempTableRow;
			gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowResult.Cells = new MVCViewTableCellCollection();
			// Each cell builder gets the row as parent, together with the same item and row index.
			// All three cell Ids therefore share this row's prefix.
			gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowNumericCellElement = this.InitializeGridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowNumericCellElement(gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowResult, item, rowIdxTempAcqGrid);
			gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowResult.Cells.Add(gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowNumericCellElement);
			// The currency cell is built and added between the numeric cell and the no-data cell.
			gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowCurrencyCellElement = this.InitializeGridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowCurrencyCellElement(gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowResult, item, rowIdxTempAcqGrid);
			gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowResult.Cells.Add(gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowCurrencyCellElement);
			// The no-data cell comes last in the row.
			gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowNoDataCellElement = this.InitializeGridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowNoDataCellElement(gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowResult, item, rowIdxTempAcqGrid);
			gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowResult.Cells.Add(gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowNoDataCellElement);
			// Returns the row with all three cells attached.
			return gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowResult;
		} // End of: InitializeGridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowElement
		
		/// <summary>
		/// Builds the wide numeric cell of the actual-budget row. It takes 98% of the table width
		/// and contains one currency box built for the same item and row.
		/// </summary>
		public virtual MVCViewTableCell InitializeGridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowNumericCellElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
		{
			MVCViewTableCell gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowNumericCellResult;
			MvcViewCurrencyBox gridAcqValueInActualBudgetNumBoxElement;
			// The Id adds "_tdNumericCell" to the row's Id. For example, row 2 gives
			// "tdGridAcqValueInAcbudgettualBudgetColumn_tblActualBudgetValueTable_2_trActualBudgetValueRow_tdNumericCell".
			MVCViewTableCell gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowNumericCellTempTableCell = new MVCViewTableCell();
			// gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowNumericCellTempTableCell
			((MVCViewElement)gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowNumericCellTempTableCell).Controller = ((MVCControllerBase)(this));
			((MVCViewElement)gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowNumericCellTempTableCell).Id = (string)(string.Format("tdGridAcqValueInAcbudgettualBudgetColumn_tblActualBudgetValueTable_{0}_trActualBudgetValueRow_tdNumericCell", rowIdxTempAcqGrid));
			((MVCViewElement)gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowNumericCellTempTableCell).Width = new System.Web.UI.WebControls.Unit("98%");
			((MVCViewElement)gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowNumericCellTempTableCell).ParentElement = parent;
			gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowNumericCellResult = gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowNumericCellTempTableCell;
			// The child collection is created empty just before the currency box is added.
			gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowNumericCellResult.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The currency box receives this cell as parent, so its parent link matches the
			// collection it is added to.
			gridAcqValueInActualBudgetNumBoxElement = this.InitializeGridAcqValueInActualBudgetNumBoxElement(gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowNumericCellResult, item, rowIdxTempAcqGrid);
			gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowNumericCellResult.ChildElements.Add(gridAcqValueInActualBudgetNumBoxElement);
			// Returns the cell with the currency box as its only child.
			return gridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowNumericCellResult;
		} // End of: InitializeGridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowNumericCellElement
	} // End of: AnnualPurchasingPlanEditControllerGenerated
} // End of namespace
