/*
 * Builds the view elements for each row of the search result grid, one initializer per element.
 * Every initializer takes the parent element, the row's value node and the row index. It creates
 * the element bound to this controller, suffixes its id with the row index so that ids stay
 * distinct across rows, and links it to its parent. The span and date box initializers also attach
 * a node identifier to the model node when the row has a value and that node is enabled. The
 * budget column is built as a nested chain: the table method calls the row method, which calls the
 * two cell methods and adds each result in call order.
 */
#pragma warning disable

using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.General;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.Objects;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.Parameters;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.BLTemplate.Mvc.App.Models;
using Fenlalio.CommonLibrary.MvcLib.Breadcrumb;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Properties;
using System.Drawing.Imaging;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	/// <summary>
	/// Represents the controller generated for AnnualPurchasingPlanManagementController representing Visual Object (AnnualPurchasingPlanManagement)
	/// This class contains code for the general actions.
	/// </summary>
	public abstract partial class AnnualPurchasingPlanManagementControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementModel>
	{

		#region Controller Elements initializers


		#region Utilizations
		#endregion


		/// <summary>
		/// Method used to initialize the element imgNewVersion within the item element ResultList.
		/// </summary>
		/// <returns>An initialized object and context.</returns>
		public virtual MVCViewImage InitializeimgNewVersionElement(MVCViewElement newVersionColColumn, AnnualPurchasingPlanSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			MVCViewImage imgNewVersion;
			// The element's id gets the row index appended, so row 0 yields "imgimgNewVersion_0"
			// and row 5 yields "imgimgNewVersion_5".
			MVCViewImage imgNewVersion_ = new MVCViewImage(null) { Controller = this };
			imgNewVersion_.Id = $"imgimgNewVersion_{rowIdxResultList}";
			// Visibility is a delegate, so it is evaluated when read rather than here, and it
			// follows the row's VersionNumber at that moment. With VersionNumber at 1 the image
			// stays hidden; at 2 or more it shows.
			imgNewVersion_.IsVisible = new DelegateValueWrapper<bool?>(() =>
			{
				return item.Value.VersionNumber.Value > 1 == true;
			});
			imgNewVersion_.ParentElement = newVersionColColumn;
			// The image path goes through GenerateContentUrl rather than being used as a raw
			// relative path.
			imgNewVersion_.Source = new StringValueWrapper(GenerateContentUrl("Images\\exclamation_frame.png"));
			
			imgNewVersion = imgNewVersion_;
		
			return imgNewVersion;
		}

		/// <summary>
		/// Method used to initialize the element spnSpanYear within the item element ResultList.
		/// </summary>
		/// <returns>An initialized object and context.</returns>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListYearColSpanYearElement(MVCViewElement yearColColumn, AnnualPurchasingPlanSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			MVCViewSpan spnSpanYear;
			MVCViewSpan spnSpanYear_ = new MVCViewSpan(null) { Controller = this };
			spnSpanYear_.Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdYearCol_spnSpanYear_{rowIdxResultList}";
			// ValueNode is a lambda, so it reads item.Value.Year each time it is called, not once
			// during initialisation.
			spnSpanYear_.ValueNode = () => item.Value.Year as INode;
			spnSpanYear_.CssClass = "FloatRightImportant";
			spnSpanYear_.ParentElement = yearColColumn;
			
			spnSpanYear = spnSpanYear_;
		
			// Text is set only when both the row and its Year node hold a value; otherwise the
			// span gets null text.
			spnSpanYear.Text = item.HasValue
				&& item.Value.Year.HasValue
			? item.Value.Year
				: null;
			// When the text is a format wrapper, each formatted value is written into the
			// data-sentencevalues attribute with an empty ValueNodeId, and a value without content
			// becomes an empty string. For example, values "A" and a missing one serialise as two
			// entries, the first with Value "A" and the second with Value "".
			if ((spnSpanYear.Text) is StringFormatValueWrapper)
			{
				List<object> valueNodesIds = new List<object>();
				var formatExpression = (spnSpanYear.Text) as StringFormatValueWrapper;
				formatExpression.Values.ForEach(value => {
					valueNodesIds.Add(new { ValueNodeId = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
				});
				spnSpanYear.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueNodesIds);
			}
		
			// The node id is attached only when the row has a value, the Year node exists and the
			// node is enabled, so disabled nodes are left without an identifier.
			if(item.HasValue
				&& item.Value.Year != null
				&& item.Value.Year.IsEnabled
			)
			{
				var nodeId = new MVCViewElementNodeIdentifier(item.Value.Year);
				// The node name equals the span's Id, which ties the model node to this specific
				// row's element.
				nodeId.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdYearCol_spnSpanYear_{rowIdxResultList}";
				item.Value.Year.NodeId = nodeId;
			}
			
			return spnSpanYear;
		}

		/// <summary>
		/// Method used to initialize the element dtbdtbPublishingDate within the item element ResultList.
		/// </summary>
		/// <returns>An initialized object and context.</returns>
		public virtual MVCViewDateBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListPublishingDateColdtbPublishingDateElement(MVCViewElement publishingDateColColumn, AnnualPurchasingPlanSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// One empty wrapper instance is shared by HelpText and Title below, so both show
			// nothing.
			var emptyCurrentElementTitle = new StringValueWrapper("");
			MVCViewDateBox dtbPublishingDate;
			MVCViewDateBox dtbPublishingDate_ = new MVCViewDateBox("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPublishingDateCol_dtbdtbPublishingDate@") { Controller = this };
			// Id and Name carry the same row-suffixed value, so each row's box posts under its own
			// name.
			dtbPublishingDate_.Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPublishingDateCol_dtbdtbPublishingDate_{rowIdxResultList}";
			dtbPublishingDate_.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPublishingDateCol_dtbdtbPublishingDate_{rowIdxResultList}";
			dtbPublishingDate_.ValueNode = () => item.Value.PublishingDate as INode;
			// The box is disabled, which makes the published date display-only in the grid.
			dtbPublishingDate_.IsEnabled = false;
			
			dtbPublishingDate_.ParentElement = publishingDateColColumn;
			dtbPublishingDate_.HelpText = emptyCurrentElementTitle;
			dtbPublishingDate_.Title = emptyCurrentElementTitle;
			// The displayed value is taken straight from the row's PublishingDate node, and the
			// Pattern below sets its format to day, month, year.
			dtbPublishingDate_.Value = item.Value.PublishingDate;
			dtbPublishingDate_.Pattern = MVCViewDateBox.DatePattern.DayMonthYear;
			
			dtbPublishingDate = dtbPublishingDate_;
		
			if(item.HasValue
				&& item.Value.PublishingDate != null
				&& item.Value.PublishingDate.IsEnabled
			)
			{
				var nodeId = new MVCViewElementNodeIdentifier(item.Value.PublishingDate);
				// The node name inserts "_txt" before the row index, so it differs from the box's
				// Id. For row 2 it ends in "dtbdtbPublishingDate_txt_2" while the Id ends in
				// "dtbdtbPublishingDate_2".
				nodeId.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPublishingDateCol_dtbdtbPublishingDate_txt_{rowIdxResultList}";
				item.Value.PublishingDate.NodeId = nodeId;
			}
			
			return dtbPublishingDate;
		}

		/// <summary>
		/// Method used to initialize the element spnMatchingResultCreateAuthor within the item element ResultList.
		/// </summary>
		/// <returns>An initialized object and context.</returns>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCreateAuthorColMatchingResultCreateAuthorElement(MVCViewElement createAuthorColColumn, AnnualPurchasingPlanSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			MVCViewSpan spnMatchingResultCreateAuthor;
			MVCViewSpan spnMatchingResultCreateAuthor_ = new MVCViewSpan(null) { Controller = this };
			spnMatchingResultCreateAuthor_.Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCreateAuthorCol_spnMatchingResultCreateAuthor_{rowIdxResultList}";
			spnMatchingResultCreateAuthor_.ValueNode = () => item.Value.CreateAuthor as INode;
			spnMatchingResultCreateAuthor_.ParentElement = createAuthorColColumn;
			
			spnMatchingResultCreateAuthor = spnMatchingResultCreateAuthor_;
		
			// Same rule as the year span: the author text is set only when both the row and its
			// CreateAuthor node have a value, otherwise null.
			spnMatchingResultCreateAuthor.Text = item.HasValue
				&& item.Value.CreateAuthor.HasValue
			? item.Value.CreateAuthor
				: null;
			// Format wrapper values are serialised into data-sentencevalues with empty node ids,
			// just as for the year span.
			if ((spnMatchingResultCreateAuthor.Text) is StringFormatValueWrapper)
			{
				List<object> valueNodesIds = new List<object>();
				var formatExpression = (spnMatchingResultCreateAuthor.Text) as StringFormatValueWrapper;
				formatExpression.Values.ForEach(value => {
					valueNodesIds.Add(new { ValueNodeId = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
				});
				spnMatchingResultCreateAuthor.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueNodesIds);
			}
		
			// The identifier is attached only for an enabled CreateAuthor node on a row that has a
			// value; its name matches the span's Id.
			if(item.HasValue
				&& item.Value.CreateAuthor != null
				&& item.Value.CreateAuthor.IsEnabled
			)
			{
				var nodeId = new MVCViewElementNodeIdentifier(item.Value.CreateAuthor);
				nodeId.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCreateAuthorCol_spnMatchingResultCreateAuthor_{rowIdxResultList}";
				item.Value.CreateAuthor.NodeId = nodeId;
			}
			
			return spnMatchingResultCreateAuthor;
		}

		/// <summary>
		/// Method used to initialize the element tblGlobalValueTable within the item element ResultList.
		/// </summary>
		/// <returns>An initialized object and context.</returns>
		public virtual MVCViewTable InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBudgetGlobalValueColGlobalValueTableElement(MVCViewElement budgetGlobalValueColColumn, AnnualPurchasingPlanSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			MVCViewTable tblGlobalValueTable;
			MVCViewTable tblGlobalValueTable_ = new MVCViewTable(null) { Controller = this };
			tblGlobalValueTable_.Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBudgetGlobalValueCol_tblGlobalValueTable_{rowIdxResultList}";
			// The PriceColumn class is set on the table, not on the cells that hold the amount.
			tblGlobalValueTable_.CssClass = "PriceColumn";
			tblGlobalValueTable_.ParentElement = budgetGlobalValueColColumn;
			
			tblGlobalValueTable = tblGlobalValueTable_;
		
			// A fresh child collection is created here, so the table holds exactly the one row
			// added below.
			tblGlobalValueTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			var globalValueRow = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBudgetGlobalValueColGlobalValueTableGlobalValueRowElement(tblGlobalValueTable, item, rowIdxResultList);
			tblGlobalValueTable.ChildElements.Add(globalValueRow);
			;
		
			return tblGlobalValueTable;
		}

		/// <summary>
		/// Method used to initialize the element trGlobalValueRow within the parent element tbodyGlobalValueTableBody.
		/// </summary>
		/// <returns>An initialized object and context.</returns>
		public virtual MVCViewTableRow InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBudgetGlobalValueColGlobalValueTableGlobalValueRowElement(MVCViewElement parent, AnnualPurchasingPlanSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			MVCViewTableRow tblGlobalValueRow;
			MVCViewTableRow tblGlobalValueRow_ = new MVCViewTableRow(null) { Controller = this };
			// Unlike the other ids, this one continues after the row index. Row 3 yields
			// "..._tblGlobalValueTable_3_trGlobalValueRow", which keeps it distinct from its
			// parent table's id "..._tblGlobalValueTable_3".
			tblGlobalValueRow_.Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBudgetGlobalValueCol_tblGlobalValueTable_{rowIdxResultList}_trGlobalValueRow";
			tblGlobalValueRow_.ParentElement = parent;
			
			tblGlobalValueRow = tblGlobalValueRow_;
		
			// The cell collection starts empty and receives the numeric cell first, then the
			// currency cell. Swapping the two Add calls swaps their order in the row.
			tblGlobalValueRow.Cells = new MVCViewTableCellCollection();
			
			
			
			// Both cell initializers receive this row as parent together with the same item and
			// row index, so their ids can be built from the same row.
			var globalValueNCell = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBudgetGlobalValueColGlobalValueTableGlobalValueRowNumericCellElement(tblGlobalValueRow, item, rowIdxResultList);
			tblGlobalValueRow.Cells.Add(globalValueNCell);
			
			
			
			var globalValueCoCell = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBudgetGlobalValueColGlobalValueTableGlobalValueRowCurrencyCellElement(tblGlobalValueRow, item, rowIdxResultList);
			tblGlobalValueRow.Cells.Add(globalValueCoCell);
			;	
		
			return tblGlobalValueRow;
		}
		#endregion
	}
}

#pragma warning restore
