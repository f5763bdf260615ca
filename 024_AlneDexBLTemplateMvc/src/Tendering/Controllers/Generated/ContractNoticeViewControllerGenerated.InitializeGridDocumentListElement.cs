/*
 * Builds the contract notice's document-list grid and the span shown in its name column.
 * InitializeGridDocumentListElement creates the grid once and adds a numbered paginator when the
 * document collection holds a value. It then adds six header columns and installs a row creator
 * that builds five cells per document by calling one initializer per column, passing that column's
 * header. Grid, spans and the model's value nodes are tied together through node identifiers whose
 * names match the element ids.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web.UI.WebControls;
using AlneDex.Mvc.Community.Configuration;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Themes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Dialogs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using System.Web;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.Mvc.Marketplace.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
    /// ContractNoticeViewControllerGenerated
    /// </summary>
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{
		
		/// <summary>
		/// Reads Model.CurrentNotice and its document list through .Value without checks when
		/// building the grid, so the model must be populated before this runs.
		/// </summary>
		public virtual void InitializeGridDocumentListElement()
		{
			StringValueWrapper emptyString = new StringValueWrapper("");
			// The null check means only the first call builds the grid; later calls keep its
			// paginator, columns and row creator as they were.
			if (this._grdGridDocumentList == null)
			{
				// ValueNode is a lambda, so the document collection is looked up each time the
				// grid reads it rather than captured here.
				this._grdGridDocumentList = new MVCViewGrid("BusinessLine.Tendering.ContractNoticeView.grdGridDocumentList")
				{
					Controller = this, Id = "grdGridDocumentList", ValueNode = () => Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.ContractNoticeDocuments, ParentElement = this._fdsDocumentListP2GenTblDocsContentTableTrRow1TdCell1, HelpText = emptyString, Title = emptyString, TableCssClass = "FenlalioGrid", IsSelectable = true, IsMultiSelection = true
				};
				// The paginator is only added when the collection node has a value; its page data
				// (child count and whether more nodes exist) is read once, at this point.
				if(Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.ContractNoticeDocuments.Value != null)
				{
						MVCViewNumberedPaginatorGrid paginatorGrid = new MVCViewNumberedPaginatorGrid(Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.ContractNoticeDocuments.Value.ChildNodesCount, Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.ContractNoticeDocuments.Value.HasMoreChildNodes, this._grdGridDocumentList);
						// Page clicks post back to the GridDocumentListGoToPage action of the
						// ContractNoticeView controller in this area.
						paginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
						paginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
						paginatorGrid.PostBackTrigger.ActionName = "GridDocumentListGoToPage";
						paginatorGrid.PostBackTrigger.ControllerName = "ContractNoticeView";
						this._grdGridDocumentList.Paginators.Add(paginatorGrid);
				}
				// The 5% wide, untitled first column is the only header without a cell in the row
				// creator below; the grid itself is set up as selectable with multiple selection.
				MVCViewGridHeaderColumn thColumnCheck = new MVCViewGridHeaderColumn("checkHeaderColumn")
				{
					Id = "grdGridDocumentList_thCheck", Text = new StringValueWrapper(string.Empty), DisplayOrderBy = false, Width = new Unit("5%")
				};
				this._grdGridDocumentList.HeaderColumns.Add(thColumnCheck);
				MVCViewGridHeaderColumn thColumnDocumentName = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdColumnDocumentNameP2Gen@")
				{
					Id = "grdGridDocumentList_thColumnDocumentName", Text = new StringValueWrapper("Name"), DisplayOrderBy = false
				};
				this._grdGridDocumentList.HeaderColumns.Add(thColumnDocumentName);
				MVCViewGridHeaderColumn thColumnDocumentDescription = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdColumnDocumentDescriptionP2Gen@")
				{
					Id = "grdGridDocumentList_thColumnDocumentDescription", Text = new StringValueWrapper("Description"), DisplayOrderBy = false
				};
				this._grdGridDocumentList.HeaderColumns.Add(thColumnDocumentDescription);
				// Visibility is a delegate, so HasPaidDocuments is evaluated when the column is
				// rendered, not now; the column shows only when it yields true.
				MVCViewGridHeaderColumn thColumnDocumentIsPaid = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdColumnDocumentIsPaidP2Gen@")
				{
					Id = "grdGridDocumentList_thColumnDocumentIsPaid", Text = new StringValueWrapper("Is paid?"), IsVisible = new DelegateValueWrapper<bool?>(delegate () { return Model.HasPaidDocuments.Value.Value; }), DisplayOrderBy = false
				};
				this._grdGridDocumentList.HeaderColumns.Add(thColumnDocumentIsPaid);
				// The download and detail columns pass a null key and empty text, so they have no
				// header label.
				MVCViewGridHeaderColumn thColumnDownloadDocument = new MVCViewGridHeaderColumn(null)
				{
					Id = "grdGridDocumentList_thColumnDownloadDocument", Text = new StringValueWrapper(string.Empty), DisplayOrderBy = false
				};
				this._grdGridDocumentList.HeaderColumns.Add(thColumnDownloadDocument);
				MVCViewGridHeaderColumn thColumnDetailDocument = new MVCViewGridHeaderColumn(null)
				{
					Id = "grdGridDocumentList_thColumnDetailDocument", Text = new StringValueWrapper(string.Empty), DisplayOrderBy = false
				};
				this._grdGridDocumentList.HeaderColumns.Add(thColumnDetailDocument);
				// Cells must stay in the same order as the header columns after the check column,
				// because each cell's initializer receives its matching header as parent. Row ids
				// append the index, e.g. row 3 becomes "gridGridDocumentList_trItem_3".
				MVCViewGridRowCreator<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeDocumentModelValueNode> rowCreator = new MVCViewGridRowCreator<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeDocumentModelValueNode>(delegate (AlneDex.Mvc.Community.Tendering.Models.ContractNoticeDocumentModelValueNode item, int rowIndex) {
					return new MVCViewGridRow("gridGridDocumentList_trItem_" + rowIndex)
					{
						Cells = 
						{
							new MVCViewGridCell
							{
								Value = this.InitializeColumnDocumentNameP2GenDocumentNameElement(thColumnDocumentName, item, rowIndex)
							}, new MVCViewGridCell(false)
							{
								Value = this.InitializeColumnDocumentNameP2GenDocumentDescriptionElement(thColumnDocumentDescription, item, rowIndex)
							}, new MVCViewGridCell(false)
							{
								Value = this.InitializeColumnDocumentNameP2GenIsDocumentPaidElement(thColumnDocumentIsPaid, item, rowIndex)
							}, new MVCViewGridCell
							{
								Value = this.InitializeColumnDocumentNameP2GenDownloadDocumentElement(thColumnDownloadDocument, item, rowIndex)
							}, new MVCViewGridCell
							{
								Value = this.InitializeColumnDocumentNameP2GenDetailDocumentElement(thColumnDetailDocument, item, rowIndex)
							}
						}
					};
				});
				// The collection row creator applies rowCreator to each item of the document
				// collection node.
				this._grdGridDocumentList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeDocumentModelValueNode, AlneDex.Mvc.Community.Tendering.Models.ContractNoticeDocumentModel>(Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.ContractNoticeDocuments, rowCreator);
				// A node identifier is only attached when the notice and its document list have
				// values and the collection node exists and is enabled; its name equals the grid's
				// Id so the node maps back to this grid.
				if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.ContractNoticeDocumentList.HasValue && Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.ContractNoticeDocuments != null && Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.ContractNoticeDocuments.IsEnabled)
				{
					MVCViewElementNodeIdentifier gridGridDocumentList = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.ContractNoticeDocuments);
					gridGridDocumentList.Name = "grdGridDocumentList";
					Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.ContractNoticeDocuments.NodeId = gridGridDocumentList;
				}
			}
		}
		
		/// <summary>
		/// Builds the name span for one row and, when the name node is enabled, registers that node
		/// under the span's id. The id carries the row index, e.g. row 2 gives
		/// "tdColumnDocumentNameP2Gen_spnDocumentName_2".
		/// </summary>
		public virtual MVCViewSpan InitializeColumnDocumentNameP2GenDocumentNameElement(MVCViewElement columnDocumentNameColumn, ContractNoticeDocumentModelValueNode item, int rowIdxGridDocumentList)
		{
			MVCViewSpan spnDocumentName = new MVCViewSpan()
			{
				Controller = this, Id = string.Format("tdColumnDocumentNameP2Gen_spnDocumentName_{0}", rowIdxGridDocumentList), ValueNode = () =>item.Value.DocumentName, ParentElement = columnDocumentNameColumn
			};
			// Text is null when the item or its name has no value; the cast gives both branches of
			// the conditional the same type.
			spnDocumentName.Text = item.HasValue && item.Value.DocumentName.HasValue ? item.Value.DocumentName:null as IValueWrapper<string>;
			
			// For format-style text, each format value is written into the data-sentencevalues
			// attribute as an object with an empty Value and the value as Content. For example,
			// values "A" and a missing one give [{Value:"",Content:"A"},{Value:"",Content:""}].
			if (spnDocumentName.Text is StringFormatValueWrapper)
			{
				var sentence = new List<System.Object>();
				var stringFormatWrapper = spnDocumentName.Text as StringFormatValueWrapper;
				
				foreach(var value in stringFormatWrapper.Values)
				{
					sentence.Add(new {Value = string.Empty, Content = (value.HasValue ? value.Value : string.Empty)});
				}
				
				spnDocumentName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentence);
			}
			// The identifier name repeats the span id format, so the name node and the span share
			// the same key for this row.
			if (item.HasValue && item.Value.DocumentName != null && item.Value.DocumentName.IsEnabled)
			{
				MVCViewElementNodeIdentifier spnDocumentNameNodeId = new MVCViewElementNodeIdentifier(item.Value.DocumentName);
				spnDocumentNameNodeId.Name = string.Format("tdColumnDocumentNameP2Gen_spnDocumentName_{0}", rowIdxGridDocumentList);
				item.Value.DocumentName.NodeId = spnDocumentNameNodeId;
			}
			return spnDocumentName;
		}
		
	}
}
