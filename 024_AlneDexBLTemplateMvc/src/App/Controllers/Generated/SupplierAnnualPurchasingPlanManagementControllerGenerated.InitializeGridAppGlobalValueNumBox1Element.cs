/*
 * Builds the view elements for the global-value column of one row in the APP grid: a read-only
 * currency box bound to the row's GlobalValue, a table cell holding a span with the currency code,
 * and a table cell holding a span that shows "-". Each method takes the parent element, the row's
 * result node and the row index, and every id ends in or embeds that index, so each row's elements
 * are distinct. The two cell methods build their span by calling the matching span method with the
 * new cell as its parent. Visibility is set through delegates over GlobalValue: the box and the
 * currency span show only when a value is present, and the dash span only when it is not.
 */
using AlneDex.BLTemplate.Mvc.App.Models;
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class SupplierAnnualPurchasingPlanManagementControllerGenerated : AlneDex.BLTemplate.Mvc.Controllers.Generated.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.App.Models.SupplierAnnualPurchasingPlanManagementModel>
    {
		/// <summary>
		/// Returns a disabled currency box whose id and name are both
		/// "cbxGridAppGlobalValueNumBox1_" plus the row index, so row 3 gives
		/// "cbxGridAppGlobalValueNumBox1_3". Its visibility is a delegate, so it is checked against
		/// GlobalValue each time it is read, not fixed when the box is built.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox InitializeGridAppGlobalValueNumBox1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.App.Models.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode item, int rowIdxGridAPP)
		{
			// One empty-string wrapper serves as both the help text and the title.
			var EmptyText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
			var cbx0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.cbxGridAppGlobalValueNumBox1@") {Controller = this, Id = string.Format("cbxGridAppGlobalValueNumBox1_{0}", rowIdxGridAPP), Name = string.Format("cbxGridAppGlobalValueNumBox1_{0}", rowIdxGridAPP), ValueNode = () => item.Value.GlobalValue, CssClass="FloatRightImportant", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => item.Value.GlobalValue != null && item.Value.GlobalValue.HasValue), IsEnabled = false, ParentElement = parent, HelpText = EmptyText, Title = EmptyText };
			cbx0.Value = item.Value.GlobalValue;
			
			// MinValue is copied only when GlobalValue exists and its MinValue has a value;
			// otherwise the box's MinValue is left as it is.
			if (item.Value.GlobalValue != null && item.Value.GlobalValue.MinValue != null && item.Value.GlobalValue.MinValue.HasValue)
			{
				cbx0.MinValue = item.Value.GlobalValue.MinValue;
			}
			
			// Same rule for the upper bound: MaxValue is copied only when it is present on a
			// non-null GlobalValue.
			if (item.Value.GlobalValue != null && item.Value.GlobalValue.MaxValue != null && item.Value.GlobalValue.MaxValue.HasValue)
			{
				cbx0.MaxValue = item.Value.GlobalValue.MaxValue;
			}
			
			// The number of decimal digits comes from the row's DecimalPlaces, and
			// FixedDecimalDigits is always set to true here.
			cbx0.DecimalDigits = item.Value.DecimalPlaces;
			cbx0.FixedDecimalDigits = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true);
			
			// GlobalValue gets a node identifier only when the item has a value and GlobalValue is
			// non-null and enabled. The identifier's name matches the box's id, which ties the
			// model node to this element.
			if (item.HasValue && item.Value.GlobalValue != null && item.Value.GlobalValue.IsEnabled)
			{
				var nodeId0 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.GlobalValue);
				nodeId0.Name = string.Format("cbxGridAppGlobalValueNumBox1_{0}", rowIdxGridAPP);
				item.Value.GlobalValue.NodeId = nodeId0;
			}
			
			return cbx0;
		}
		
		/// <summary>
		/// Builds a cell that is 1% wide, with the row index placed in the middle of its id. For
		/// row 0 the id is
		/// "tdGridAppColumnGlobalValue_tblGlobalValueTable_0_trGlobalValueRow_tdCurrencyCell".
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeGridAppColumnGlobalValueGlobalValueTableGlobalValueRowCurrencyCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.App.Models.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode item, int rowIdxGridAPP)
		{
			var cell0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {Controller = this, Id = string.Format("tdGridAppColumnGlobalValue_tblGlobalValueTable_{0}_trGlobalValueRow_tdCurrencyCell", rowIdxGridAPP), Width = new System.Web.UI.WebControls.Unit("1%"), ParentElement = parent};
			
			// The child collection has to exist before the span can be added to it.
			cell0.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			
			var GridAppGlobalValueCurrencySpan1Element = InitializeGridAppGlobalValueCurrencySpan1Element(cell0, item, rowIdxGridAPP);
			cell0.ChildElements.Add(GridAppGlobalValueCurrencySpan1Element);
			return cell0;
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAppGlobalValueCurrencySpan1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.App.Models.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode item, int rowIdxGridAPP)
		{
			var _value0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null) {Controller = this, Id = string.Format("spnGridAppGlobalValueCurrencySpan1_{0}", rowIdxGridAPP), CssClass="PaddingLeft3", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => item.Value.GlobalValue != null && item.Value.GlobalValue.HasValue), ParentElement = parent};
			// The text joins a single space and the row's CurrencyCode wrapper, so the code
			// appears separated from the number beside it.
			_value0.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringBuilderValueWrapper() {Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {new  Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(" "), item.Value.CurrencyCode})};
			
			// Text was just set to a StringBuilderValueWrapper, so this branch runs only if that
			// type is a StringFormatValueWrapper. When it runs, each part becomes a {data, value}
			// pair, with a missing value written as an empty string, and the list is serialized
			// into the data-sentencevalues attribute.
			if (_value0.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var valuesData0 = new System.Collections.Generic.List<object>();
				var multiValueWrapper0 = _value0.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				
				foreach(var value in multiValueWrapper0.Values)
				{
					valuesData0.Add(new {data = string.Empty, value = value.HasValue ? value.Value : string.Empty});
				}
				_value0.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesData0);
			}
			
			return _value0;
		}
		
		/// <summary>
		/// Builds the no-data cell with the same 1% width and id pattern as the currency cell, but
		/// ending in "tdNoDataCell".
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeGridAppColumnGlobalValueGlobalValueTableGlobalValueRowNoDataCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.App.Models.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode item, int rowIdxGridAPP)
		{
			var cell0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {Controller = this, Id = string.Format("tdGridAppColumnGlobalValue_tblGlobalValueTable_{0}_trGlobalValueRow_tdNoDataCell", rowIdxGridAPP), Width = new System.Web.UI.WebControls.Unit("1%"), ParentElement = parent};
			
			cell0.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			
			var GridAppGlobalValueSpan2Element = InitializeGridAppGlobalValueSpan2Element(cell0, item, rowIdxGridAPP);
			cell0.ChildElements.Add(GridAppGlobalValueSpan2Element);
			return cell0;
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAppGlobalValueSpan2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.App.Models.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode item, int rowIdxGridAPP)
		{
			var NoValueAvailableText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-");
			// The "-" wrapper is used as the help text, title and text. Visibility is the exact
			// opposite of the currency box: the span shows when GlobalValue is null or has no
			// value.
			var span0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.spnGridAppGlobalValueSpan2@") {Controller = this, Id = string.Format("spnGridAppGlobalValueSpan2_{0}", rowIdxGridAPP), CssClass="FloatRightImportant", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => item.Value.GlobalValue == null || !item.Value.GlobalValue.HasValue), ParentElement = parent, HelpText = NoValueAvailableText, Title = NoValueAvailableText, Text = NoValueAvailableText};
			
			// Text here is a plain StringValueWrapper, so this branch runs only if that type is a
			// StringFormatValueWrapper. When it runs, the attribute is built the same way as for
			// the currency span.
			if (span0.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var valuesData0 = new System.Collections.Generic.List<object>();
				var multiValueWrapper0 = span0.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				
				foreach(var value in multiValueWrapper0.Values)
				{
					valuesData0.Add(new {data = string.Empty, value = value.HasValue ? value.Value : string.Empty});
				}
				span0.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesData0);
			}
			return span0;
		}
    }
}

#pragma warning restore 1591
