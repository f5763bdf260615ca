/*
 * Builds the view elements for one part of the contract notice view: the per-row spans of the
 * planned acquisitions grid's total value and business operation columns, and the publicity row of
 * the form table. Each grid method takes the parent element, the row's value node and the row
 * index, and puts the index into every element Id so that each row's ids differ. Each value span
 * is paired with a "-" placeholder span whose visibility condition is its exact opposite, so one
 * of the two shows in each row. The publicity row and its cell are built lazily into shared
 * protected fields, and each builder calls the next one down before adding its result.
 */
using System.Collections.Generic;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Base;

using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Mvc.Community.Tendering.Filters;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Marketplace.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
{
	/// <summary>
	/// These hold the publicity row, its single cell and the fieldset inside it; once a field is
	/// set, its Initialize method does nothing on later calls.
	/// </summary>
	protected MVCViewTableRow _tblContainerTrRow2TdCell1TblFormTrPublicityRow;
	protected MVCViewTableCell _tblContainerTrRow2TdCell1TblFormTrPublicityRowTdCell1;
	protected MVCViewFieldSet _fdsPublicityField;

	public virtual MVCViewSpan InitializeGridAcqTotalValueCurrencySpanElement(MVCViewElement parent, PlanedAcquisitionsSupplierQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid)
	{
		// Visibility is a delegate, so it is checked when the view evaluates it rather than now.
		// The text joins a space with the current notice's procedure currency code: for a code
		// "EUR" the span reads " EUR".
		MVCViewSpan retVal = new MVCViewSpan { Controller = this, Id = string.Format("spnGridAcqTotalValueCurrencySpan_{0}", rowIdxPlannedAcquisitionsGrid), CssClass = "PaddingLeft3", IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.ExpectedTotalValue != null && item.Value.ExpectedTotalValue.HasValue), ParentElement = parent, Text = new StringBuilderValueWrapper { Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(" "), this.Model.CurrentNotice.Value.ProcedureCurrencyCode })}, };
		if (retVal.Text is StringFormatValueWrapper)
		{
			// Each format value becomes one entry with an empty TicketKey, in order, and a missing
			// value is written as an empty string. The list is then serialized into the
			// data-sentencevalues attribute.
			List<object> properties = new List<object>();
			StringFormatValueWrapper formatValueWrapper = retVal.Text as StringFormatValueWrapper;
			foreach (var item1 in formatValueWrapper.Values)
			{
				properties.Add(new { TicketKey = string.Empty, Values = item1.HasValue ? item1.Value : string.Empty });
			}
			retVal.Attributes["data-sentencevalues"] = properties.SerializeToHtmlAttribute();
		}
		return retVal;
	}

	public virtual MVCViewTableCell InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowNoDataCellElement(MVCViewElement parent, PlanedAcquisitionsSupplierQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid)
	{
		// For row 3 the Id is
		// "tdGridAcqTotalValueColumn_tblTotalValueTable_3_trTotalValueRow_tdNoDataCell". The child
		// span is built with this cell as its parent before it is added, so it points back to the
		// cell that holds it.
		MVCViewTableCell retVal = new MVCViewTableCell { Controller = this, Id = string.Format("tdGridAcqTotalValueColumn_tblTotalValueTable_{0}_trTotalValueRow_tdNoDataCell", rowIdxPlannedAcquisitionsGrid), Width = new Unit("98%"), ParentElement = parent, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
		var _spnGridAcqTotalValueSpan2 = InitializeGridAcqTotalValueSpan2Element(retVal, item, rowIdxPlannedAcquisitionsGrid);
		retVal.ChildElements.Add(_spnGridAcqTotalValueSpan2);
		return retVal;
	}

	public virtual MVCViewSpan InitializeGridAcqTotalValueSpan2Element(MVCViewElement parent, PlanedAcquisitionsSupplierQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid)
	{
		// The same wrapper instance serves as help text, title and text.
		StringValueWrapper value = new StringValueWrapper("-");
		// The constructor argument is a resource key ending in "@". The visibility test is the
		// negation of the currency span's test, so the placeholder shows only when there is no
		// expected total value.
		MVCViewSpan retVal = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnGridAcqTotalValueSpan2@") { Controller = this, Id = string.Format("spnGridAcqTotalValueSpan2_{0}", rowIdxPlannedAcquisitionsGrid), IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.ExpectedTotalValue == null || !item.Value.ExpectedTotalValue.HasValue), ParentElement = parent, HelpText = value, Title = value, Text = value };
		if (retVal.Text is StringFormatValueWrapper)
		{
			List<object> properties = new List<object>();
			StringFormatValueWrapper formatValueWrapper = retVal.Text as StringFormatValueWrapper;
			foreach (var item2 in formatValueWrapper.Values)
			{
				properties.Add(new { TicketKey = string.Empty, Values = item2.HasValue ? item2.Value : string.Empty });
			}
			retVal.Attributes["data-sentencevalues"] = properties.SerializeToHtmlAttribute();
		}
		return retVal;
	}

	public virtual MVCViewSpan InitializeGridAcqBusinessOperationSpan1Element(MVCViewElement gridAcqBusinessOperationColumnColumn, PlanedAcquisitionsSupplierQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid)
	{
		// Text is chosen once, at build time: the business operation node if the row and the
		// operation have values, otherwise null. IsVisible is re-evaluated through its delegate,
		// and ValueNode binds the span to the same node.
		MVCViewSpan retVal = new MVCViewSpan { Controller = this, Id = string.Format("spnGridAcqBusinessOperationSpan1_{0}", rowIdxPlannedAcquisitionsGrid), ValueNode = () => item.Value.BusinessOperation, IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.BusinessOperation != null && item.Value.BusinessOperation.HasValue), ParentElement = gridAcqBusinessOperationColumnColumn, Text = item.HasValue && item.Value.BusinessOperation.HasValue ? item.Value.BusinessOperation : null };
		if (retVal.Text is StringFormatValueWrapper)
		{
			List<object> properties = new List<object>();
			StringFormatValueWrapper formatValueWrapper = retVal.Text as StringFormatValueWrapper;
			foreach (var item3 in formatValueWrapper.Values)
			{
				properties.Add(new { TicketKey = string.Empty, Values = item3.HasValue ? item3.Value : string.Empty });
			}
			retVal.Attributes["data-sentencevalues"] = properties.SerializeToHtmlAttribute();
		}
		// A NodeId is assigned only when the row has a value and the operation node exists and is
		// enabled. Its name is the same string as the span Id, so for row 0 both are
		// "spnGridAcqBusinessOperationSpan1_0". This ties the model node to this span.
		if (item.HasValue && item.Value.BusinessOperation != null && item.Value.BusinessOperation.IsEnabled)
		{
			MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.BusinessOperation);
			nodeId.Name = string.Format("spnGridAcqBusinessOperationSpan1_{0}", rowIdxPlannedAcquisitionsGrid);
			item.Value.BusinessOperation.NodeId = nodeId;
		}
		return retVal;
	}

	public virtual MVCViewSpan InitializeGridAcqBusinessOperationSpan2Element(MVCViewElement gridAcqBusinessOperationColumnColumn, PlanedAcquisitionsSupplierQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid)
	{
		StringValueWrapper value = new StringValueWrapper("-");
		// This is the placeholder for rows with no business operation. Its condition is the
		// opposite of Span1's condition.
		MVCViewSpan retVal = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnGridAcqBusinessOperationSpan2@") { Controller = this, Id = string.Format("spnGridAcqBusinessOperationSpan2_{0}", rowIdxPlannedAcquisitionsGrid), IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.BusinessOperation == null || !item.Value.BusinessOperation.HasValue), ParentElement = gridAcqBusinessOperationColumnColumn, HelpText = value, Title = value, Text = value };
		if (retVal.Text is StringFormatValueWrapper)
		{
			List<object> properties = new List<object>();
			StringFormatValueWrapper formatValueWrapper = retVal.Text as StringFormatValueWrapper;
			foreach (var item4 in formatValueWrapper.Values)
			{
				properties.Add(new { TicketKey = string.Empty, Values = item4.HasValue ? item4.Value : string.Empty });
			}
			retVal.Attributes["data-sentencevalues"] = properties.SerializeToHtmlAttribute();
		}
		return retVal;
	}

	public virtual void InitializeContainerRow2Cell1FormPublicityRowElement()
	{
	    // The null check makes repeated calls leave the existing row and its cells untouched.
	    if (_tblContainerTrRow2TdCell1TblFormTrPublicityRow == null)
	    {
	        // The row shows only when OnlyPublicity has a value. Its parent is read from
	        // _tblContainerTrRow2TdCell1TblForm at this moment, so that field needs to be set
	        // before this runs for the link to exist.
	        this._tblContainerTrRow2TdCell1TblFormTrPublicityRow = new MVCViewTableRow { Controller = this, Id = @"tblContainer_trRow2_tdCell1_tblForm_trPublicityRow", IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.OnlyPublicity.HasValue), ParentElement = _tblContainerTrRow2TdCell1TblForm };
	        this._tblContainerTrRow2TdCell1TblFormTrPublicityRow.Cells = new MVCViewTableCellCollection();
	        // The row field is assigned before this call because the cell takes it as its
	        // ParentElement. The call has to come before Cells.Add, because the add reads the cell
	        // field that this call fills.
	        InitializeContainerRow2Cell1FormPublicityRowCell1Element();
	        this._tblContainerTrRow2TdCell1TblFormTrPublicityRow.Cells.Add(this._tblContainerTrRow2TdCell1TblFormTrPublicityRowTdCell1);
	    }
	}

	public virtual void InitializeContainerRow2Cell1FormPublicityRowCell1Element()
	{
	    if (_tblContainerTrRow2TdCell1TblFormTrPublicityRowTdCell1 == null)
	    {
	        // The cell's ParentElement reads the row field as it is at this moment. When reached
	        // through the row builder, that field is already set.
	        this._tblContainerTrRow2TdCell1TblFormTrPublicityRowTdCell1 = new MVCViewTableCell { Controller = this, Id = @"tblContainer_trRow2_tdCell1_tblForm_trPublicityRow_tdCell1", ParentElement = _tblContainerTrRow2TdCell1TblFormTrPublicityRow };
	        this._tblContainerTrRow2TdCell1TblFormTrPublicityRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
	        // This fills _fdsPublicityField. The add that follows reads that field, so the two
	        // steps must stay in this order.
	        InitializePublicityFieldElement();
	        this._tblContainerTrRow2TdCell1TblFormTrPublicityRowTdCell1.ChildElements.Add(this._fdsPublicityField);
	    }
	}
}
}
