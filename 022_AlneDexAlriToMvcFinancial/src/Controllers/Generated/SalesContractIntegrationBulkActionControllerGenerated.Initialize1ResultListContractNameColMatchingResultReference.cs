/*
 * Builds the span elements for four cells of one result-list grid row, each bound to one field of
 * the row's value node: Reference, BuyerName, OperationName and Type. Every method follows the
 * same steps. It creates the span, gives it an Id suffixed with the row index, binds ValueNode
 * lazily and attaches it to the caller's column element. It then sets Text only when the item and
 * the field both have values, adds a data-sentencevalues attribute for format-wrapper text, and
 * stamps an enabled field with a node identifier named exactly like the span Id. The Type method
 * also registers a screen code and passes a key built from the field to the span constructor.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using static Fenlalio.CommonLibrary.Helpers.JsonHelper;

using AlneDex.AlriTo.Mvc.Financial.Models;

namespace AlneDex.AlriTo.Mvc.Financial.Controllers.Generated
{
	public abstract partial class SalesContractIntegrationBulkActionControllerGenerated : AlriToManagementControllerBase<SalesContractIntegrationBulkActionModel>
	{
		
		
		
	///MainTableRowMiddleCell1FormGridRowCell1ResultListContractNameColMatchingResultReference
	public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListContractNameColMatchingResultReferenceElement(MVCViewElement contractNameColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.SalesContractIntegrationSearchQueryResultSetModelValueNode item, int rowIdxResultList)
	{
		// The span is built with a null key, unlike the Type span below, and Controller links it
		// back to this controller.
		MVCViewSpan mvcViewSpan_4 = new MVCViewSpan(null) { Controller = this };
		   // The row index keeps Ids distinct across grid rows; row 3, for example, yields an Id
		   // ending in "_spnMatchingResultReference_3".
		   mvcViewSpan_4.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContractNameCol_spnMatchingResultReference_{0}", rowIdxResultList)	;
			mvcViewSpan_4.ValueNode = () => item.Value.Reference;
		//Parent Element Properties
		mvcViewSpan_4.ParentElement = contractNameColColumn;
		// Text stays null when the row item or its Reference has no value; the cast gives the
		// conditional a common type with null.
		mvcViewSpan_4.Text = (item.HasValue && item.Value.Reference.HasValue) ? item.Value.Reference : (IValueWrapper<string>)null;
		// Only text wrapped as a StringFormatValueWrapper gets the extra attribute; plain wrappers
		// and null skip this block.
		if(mvcViewSpan_4.Text is StringFormatValueWrapper)
		{
			var sentenceValues = new List<object>();
			var stringFormatValues = mvcViewSpan_4.Text as StringFormatValueWrapper;
			foreach (var sentenceValue in stringFormatValues.Values)
			{
				// One entry is added per format value, in order, each with an empty Id; a value
				// without content becomes an empty string rather than null.
				sentenceValues.Add(new { Id = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty});
			}
			// The list is serialized into an HTML attribute for client-side use of the format
			// values.
			mvcViewSpan_4.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
		}
		// This tests Reference for null rather than HasValue, so a field that exists but holds no
		// value can still get a node identifier if enabled.
		if (item.HasValue && item.Value.Reference != null && item.Value.Reference.IsEnabled)
		{
			var nodeIdentifier_4 = new MVCViewElementNodeIdentifier(item.Value.Reference);
			// The identifier name repeats the span Id exactly, which ties the model field to this
			// rendered element; the two format strings must change together.
			nodeIdentifier_4.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContractNameCol_spnMatchingResultReference_{0}", rowIdxResultList);	
			// This writes into the model node itself, so calling the method again for the same
			// item replaces the earlier identifier.
			item.Value.Reference.NodeId = nodeIdentifier_4;
		}
		return mvcViewSpan_4;
	}
	
	///MainTableRowMiddleCell1FormGridRowCell1ResultListContractBuyerNameColMatchingResultBuyerName
	public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListContractBuyerNameColMatchingResultBuyerNameElement(MVCViewElement contractBuyerNameColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.SalesContractIntegrationSearchQueryResultSetModelValueNode item, int rowIdxResultList)
	{
		MVCViewSpan mvcViewSpan_7 = new MVCViewSpan(null) { Controller = this };
		   mvcViewSpan_7.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContractBuyerNameCol_spnMatchingResultBuyerName_{0}", rowIdxResultList)	;
			// Same pattern as the Reference span, bound to BuyerName with its own Id prefix.
			mvcViewSpan_7.ValueNode = () => item.Value.BuyerName;
		//Parent Element Properties
		mvcViewSpan_7.ParentElement = contractBuyerNameColColumn;
		// Text is null when either the item or BuyerName has no value.
		mvcViewSpan_7.Text = (item.HasValue && item.Value.BuyerName.HasValue) ? item.Value.BuyerName : (IValueWrapper<string>)null;
		if(mvcViewSpan_7.Text is StringFormatValueWrapper)
		{
			var sentenceValues = new List<object>();
			var stringFormatValues = mvcViewSpan_7.Text as StringFormatValueWrapper;
			foreach (var sentenceValue in stringFormatValues.Values)
			{
				sentenceValues.Add(new { Id = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty});
			}
			mvcViewSpan_7.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
		}
		if (item.HasValue && item.Value.BuyerName != null && item.Value.BuyerName.IsEnabled)
		{
			var nodeIdentifier_7 = new MVCViewElementNodeIdentifier(item.Value.BuyerName);
			// The name must stay identical to the BuyerName span Id set above.
			nodeIdentifier_7.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContractBuyerNameCol_spnMatchingResultBuyerName_{0}", rowIdxResultList);	
			item.Value.BuyerName.NodeId = nodeIdentifier_7;
		}
		return mvcViewSpan_7;
	}
	
	///MainTableRowMiddleCell1FormGridRowCell1ResultListContractOperationNameColMatchingResultOperationName
	public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListContractOperationNameColMatchingResultOperationNameElement(MVCViewElement contractOperationNameColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.SalesContractIntegrationSearchQueryResultSetModelValueNode item, int rowIdxResultList)
	{
		MVCViewSpan mvcViewSpan_10 = new MVCViewSpan(null) { Controller = this };
		   mvcViewSpan_10.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContractOperationNameCol_spnMatchingResultOperationName_{0}", rowIdxResultList)	;
			// Same pattern again, bound to OperationName.
			mvcViewSpan_10.ValueNode = () => item.Value.OperationName;
		//Parent Element Properties
		mvcViewSpan_10.ParentElement = contractOperationNameColColumn;
		// Text is null when either the item or OperationName has no value.
		mvcViewSpan_10.Text = (item.HasValue && item.Value.OperationName.HasValue) ? item.Value.OperationName : (IValueWrapper<string>)null;
		if(mvcViewSpan_10.Text is StringFormatValueWrapper)
		{
			var sentenceValues = new List<object>();
			var stringFormatValues = mvcViewSpan_10.Text as StringFormatValueWrapper;
			foreach (var sentenceValue in stringFormatValues.Values)
			{
				sentenceValues.Add(new { Id = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty});
			}
			mvcViewSpan_10.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
		}
		if (item.HasValue && item.Value.OperationName != null && item.Value.OperationName.IsEnabled)
		{
			var nodeIdentifier_10 = new MVCViewElementNodeIdentifier(item.Value.OperationName);
			// The name must stay identical to the OperationName span Id set above.
			nodeIdentifier_10.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContractOperationNameCol_spnMatchingResultOperationName_{0}", rowIdxResultList);	
			item.Value.OperationName.NodeId = nodeIdentifier_10;
		}
		return mvcViewSpan_10;
	}
	
	///MainTableRowMiddleCell1FormGridRowCell1ResultListContractTypeColMatchingResultType
	public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListContractTypeColMatchingResultTypeElement(MVCViewElement contractTypeColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.SalesContractIntegrationSearchQueryResultSetModelValueNode item, int rowIdxResultList)
	{
		// The screen code is registered on every call, once per row; AddIfNew is used so repeated
		// rows do not add it twice.
		this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.SalesContractType");
		
		// The span key joins the screen code, a dot and the Type value. It reads item.Value.Type
		// directly, before any HasValue check made below.
		MVCViewSpan mvcViewSpan_13 = new MVCViewSpan("Marketplace.Tendering.SalesContractType." + item.Value.Type)  { Controller = this} ;
		   mvcViewSpan_13.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContractTypeCol_spnMatchingResultType_{0}", rowIdxResultList)	;
			mvcViewSpan_13.ValueNode = () => item.Value.Type;
		//Parent Element Properties
		mvcViewSpan_13.ParentElement = contractTypeColColumn;
		// The cast wraps the whole conditional here, yet the outcome matches the other methods:
		// null unless both the item and Type have values.
		mvcViewSpan_13.Text = (IValueWrapper<string>)((item.HasValue && item.Value.Type.HasValue) ? item.Value.Type : null);
		if(mvcViewSpan_13.Text is StringFormatValueWrapper)
		{
			var sentenceValues = new List<object>();
			var stringFormatValues = mvcViewSpan_13.Text as StringFormatValueWrapper;
			foreach (var sentenceValue in stringFormatValues.Values)
			{
				sentenceValues.Add(new { Id = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty});
			}
			mvcViewSpan_13.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
		}
		// As in the other methods, only an existing and enabled Type field gets a node identifier.
		if (item.HasValue && item.Value.Type != null && item.Value.Type.IsEnabled)
		{
			var nodeIdentifier_13 = new MVCViewElementNodeIdentifier(item.Value.Type);
			// The name must stay identical to the Type span Id set above.
			nodeIdentifier_13.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContractTypeCol_spnMatchingResultType_{0}", rowIdxResultList);	
			item.Value.Type.NodeId = nodeIdentifier_13;
		}
		return mvcViewSpan_13;
	}
	}
}
