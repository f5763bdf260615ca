/*
 * Builds the read-only span elements that show a reply's Reference, RequestName, CatalogName and
 * BuyerName values in one row of the ResultList grid. Each of the four virtual builders takes the
 * parent column element, the row's value node and the row index, and runs the same steps in order.
 * It creates a span whose Id ends with the row index and copies the field into Text when the row
 * has a value. It then exports any formatted-sentence parts as a data attribute and stamps the
 * enabled model field with a node identifier that carries the span's Id.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	#region Using Directives
	
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.Runtime.CompilerServices;
	using System.Resources;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.Security;
	
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Cryptography;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.BusinessObjects;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Debugging;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Extensions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Metadata;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Parser;
	using Fenlalio.CommonLibrary.MvcLib.Profiling;
	using Fenlalio.CommonLibrary.MvcLib.Security;
	using Fenlalio.CommonLibrary.MvcLib.Serializers;
	using Fenlalio.CommonLibrary.MvcLib.Services;
	using Fenlalio.CommonLibrary.MvcLib.Structures;
	using Fenlalio.CommonLibrary.MvcLib.Threading;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ValidationRules;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewModels;
	using Fenlalio.ReferenceData.Common;
	using Fenlalio.ReferenceData.Entities;
	using Fenlalio.ReferenceData.Mvc;
	using Fenlalio.ReferenceData.Services.Contracts;
	
	using AlneDex.Mvc.Marketplace;
	using AlneDex.Mvc.Marketplace.Tendering;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.Mvc.Marketplace.Tendering.Controllers;
	using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
	using AlneDex.BLTemplate.Mvc.Tendering;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
	using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
	#endregion
	
	/// <summary>
	/// Manager of page: ProcedureReplyManagementBulkAction
	/// </summary>
	public abstract partial class ProcedureReplyManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureReplyManagementBulkActionModel>
	{
		#region Initialization

		#endregion

		#region Link Actions



		/// <summary>
		/// Initialization of MainTable_RowMiddle_Cell1_Form_GridRow_Cell1_ResultList_ReferenceCol_MatchingResult_Reference
		/// </summary>
		/// <returns></returns>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListReferenceColMatchingResultReferenceElement(MVCViewElement referenceColColumn, ProcedureReplyIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// The Id ends with the row index, so row 3 gets an Id ending in
			// _spnMatchingResultReference_3 and each row's span stays distinct. ValueNode is a
			// lambda, so Reference is read from item.Value whenever it is invoked, not at
			// construction time.
			MVCViewSpan mVCViewSpan =
				new MVCViewSpan(null)
				{
					Controller = this,
					Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol_spnMatchingResultReference_{rowIdxResultList}",
					ValueNode = () => { return ((ProcedureReplyIndexedSearchQueryResultSetModelGenerated)item.Value).Reference; },
					ParentElement = referenceColColumn
				};

			// Text gets the Reference field only when the row has a value and the field reports
			// HasValue; otherwise Text is null. The && short-circuits, so for a row without a
			// value the field is never read here.
			mVCViewSpan.Text = ((item.HasValue && (((ProcedureReplyIndexedSearchQueryResultSetModelGenerated)item.Value).Reference.HasValue ? ((ProcedureReplyIndexedSearchQueryResultSetModelGenerated)item.Value).Reference : null) != null) ? ((ProcedureReplyIndexedSearchQueryResultSetModelGenerated)item.Value).Reference : null);
			// Only a field that is a formatted-sentence wrapper has its parts exported; any other
			// value leaves the span's attributes untouched.
			if (mVCViewSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var ArrayList = new List<Object>();
				var stringFormat = mVCViewSpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

				foreach (var item2 in stringFormat.Values)
				{
					// Each part becomes an entry with an empty ValueBase, and a part without a
					// value contributes an empty string, so the positions stay aligned: parts (x,
					// missing) give two entries, with Value x and Value empty.
					ArrayList.Add(new { ValueBase = String.Empty, Value = item2.HasValue ? item2.Value : String.Empty });
				}

				// The entries are serialized for use in an HTML attribute, so the sentence parts
				// travel with the rendered span under data-sentencevalues.
				mVCViewSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(ArrayList);
			}
			{
				// The node identifier is attached only when the row has a value and the field is
				// non-null and enabled; otherwise the field's NodeId is left as it was.
				if (item.HasValue && ((ProcedureReplyIndexedSearchQueryResultSetModelGenerated)item.Value).Reference != null && (((ProcedureReplyIndexedSearchQueryResultSetModelGenerated)item.Value).Reference).IsEnabled)
				{


					MVCViewElementNodeIdentifier newNodeId = new MVCViewElementNodeIdentifier(((ProcedureReplyIndexedSearchQueryResultSetModelGenerated)item.Value).Reference);
					// The identifier's Name is the same string as the span's Id, which ties the
					// model field to this row's span.
					newNodeId.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol_spnMatchingResultReference_{rowIdxResultList}";
					((ProcedureReplyIndexedSearchQueryResultSetModelGenerated)item.Value).Reference.NodeId = newNodeId;
				}

				// The span is returned whether or not a node identifier was set; the bare braces
				// around this block only open a scope.
				return mVCViewSpan;
			}
		}




		/// <summary>
		/// Initialization of MainTable_RowMiddle_Cell1_Form_GridRow_Cell1_ResultList_RequestNameCol_MatchingResult_RequestName
		/// </summary>
		/// <returns></returns>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRequestNameColMatchingResultRequestNameElement(MVCViewElement requestNameColColumn, ProcedureReplyIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// Same construction as the Reference cell, but bound to RequestName and parented to
			// requestNameColColumn; row index 0 gives an Id ending in
			// _spnMatchingResultRequestName_0.
			MVCViewSpan mVCViewSpan =
				new MVCViewSpan(null)
				{
					Controller = this,
					Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestNameCol_spnMatchingResultRequestName_{rowIdxResultList}",
					ValueNode = () => { return ((ProcedureReplyIndexedSearchQueryResultSetModelGenerated)item.Value).RequestName; },
					ParentElement = requestNameColColumn
				};

			// A row without a value, or a RequestName without HasValue, leaves Text null, and then
			// the wrapper check below cannot match.
			mVCViewSpan.Text = ((item.HasValue && (((ProcedureReplyIndexedSearchQueryResultSetModelGenerated)item.Value).RequestName.HasValue ? ((ProcedureReplyIndexedSearchQueryResultSetModelGenerated)item.Value).RequestName : null) != null) ? ((ProcedureReplyIndexedSearchQueryResultSetModelGenerated)item.Value).RequestName : null);
			if (mVCViewSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var ArrayList = new List<Object>();
				var stringFormat = mVCViewSpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

				foreach (var item2 in stringFormat.Values)
				{
					// Entries keep the wrapper's order, and a missing part is written as an empty
					// string.
					ArrayList.Add(new { ValueBase = String.Empty, Value = item2.HasValue ? item2.Value : String.Empty });
				}

				mVCViewSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(ArrayList);
			}
			{
				// Only a present, non-null and enabled RequestName gets a node identifier.
				if (item.HasValue && ((ProcedureReplyIndexedSearchQueryResultSetModelGenerated)item.Value).RequestName != null && (((ProcedureReplyIndexedSearchQueryResultSetModelGenerated)item.Value).RequestName).IsEnabled)
				{


					MVCViewElementNodeIdentifier newNodeId = new MVCViewElementNodeIdentifier(((ProcedureReplyIndexedSearchQueryResultSetModelGenerated)item.Value).RequestName);
					// The Name mirrors the span Id, so RequestName in row 2 carries a node name
					// ending in _2.
					newNodeId.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestNameCol_spnMatchingResultRequestName_{rowIdxResultList}";
					((ProcedureReplyIndexedSearchQueryResultSetModelGenerated)item.Value).RequestName.NodeId = newNodeId;
				}

				// The span is returned in every case, with or without a node identifier on the
				// field.
				return mVCViewSpan;
			}
		}




		/// <summary>
		/// Initialization of MainTable_RowMiddle_Cell1_Form_GridRow_Cell1_ResultList_CatalogNameCol_MatchingResult_CatalogName
		/// </summary>
		/// <returns></returns>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCatalogNameColMatchingResultCatalogNameElement(MVCViewElement catalogNameColColumn, ProcedureReplyIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// Builds the CatalogName cell with the same steps, parented to catalogNameColColumn;
			// its Id differs from the other cells only in the column and span segments and the row
			// suffix.
			MVCViewSpan mVCViewSpan =
				new MVCViewSpan(null)
				{
					Controller = this,
					Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCatalogNameCol_spnMatchingResultCatalogName_{rowIdxResultList}",
					ValueNode = () => { return ((ProcedureReplyIndexedSearchQueryResultSetModelGenerated)item.Value).CatalogName; },
					ParentElement = catalogNameColColumn
				};

			// Text is the CatalogName field only for a row with a value whose field reports
			// HasValue, and null otherwise.
			mVCViewSpan.Text = ((item.HasValue && (((ProcedureReplyIndexedSearchQueryResultSetModelGenerated)item.Value).CatalogName.HasValue ? ((ProcedureReplyIndexedSearchQueryResultSetModelGenerated)item.Value).CatalogName : null) != null) ? ((ProcedureReplyIndexedSearchQueryResultSetModelGenerated)item.Value).CatalogName : null);
			if (mVCViewSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var ArrayList = new List<Object>();
				var stringFormat = mVCViewSpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

				foreach (var item2 in stringFormat.Values)
				{
					// Empty ValueBase entries preserve one slot per wrapper part, including parts
					// that have no value.
					ArrayList.Add(new { ValueBase = String.Empty, Value = item2.HasValue ? item2.Value : String.Empty });
				}

				mVCViewSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(ArrayList);
			}
			{
				// A disabled CatalogName keeps its current NodeId, because the identifier is
				// assigned only when IsEnabled is true.
				if (item.HasValue && ((ProcedureReplyIndexedSearchQueryResultSetModelGenerated)item.Value).CatalogName != null && (((ProcedureReplyIndexedSearchQueryResultSetModelGenerated)item.Value).CatalogName).IsEnabled)
				{


					MVCViewElementNodeIdentifier newNodeId = new MVCViewElementNodeIdentifier(((ProcedureReplyIndexedSearchQueryResultSetModelGenerated)item.Value).CatalogName);
					// Using the span's Id as the Name links this model field to the span built for
					// the same row index.
					newNodeId.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCatalogNameCol_spnMatchingResultCatalogName_{rowIdxResultList}";
					((ProcedureReplyIndexedSearchQueryResultSetModelGenerated)item.Value).CatalogName.NodeId = newNodeId;
				}

				// The returned span has Id, ValueNode, ParentElement and Text set, plus
				// data-sentencevalues only for wrapper values.
				return mVCViewSpan;
			}
		}




		/// <summary>
		/// Initialization of MainTable_RowMiddle_Cell1_Form_GridRow_Cell1_ResultList_BuyerNameCol_MatchingResult_BuyerName
		/// </summary>
		/// <returns></returns>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBuyerNameColMatchingResultBuyerNameElement(MVCViewElement buyerNameColColumn, ProcedureReplyIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// Builds the BuyerName cell exactly as the other three, parented to buyerNameColColumn
			// and identified by the row index suffix.
			MVCViewSpan mVCViewSpan =
				new MVCViewSpan(null)
				{
					Controller = this,
					Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBuyerNameCol_spnMatchingResultBuyerName_{rowIdxResultList}",
					ValueNode = () => { return ((ProcedureReplyIndexedSearchQueryResultSetModelGenerated)item.Value).BuyerName; },
					ParentElement = buyerNameColColumn
				};

			// For an empty row Text stays null and BuyerName is not read, thanks to the
			// short-circuiting &&.
			mVCViewSpan.Text = ((item.HasValue && (((ProcedureReplyIndexedSearchQueryResultSetModelGenerated)item.Value).BuyerName.HasValue ? ((ProcedureReplyIndexedSearchQueryResultSetModelGenerated)item.Value).BuyerName : null) != null) ? ((ProcedureReplyIndexedSearchQueryResultSetModelGenerated)item.Value).BuyerName : null);
			if (mVCViewSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var ArrayList = new List<Object>();
				var stringFormat = mVCViewSpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

				foreach (var item2 in stringFormat.Values)
				{
					// As in the other cells, a valueless part is written as an empty string rather
					// than skipped, so the count of entries equals the count of wrapper parts.
					ArrayList.Add(new { ValueBase = String.Empty, Value = item2.HasValue ? item2.Value : String.Empty });
				}

				mVCViewSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(ArrayList);
			}
			{
				// Only a present, non-null and enabled BuyerName is stamped with a node
				// identifier.
				if (item.HasValue && ((ProcedureReplyIndexedSearchQueryResultSetModelGenerated)item.Value).BuyerName != null && (((ProcedureReplyIndexedSearchQueryResultSetModelGenerated)item.Value).BuyerName).IsEnabled)
				{


					MVCViewElementNodeIdentifier newNodeId = new MVCViewElementNodeIdentifier(((ProcedureReplyIndexedSearchQueryResultSetModelGenerated)item.Value).BuyerName);
					// The Name equals this span's Id, so the field in row 5 is named with the
					// suffix _5.
					newNodeId.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBuyerNameCol_spnMatchingResultBuyerName_{rowIdxResultList}";
					((ProcedureReplyIndexedSearchQueryResultSetModelGenerated)item.Value).BuyerName.NodeId = newNodeId;
				}

				// The span is returned whether or not BuyerName was stamped with a node
				// identifier.
				return mVCViewSpan;
			}
		}

		#endregion
		#region Dependent Link Actions



		#endregion

		#region Table Action Methods

		#endregion

	}
}
