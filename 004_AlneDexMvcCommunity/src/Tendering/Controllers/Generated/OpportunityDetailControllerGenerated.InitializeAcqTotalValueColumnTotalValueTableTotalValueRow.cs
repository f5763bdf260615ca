/*
 * Builds the view-element tree for one row of the total-value column in the planned-acquisitions
 * grid: a table row with three cells, holding a read-only currency box with the expected total
 * value, a span with the procedure currency code, and a wide span that shows a dash. Each builder
 * takes its parent element, the row's model node and the row index, sets the new element's
 * ParentElement to that parent and returns it for the caller to attach. The row index goes into
 * every Id, which keeps ids apart across grid rows. Visibility comes from delegates over
 * ExpectedTotalValue, so the box and currency span show only when a value exists and the dash span
 * only when it does not.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDetailControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<Models.OpportunityDetailModel>
	{

		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Models.PlanedAcquisitionsSupplierQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid)
		{
			// Row index 3, for example, gives the Id
			// "tdGridAcqTotalValueColumn_tblTotalValueTable_3_trTotalValueRow"; each cell Id adds
			// a suffix to this one.
			MVCViewTableRow element96 = new MVCViewTableRow{
				Controller = this,
				Id = string.Format("tdGridAcqTotalValueColumn_tblTotalValueTable_{0}_trTotalValueRow", rowIdxPlannedAcquisitionsGrid), 
				ParentElement = parent
			};
			// The collection must exist before the cell builders run, because each cell is added
			// to it right after it is built.
			element96.Cells = new MVCViewTableCellCollection();
			// Cells are added in this order, so the number comes first, then the currency code,
			// then the dash cell; their widths of 1%, 1% and 98% keep the first two narrow.
			MVCViewTableCell element97 = this.InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowNumericCellElement(element96, item, rowIdxPlannedAcquisitionsGrid);
			element96.Cells.Add(element97);
			MVCViewTableCell element98 = this.InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowCurrencyCellElement(element96, item, rowIdxPlannedAcquisitionsGrid);
			element96.Cells.Add(element98);
			MVCViewTableCell element99 = this.InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowNoDataCellElement(element96, item, rowIdxPlannedAcquisitionsGrid);
			element96.Cells.Add(element99);
			return (element96);
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowNumericCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Models.PlanedAcquisitionsSupplierQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid)
		{
			MVCViewTableCell element100 = new MVCViewTableCell{
				Controller = this,
				Id = string.Format("tdGridAcqTotalValueColumn_tblTotalValueTable_{0}_trTotalValueRow_tdNumericCell", rowIdxPlannedAcquisitionsGrid), 
				Width = new System.Web.UI.WebControls.Unit("1%"), 
				ParentElement = parent
			};
			// The currency box is the only child of this cell.
			element100.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MvcViewCurrencyBox element101 = this.InitializeGridAcqTotalValueNumBoxElement(element100, item, rowIdxPlannedAcquisitionsGrid);
			element100.ChildElements.Add(element101);
			return (element100);
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox InitializeGridAcqTotalValueNumBoxElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Models.PlanedAcquisitionsSupplierQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid)
		{
			// One empty-string wrapper instance serves as both HelpText and Title.
			StringValueWrapper nullTextWrapper112 = new StringValueWrapper("");
			// Id and Name get the same index-based value, which the NodeId assignment further down
			// repeats.
			MvcViewCurrencyBox element102 = new MvcViewCurrencyBox("Community.Tendering.OpportunityDetail.cbxGridAcqTotalValueNumBox@"){
				Controller = this, 
				Id = string.Format("cbxGridAcqTotalValueNumBox_{0}", rowIdxPlannedAcquisitionsGrid), 
				Name = string.Format("cbxGridAcqTotalValueNumBox_{0}", rowIdxPlannedAcquisitionsGrid), 
				ValueNode = () => item.Value.ExpectedTotalValue, 
				IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(()=>(item.Value.ExpectedTotalValue != null && item.Value.ExpectedTotalValue.HasValue)), 
				IsEnabled = false, 
				ParentElement = parent, 
				HelpText = nullTextWrapper112, 
				Title = nullTextWrapper112
			};
			// This is a reference cast, so a node that does not implement INumericValueWrapper
			// throws InvalidCastException here.
			element102.Value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.INumericValueWrapper)(item.Value.ExpectedTotalValue));
			// The bound is copied only when the node exists and its MinValue holds a value; in any
			// other case the box keeps its own default minimum.
			if (((item.Value.ExpectedTotalValue != null) && ((item.Value.ExpectedTotalValue.MinValue != null) && item.Value.ExpectedTotalValue.MinValue.HasValue)))
			{
				element102.MinValue = item.Value.ExpectedTotalValue.MinValue;
			}
			// Same rule as for MinValue: MaxValue is copied only when it is present and holds a
			// value.
			if (((item.Value.ExpectedTotalValue != null) && ((item.Value.ExpectedTotalValue.MaxValue != null) && item.Value.ExpectedTotalValue.MaxValue.HasValue)))
			{
				element102.MaxValue = item.Value.ExpectedTotalValue.MaxValue;
			}
			// The box is set to two decimal digits, and FixedDecimalDigits is turned on with it.
			element102.DecimalDigits = new ShortValueWrapper(((short)(2)));
			element102.FixedDecimalDigits = new BooleanValueWrapper(true);
			// The node gets an identifier only when the row item has a value and the node is
			// enabled, even though the box itself is always disabled.
			if ((item.HasValue && (!ReferenceEquals(item.Value.ExpectedTotalValue, null) && item.Value.ExpectedTotalValue.IsEnabled)))
			{
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier viewElementNodeIdentifier113 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.ExpectedTotalValue);
				// The identifier uses the same name as the box, which ties the model node to this
				// row's control.
				viewElementNodeIdentifier113.Name = string.Format("cbxGridAcqTotalValueNumBox_{0}", rowIdxPlannedAcquisitionsGrid);
				// Assigning NodeId changes the shared model node itself, not just the view
				// element.
				item.Value.ExpectedTotalValue.NodeId = viewElementNodeIdentifier113;
			}
			return (element102);
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowCurrencyCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Models.PlanedAcquisitionsSupplierQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid)
		{
			MVCViewTableCell element114 = new MVCViewTableCell{
				Controller = this,
				Id = string.Format("tdGridAcqTotalValueColumn_tblTotalValueTable_{0}_trTotalValueRow_tdCurrencyCell", rowIdxPlannedAcquisitionsGrid), 
				Width = new System.Web.UI.WebControls.Unit("1%"), 
				ParentElement = parent
			};
			// The currency span is the only child of this cell.
			element114.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewSpan element115 = this.InitializeGridAcqTotalValueCurrencySpanElement(element114, item, rowIdxPlannedAcquisitionsGrid);
			element114.ChildElements.Add(element115);
			return (element114);
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqTotalValueCurrencySpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Models.PlanedAcquisitionsSupplierQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid)
		{
			MVCViewSpan element116 = new MVCViewSpan{
				Controller = this,
				Id = string.Format("spnGridAcqTotalValueCurrencySpan_{0}", rowIdxPlannedAcquisitionsGrid), 
				CssClass = "PaddingLeft3", 
				IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(()=>(item.Value.ExpectedTotalValue != null && item.Value.ExpectedTotalValue.HasValue)), 
				ParentElement = parent
			};
			// The text is a single space followed by the current notice's procedure currency code,
			// so the code sits one space after the number.
			element116.Text = new StringBuilderValueWrapper{Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
			{
				new StringValueWrapper(" "), 
				Model.CurrentNotice.Value.ProcedureCurrencyCode
			})};
			// The sentence-values attribute is written only when the text wrapper is a
			// StringFormatValueWrapper; otherwise the span gets no data-sentencevalues attribute.
			if ((element116.Text is StringFormatValueWrapper))
			{
				List<object> values = new List<object>();
				StringFormatValueWrapper stringWrapper = (element116.Text as StringFormatValueWrapper);
				foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> textValue in stringWrapper.Values)
				{
					// Each entry has an empty Key, and a part with no value adds an empty string
					// rather than being skipped, so the part count stays the same.
					values.Add(new { Key = string.Empty, Value = (textValue.HasValue ? textValue.Value : string.Empty) });
				}
				// The list is serialized to JSON for an HTML attribute and stored under
				// data-sentencevalues on the span.
				element116.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
			}
			return (element116);
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowNoDataCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Models.PlanedAcquisitionsSupplierQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid)
		{
			MVCViewTableCell element117 = new MVCViewTableCell{
				Controller = this,
				Id = string.Format("tdGridAcqTotalValueColumn_tblTotalValueTable_{0}_trTotalValueRow_tdNoDataCell", rowIdxPlannedAcquisitionsGrid), 
				Width = new System.Web.UI.WebControls.Unit("98%"), 
				ParentElement = parent
			};
			element117.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The dash span is the only child of the wide cell.
			MVCViewSpan element118 = this.InitializeGridAcqTotalValueSpan2Element(element117, item, rowIdxPlannedAcquisitionsGrid);
			element117.ChildElements.Add(element118);
			return (element117);
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqTotalValueSpan2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Models.PlanedAcquisitionsSupplierQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid)
		{
			// A single "-" wrapper is used for HelpText, Title and Text, so the tooltip and help
			// show the same dash.
			StringValueWrapper nullTextWrapper119 = new StringValueWrapper("-");
			MVCViewSpan element120 = new MVCViewSpan("Community.Tendering.OpportunityDetail.spnGridAcqTotalValueSpan2@"){
				Controller = this,
				Id = string.Format("spnGridAcqTotalValueSpan2_{0}", rowIdxPlannedAcquisitionsGrid), 
				IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(()=>(item.Value.ExpectedTotalValue == null || (item.Value.ExpectedTotalValue.HasValue == false))), 
				ParentElement = parent, 
				HelpText = nullTextWrapper119, 
				Title = nullTextWrapper119, 
				Text = nullTextWrapper119
			};
			// The same serialization as for the currency span, done only if this text wrapper is a
			// StringFormatValueWrapper.
			if ((element120.Text is StringFormatValueWrapper))
			{
				List<object> values = new List<object>();
				StringFormatValueWrapper stringWrapper = (element120.Text as StringFormatValueWrapper);
				foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> textValue in stringWrapper.Values)
				{
					values.Add(new { Key = string.Empty, Value = (textValue.HasValue ? textValue.Value : string.Empty) });
				}
				element120.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
			}
			return (element120);
		}

	}
}
