/*
 * Builds the per-row view elements for a grid of acquisition needs: two spans in the duration
 * column, a span in the type column, and a nested table in the total-value column. Every method
 * takes the parent column or element, the row's result-set value node and the row index. The row
 * index is put into each element Id, so ids differ from row to row. The total-value methods run
 * top-down: table, then row, then cells, then the currency box. Each builder creates its element,
 * fills its child collection by calling the next builder, and returns the element to its caller.
 * Each span also writes its sentence parameters into a data-sentencevalues attribute when its Text
 * is a StringFormatValueWrapper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DesignPatterns.ExecutionResult;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Requests;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.DataContracts;
using SYDATRO.Mvc.Community.App.Models;
using SYDATRO.Services.Community.Contracts;
using SYDATRO.Services.Community.Contracts.DataContracts;
using Ralnerio.Archive.Client.Controllers;
using Ralnerio.Archive.Client.Trees;
using Translator.Mvc.Controllers;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.DataContracts;
using Ralnerio.Archive.Services.Contracts;
using Ralnerio.Archive.Services.Contracts.DataContracts;
using Ralnerio.Archive.Services.Contracts.Requests;
using Ralnerio.Archive.Client.Model;
using Ralnerio.Archive.Client.ViewElements.Elements;
using SYDATRO.CommonBusiness.Client.Controladores;

namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
	/// <summary>
	/// Stub AnnualPurchasingPlanManagementPublicControllerGenerated
	/// </summary>
	public abstract partial class AnnualPurchasingPlanManagementPublicControllerGenerated : CommunityControllerBase<AnnualPurchasingPlanManagementPublicModel>
	{
		/// <summary>
		/// Responsible for creation of Element {CommonLibrary.Common.ExpectedDurationUnitLOV.CommonLibrary.Common.ExpectedDurationUnitLOV:InternalDescription}
		///  on GridAcquisitionsNeedsColumnDurationColumn.
		/// </summary>
		public virtual MVCViewSpan InitializeGridAcquisitionsNeedsDurationSpan3Element(MVCViewElement gridAcquisitionsNeedsColumnDurationColumn, SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds)
		{
			// AddIfNew keeps the list of included screen codes free of duplicates, since this runs
			// once for every grid row.
			IncludedScreenCodes.AddIfNew("CommonLibrary.Common.ExpectedDurationUnitLOV");
			// The resource key is the LOV prefix joined with the row's unit value. The Id carries
			// the row index, so row 3 gets "spnGridAcquisitionsNeedsDurationSpan3_3".
			MVCViewSpan gridAcquisitionsNeedsDurationSpan3 = new MVCViewSpan(string.Concat("CommonLibrary.Common.ExpectedDurationUnitLOV.", item.Value.ExpectedDurationUnit))
			{
				Controller = this,
				
				Id = string.Format("spnGridAcquisitionsNeedsDurationSpan3_{0}",rowIdxGridAcquisitionsNeeds),
				
				
				ValueNode = delegate { return item.Value.ExpectedDurationUnit; },
				
				IsVisible = new DelegateValueWrapper<bool?>(delegate { return ((item.Value.ExpectedDurationUnit != null) && item.Value.ExpectedDurationUnit.HasValue); }),
				
				ParentElement = gridAcquisitionsNeedsColumnDurationColumn,
				
			};
			
			// Text holds the unit node only when both the item and its unit have a value; in every
			// other case it is null.
			gridAcquisitionsNeedsDurationSpan3.Text = (item.HasValue && item.Value.ExpectedDurationUnit.HasValue ? item.Value.ExpectedDurationUnit : null);
			// When Text is a format wrapper, its parameters are copied into an HTML attribute so
			// client-side code can fill the sentence.
			if ((gridAcquisitionsNeedsDurationSpan3.Text is StringFormatValueWrapper))
			{
				// Holds one anonymous key/value object per format parameter, in the wrapper's
				// order.
				List<object> values = new List<object>();
				StringFormatValueWrapper sentenceParamValues = gridAcquisitionsNeedsDurationSpan3.Text as StringFormatValueWrapper;
				foreach (var param in sentenceParamValues.Values)
				{
					// The key is always empty, and a parameter without a value is sent as an empty
					// string rather than null.
					values.Add(new { key = string.Empty, value = param.HasValue ? param.Value : string.Empty });
				}
				// The list is serialized in HTML-attribute form, so it can sit in the markup as a
				// single attribute value.
				gridAcquisitionsNeedsDurationSpan3.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
			}
			
			// Only an enabled unit node gets an identifier; a missing or disabled unit keeps
			// whatever NodeId it already had.
			if (item.HasValue && item.Value.ExpectedDurationUnit != null && item.Value.ExpectedDurationUnit.IsEnabled)
			{
				MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(item.Value.ExpectedDurationUnit);
				// The identifier's name matches the span Id built above, which ties the model node
				// to this row's span.
				identifier.Name = string.Format("spnGridAcquisitionsNeedsDurationSpan3_{0}", rowIdxGridAcquisitionsNeeds);
				item.Value.ExpectedDurationUnit.NodeId = identifier;
			}
			
			// The caller attaches the returned span to the duration column.
			return gridAcquisitionsNeedsDurationSpan3;
		}
		
		/// <summary>
		/// Responsible for creation of Element {spnGridAcquisitionsNeedsDurationSpan4} on GridAcquisitionsNeedsColumnDurationColumn.
		/// </summary>
		public virtual MVCViewSpan InitializeGridAcquisitionsNeedsDurationSpan4Element(MVCViewElement gridAcquisitionsNeedsColumnDurationColumn, SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds)
		{
			// One wrapper holding "-" is shared by HelpText, Title and Text, so all three show the
			// same dash.
			StringValueWrapper strInitializeGridAcquisitionsNeedsDurationSpan4ElementMvcViewSpanFDC5F5E13D = new StringValueWrapper("-");
			// The visibility delegate returns false whenever ExpectedDuration has a non-null inner
			// value. Otherwise the span shows only when the unit node is null or equals the empty
			// string. The dash therefore stands in the cell when there is no duration and no unit.
			MVCViewSpan gridAcquisitionsNeedsDurationSpan4 = new MVCViewSpan("Community.App.AnnualPurchasingPlanManagementPublic.spnGridAcquisitionsNeedsDurationSpan4@")
			{
				Controller = this,
				
				Id = string.Format("spnGridAcquisitionsNeedsDurationSpan4_{0}",rowIdxGridAcquisitionsNeeds),
				
				
				IsVisible = new DelegateValueWrapper<bool?>(delegate { if (((item.Value.ExpectedDuration != null) && item.Value.ExpectedDuration.HasValue) && (item.Value.ExpectedDuration.Value.Value != null) && !object.Equals(item.Value.ExpectedDuration,"")) { return false; } return ((item.Value.ExpectedDurationUnit == null) || object.Equals(item.Value.ExpectedDurationUnit, "")); }),
				
				ParentElement = gridAcquisitionsNeedsColumnDurationColumn,
				
				HelpText = strInitializeGridAcquisitionsNeedsDurationSpan4ElementMvcViewSpanFDC5F5E13D,
				
				Title = strInitializeGridAcquisitionsNeedsDurationSpan4ElementMvcViewSpanFDC5F5E13D,
				
				Text = strInitializeGridAcquisitionsNeedsDurationSpan4ElementMvcViewSpanFDC5F5E13D,
				
			};
			// This is the same sentence-parameter step as in the other spans. Whether it runs
			// depends on the runtime type of the dash wrapper assigned above.
			if ((gridAcquisitionsNeedsDurationSpan4.Text is StringFormatValueWrapper))
			{
				List<object> values = new List<object>();
				StringFormatValueWrapper sentenceParamValues = gridAcquisitionsNeedsDurationSpan4.Text as StringFormatValueWrapper;
				foreach (var param in sentenceParamValues.Values)
				{
					// As in the other spans, the key is always empty and a parameter without a
					// value becomes an empty string.
					values.Add(new { key = string.Empty, value = param.HasValue ? param.Value : string.Empty });
				}
				gridAcquisitionsNeedsDurationSpan4.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
			}
			
			// Returned to the caller, which places it in the duration column next to the unit
			// span.
			return gridAcquisitionsNeedsDurationSpan4;
		}
		
		/// <summary>
		/// Responsible for creation of Element {spnGridAcquisitionsNeedsTypeSpan} on GridAcquisitionsNeedsColumnTypeColumn.
		/// </summary>
		public virtual MVCViewSpan InitializeGridAcquisitionsNeedsTypeSpanElement(MVCViewElement gridAcquisitionsNeedsColumnTypeColumn, SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds)
		{
			// The null resource key means the text does not come from a resource; it is set just
			// below from the procedure-type hook.
			MVCViewSpan gridAcquisitionsNeedsTypeSpan = new MVCViewSpan(null)
			{
				Controller = this,
				
				Id = string.Format("spnGridAcquisitionsNeedsTypeSpan_{0}",rowIdxGridAcquisitionsNeeds),
				
				
				ParentElement = gridAcquisitionsNeedsColumnTypeColumn,
				
			};
			// The delegate puts off calling GetProcedureType until the text is read, so an
			// override is evaluated against this row's item at render time.
			gridAcquisitionsNeedsTypeSpan.Text = new DelegateValueWrapper<string>(delegate { return GetProcedureType(item); });
			// Whether this branch runs depends on the wrapper type assigned just above.
			if ((gridAcquisitionsNeedsTypeSpan.Text is StringFormatValueWrapper))
			{
				List<object> values = new List<object>();
				StringFormatValueWrapper sentenceParamValues = gridAcquisitionsNeedsTypeSpan.Text as StringFormatValueWrapper;
				foreach (var param in sentenceParamValues.Values)
				{
					values.Add(new { key = string.Empty, value = param.HasValue ? param.Value : string.Empty });
				}
				gridAcquisitionsNeedsTypeSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
			}
			
			// Returned to the caller, which places it in the type column.
			return gridAcquisitionsNeedsTypeSpan;
		}
		
		/// <summary>
		/// Method used for custom rules in the text of Element {spnGridAcquisitionsNeedsTypeSpan} on GridAcquisitionsNeedsColumnTypeColumn.
		/// </summary>
		protected virtual string GetProcedureType(object parameter0)
		{
			// The base version returns null, which leaves the type text empty. Overrides receive
			// the row's value node as an object.
			return null;
		}
		
		/// <summary>
		/// Responsible for creation of Element {tblTotalValueTable} on GridAcquisitionsNeedsColumnTotalValueColumn.
		/// </summary>
		public virtual MVCViewTable InitializeGridAcquisitionsNeedsColumnTotalValueTotalValueTableElement(MVCViewElement gridAcquisitionsNeedsColumnTotalValueColumn, SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds)
		{
			// The two CSS classes style the total-value block as a price column floated to the
			// right.
			MVCViewTable gridAcquisitionsNeedsColumnTotalValueTotalValueTable = new MVCViewTable(null)
			{
				Controller = this,
				
				Id = string.Format("tdGridAcquisitionsNeedsColumnTotalValue_tblTotalValueTable_{0}",rowIdxGridAcquisitionsNeeds),
				
				CssClass = @"PriceColumn FloatRight",
				
				ParentElement = gridAcquisitionsNeedsColumnTotalValueColumn,
				
			};
			// The child collection has to exist before Add is called, because the table is created
			// without one.
			gridAcquisitionsNeedsColumnTotalValueTotalValueTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The row is built with the table as its parent and receives the same item and row
			// index, so its Id extends the table's Id.
			MVCViewTableRow totalValueRow = InitializeGridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRowElement(gridAcquisitionsNeedsColumnTotalValueTotalValueTable, item, rowIdxGridAcquisitionsNeeds);
			// The table has exactly one row, which holds the numeric, currency and no-data cells.
			gridAcquisitionsNeedsColumnTotalValueTotalValueTable.ChildElements.Add(totalValueRow);
			return gridAcquisitionsNeedsColumnTotalValueTotalValueTable;
		}
		
		/// <summary>
		/// Responsible for creation of Element {trTotalValueRow} on GridAcquisitionsNeedsColumnTotalValueTotalValueTable.
		/// </summary>
		public virtual MVCViewTableRow InitializeGridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRowElement(MVCViewElement parent, SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds)
		{
			MVCViewTableRow gridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRow = new MVCViewTableRow(null)
			{
				Controller = this,
				
				Id = string.Format("tdGridAcquisitionsNeedsColumnTotalValue_tblTotalValueTable_{0}_trTotalValueRow",rowIdxGridAcquisitionsNeeds),
				
				ParentElement = parent,
				
			};
			// The Cells collection is created empty here, so the order of the Add calls below is
			// the left-to-right cell order.
			gridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRow.Cells = new MVCViewTableCellCollection();
			// For row index 2 the cell Id becomes
			// "tdGridAcquisitionsNeedsColumnTotalValue_tblTotalValueTable_2_trTotalValueRow_tdNumericCell".
			MVCViewTableCell totalValueNumericCell = InitializeGridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRowNumericCellElement(gridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRow, item, rowIdxGridAcquisitionsNeeds);
			gridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRow.Cells.Add(totalValueNumericCell);
			// The currency cell comes second and sits right after the numeric cell.
			MVCViewTableCell totalValueCurrencyCell = InitializeGridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRowCurrencyCellElement(gridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRow, item, rowIdxGridAcquisitionsNeeds);
			gridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRow.Cells.Add(totalValueCurrencyCell);
			// The no-data cell is added last, after the numeric and currency cells.
			MVCViewTableCell totalValueNoDataCell = InitializeGridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRowNoDataCellElement(gridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRow, item, rowIdxGridAcquisitionsNeeds);
			gridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRow.Cells.Add(totalValueNoDataCell);
			// The finished row is returned to the table builder, which adds it as the table's only
			// child.
			return gridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRow;
		}
		
		/// <summary>
		/// Responsible for creation of Element {tdNumericCell} on GridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRow.
		/// </summary>
		public virtual MVCViewTableCell InitializeGridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRowNumericCellElement(MVCViewElement parent, SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds)
		{
			// A width of 98% gives nearly the whole row to the amount and leaves the rest for the
			// currency and no-data cells.
			MVCViewTableCell gridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRowNumericCell = new MVCViewTableCell(null)
			{
				Controller = this,
				
				Id = string.Format("tdGridAcquisitionsNeedsColumnTotalValue_tblTotalValueTable_{0}_trTotalValueRow_tdNumericCell",rowIdxGridAcquisitionsNeeds),
				
				Width = new System.Web.UI.WebControls.Unit("98%"),
				
				ParentElement = parent,
				
			};
			// The cell starts with no children, so its collection is created before the currency
			// box is added.
			gridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRowNumericCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The currency box is built with this cell as its parent and with the same row index,
			// which keeps its ids unique for each row.
			MvcViewCurrencyBox totalValueNumBox1 = InitializeGridAcquisitionsNeedsTotalValueNumBox1Element(gridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRowNumericCell, item, rowIdxGridAcquisitionsNeeds);
			gridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRowNumericCell.ChildElements.Add(totalValueNumBox1);
			// Returned to the row builder, which adds it as the first cell.
			return gridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRowNumericCell;
		}
	}
}
