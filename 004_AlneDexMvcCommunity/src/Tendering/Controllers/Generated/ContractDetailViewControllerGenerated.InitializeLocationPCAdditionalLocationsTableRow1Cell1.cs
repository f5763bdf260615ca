/*
 * Builds, on demand, the part of the contract detail view tree that shows additional locations as
 * a three-column grid inside a table cell, and the first cell of the contract catalogue anchor
 * row. Each container initializer creates its element only while its backing field is null. It
 * links the element to its parent field through ParentElement, then calls the child's initializer
 * before adding that child, so calling a parent pulls in its whole subtree. Grid rows come from a
 * callback handed to a row creator, which builds one span per column through the per-cell
 * initializers and passes the row index along. Any span whose Text is a StringFormatValueWrapper
 * also gets its values written as JSON into a data-sentencevalues attribute.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Mail;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Logging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.MvcLib.Presentation;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Security;
using AlneDex.Mvc.Community.Common;
using AlneDex.Mvc.Community.Common.Controllers;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Common.Models;


#pragma warning disable
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>Generated controller to handle ContractDetailView for Community</summary>
	public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
	{

		public virtual void InitializeAdditionalLocationPCAdditionalLocationsTableRow1Cell1Element()
		{
			// The null check makes repeated calls harmless: the first cell instance is kept and
			// its child is added only once.
			if (_fdsAdditionalLocationPCTblAdditionalLocationsTableTrRow1TdCell1 == null)
			{
				// ParentElement reads the row field at this moment, so the row initializer must
				// assign that field before calling here, as the anchor row initializer below does
				// for its cell.
				_fdsAdditionalLocationPCTblAdditionalLocationsTableTrRow1TdCell1=new MVCViewTableCell(null) {Controller=this,Id="fdsAdditionalLocationPC_tblAdditionalLocationsTable_trRow1_tdCell1",ParentElement=_fdsAdditionalLocationPCTblAdditionalLocationsTableTrRow1};
				_fdsAdditionalLocationPCTblAdditionalLocationsTableTrRow1TdCell1.ChildElements=new MVCViewElementCollection<MVCViewElement>();
				// This must run before the Add below, or a null child would be added. The grid
				// also reads this cell field as its ParentElement, which is why the cell is
				// assigned first.
				InitializeAdditionalLocationsGridPCElement();
				_fdsAdditionalLocationPCTblAdditionalLocationsTableTrRow1TdCell1.ChildElements.Add(_grdAdditionalLocationsGridPC);

			}
		}
		public virtual void InitializeAdditionalLocationsGridPCElement()
		{
			if (_grdAdditionalLocationsGridPC == null)
			{
				// One wrapper instance serves as both HelpText and Title, so both start empty and
				// share the same object.
				StringValueWrapper grdAdditionalLocationsGridPC_toolTipTemp = new StringValueWrapper("");
				// ValueNode is a lambda, so Model.AdditionalLocationsList is read each time the
				// grid asks for its value, not when the grid is constructed.
				_grdAdditionalLocationsGridPC=new MVCViewGrid("Community.Tendering.ContractDetailView.grdAdditionalLocationsGridPC") {Controller=this,Id="grdAdditionalLocationsGridPC",ValueNode=()=>
					{
						return Model.AdditionalLocationsList;
					}
				,CssClass="FenlalioGrid",Width=new System.Web.UI.WebControls.Unit("100%"),ParentElement=_fdsAdditionalLocationPCTblAdditionalLocationsTableTrRow1TdCell1,HelpText=grdAdditionalLocationsGridPC_toolTipTemp,Title=grdAdditionalLocationsGridPC_toolTipTemp,TableCssClass="FenlalioGrid",IsSelectable=false};
				// Each header Id is repeated as the HeaderId of the matching column in every row,
				// which is how row cells line up with headers; DisplayOrderBy is off for all three
				// headers.
				MVCViewGridHeaderColumn tdOrderColumnP2GenPC_thColumn_1 = new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdOrderColumnP2GenPC@");
				tdOrderColumnP2GenPC_thColumn_1.Id="grdAdditionalLocationsGridPC_thOrderColumn";
				tdOrderColumnP2GenPC_thColumn_1.Text=new StringValueWrapper("X-Ref");
				tdOrderColumnP2GenPC_thColumn_1.DisplayOrderBy=false;
				_grdAdditionalLocationsGridPC.HeaderColumns.Add(tdOrderColumnP2GenPC_thColumn_1);
				MVCViewGridHeaderColumn tdAddressColumnP2GenPC_thColumn_2 = new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdAddressColumnP2GenPC@");
				tdAddressColumnP2GenPC_thColumn_2.Id="grdAdditionalLocationsGridPC_thAddressColumn";
				tdAddressColumnP2GenPC_thColumn_2.Text=new StringValueWrapper("Address");
				tdAddressColumnP2GenPC_thColumn_2.DisplayOrderBy=false;
				_grdAdditionalLocationsGridPC.HeaderColumns.Add(tdAddressColumnP2GenPC_thColumn_2);
				MVCViewGridHeaderColumn tdLocationColumn_thColumn_3 = new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdLocationColumn@");
				tdLocationColumn_thColumn_3.Id="grdAdditionalLocationsGridPC_thLocationColumn";
				tdLocationColumn_thColumn_3.Text=new StringValueWrapper("Location");
				tdLocationColumn_thColumn_3.DisplayOrderBy=false;
				_grdAdditionalLocationsGridPC.HeaderColumns.Add(tdLocationColumn_thColumn_3);
				// Unlike ValueNode, the list is passed here by its current value when the grid is
				// set up. The callback receives a row index and the item for that row and returns
				// a fully built row.
				_grdAdditionalLocationsGridPC.RowCreator=new MVCViewGridCollectionValueNodeRowsCreator<LocationModelValueNode, LocationModel>(Model.AdditionalLocationsList,(int rowIdxAdditionalLocationsGrid, LocationModelValueNode item) =>
					{
						// The row's visibility is taken from the grid's IsVisible at the moment
						// the row is built.
						MVCViewGridRow rowItem = new MVCViewGridRow(_grdAdditionalLocationsGridPC, rowIdxAdditionalLocationsGrid, null) {Controller=this,IsVisible=_grdAdditionalLocationsGridPC.IsVisible};
						MVCViewGridColumn tdOrderColumnP2GenPC_gridColumn_1 = new MVCViewGridColumn(rowItem, null);
						tdOrderColumnP2GenPC_gridColumn_1.Id="grdAdditionalLocationsGridPCtd_thOrderColumn";
						// Column Ids and HeaderIds are the same in every row; only the spans
						// inside carry the row index in their Ids.
						tdOrderColumnP2GenPC_gridColumn_1.HeaderId="grdAdditionalLocationsGridPC_thOrderColumn";
						rowItem.Columns.Add(tdOrderColumnP2GenPC_gridColumn_1);
						// The span initializer gets the column as its parent, plus the item and
						// index, so it can build a per-row Id.
						MVCViewSpan tdOrderColumnP2GenPC_tdOrderColumnP2GenPC_spnOrder_1 = InitializeOrderColumnP2GenPCOrderElement(tdOrderColumnP2GenPC_gridColumn_1,item ,rowIdxAdditionalLocationsGrid );
						tdOrderColumnP2GenPC_gridColumn_1.Elements.Add(tdOrderColumnP2GenPC_tdOrderColumnP2GenPC_spnOrder_1);
						MVCViewGridColumn tdAddressColumnP2GenPC_gridColumn_2 = new MVCViewGridColumn(rowItem, null);
						tdAddressColumnP2GenPC_gridColumn_2.Id="grdAdditionalLocationsGridPCtd_thAddressColumn";
						tdAddressColumnP2GenPC_gridColumn_2.HeaderId="grdAdditionalLocationsGridPC_thAddressColumn";
						rowItem.Columns.Add(tdAddressColumnP2GenPC_gridColumn_2);
						MVCViewSpan tdAddressColumnP2GenPC_tdAddressColumnP2GenPC_spnAddress_2 = InitializeAddressColumnP2GenPCAddressElement(tdAddressColumnP2GenPC_gridColumn_2,item ,rowIdxAdditionalLocationsGrid );
						tdAddressColumnP2GenPC_gridColumn_2.Elements.Add(tdAddressColumnP2GenPC_tdAddressColumnP2GenPC_spnAddress_2);
						MVCViewGridColumn tdLocationColumn_gridColumn_3 = new MVCViewGridColumn(rowItem, null);
						tdLocationColumn_gridColumn_3.Id="grdAdditionalLocationsGridPCtd_thLocationColumn";
						tdLocationColumn_gridColumn_3.HeaderId="grdAdditionalLocationsGridPC_thLocationColumn";
						rowItem.Columns.Add(tdLocationColumn_gridColumn_3);
						MVCViewSpan tdLocationColumn_spnLocation_1 = InitializeLocationElement(tdLocationColumn_gridColumn_3,item ,rowIdxAdditionalLocationsGrid );
						tdLocationColumn_gridColumn_3.Elements.Add(tdLocationColumn_spnLocation_1);
						return rowItem;
					}
				);
				// NodeId is set only when the list exists and is enabled, and it is named with the
				// grid's Id, which ties the model node to this grid.
				if (!object.ReferenceEquals(Model.AdditionalLocationsList, null) && Model.AdditionalLocationsList.IsEnabled)
				{
				Model.AdditionalLocationsList.NodeId=new MVCViewElementNodeIdentifier(Model.AdditionalLocationsList) { Name="grdAdditionalLocationsGridPC"};
				}
			}
		}
		/// <summary>
		/// Builds the span for the X-Ref column of one row; its text is the row's one-based
		/// position.
		/// </summary>
		public virtual MVCViewSpan InitializeOrderColumnP2GenPCOrderElement(MVCViewElement orderColumnColumn , LocationModelValueNode item , int rowIdxAdditionalLocationsGrid )
		{
			// The row index suffix keeps Ids distinct per row, e.g. index 0 gives
			// tdOrderColumnP2GenPC_spnOrder_0.
			MVCViewSpan	tdOrderColumnP2GenPC_spnOrder_1 = new MVCViewSpan(null) {Controller=this,Id=String.Format("tdOrderColumnP2GenPC_spnOrder_{0}", rowIdxAdditionalLocationsGrid),ParentElement=orderColumnColumn};
			// Adding 1 turns the zero-based index into a display number, so row index 2 shows 3.
			tdOrderColumnP2GenPC_spnOrder_1.Text=new IntValueWrapper(rowIdxAdditionalLocationsGrid+1);
			// For a StringFormatValueWrapper, each wrapped value becomes an entry with an empty
			// Name and its Value, or an empty string when it has none. The entries are then
			// serialized into an HTML attribute.
			if(tdOrderColumnP2GenPC_spnOrder_1.Text is StringFormatValueWrapper)
			{
				var sentenceValues_tdOrderColumnP2GenPC_spnOrder_1 = new List<object>();
				StringFormatValueWrapper sentence_iterator = tdOrderColumnP2GenPC_spnOrder_1.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> sValue in sentence_iterator.Values)
				{
				 sentenceValues_tdOrderColumnP2GenPC_spnOrder_1.Add(new { Name=string.Empty,Value=sValue.HasValue?sValue.Value:string.Empty});
				}
				tdOrderColumnP2GenPC_spnOrder_1.Attributes["data-sentencevalues"]=Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues_tdOrderColumnP2GenPC_spnOrder_1);
			}
			return tdOrderColumnP2GenPC_spnOrder_1;
		}
		/// <summary>
		/// Builds the Address span for one row; it is bound to the item's StreetAddress both as its
		/// value node and as its text.
		/// </summary>
		public virtual MVCViewSpan InitializeAddressColumnP2GenPCAddressElement(MVCViewElement addressColumnColumn , LocationModelValueNode item , int rowIdxAdditionalLocationsGrid )
		{
			// The ValueNode lambda reads item.Value.StreetAddress lazily, each time it is
			// evaluated.
			MVCViewSpan	tdAddressColumnP2GenPC_spnAddress_2 = new MVCViewSpan(null) {Controller=this,Id=String.Format("tdAddressColumnP2GenPC_spnAddress_{0}", rowIdxAdditionalLocationsGrid),ValueNode=()=>
				{
					return item.Value.StreetAddress;
				}
			,ParentElement=addressColumnColumn};
			// Text is the StreetAddress wrapper only when both the item and the address have
			// values; otherwise it is null, and the type check below is then false.
			tdAddressColumnP2GenPC_spnAddress_2.Text=(item.HasValue && item.Value.StreetAddress.HasValue)?item.Value.StreetAddress:null;
			if(tdAddressColumnP2GenPC_spnAddress_2.Text is StringFormatValueWrapper)
			{
				var sentenceValues_tdAddressColumnP2GenPC_spnAddress_2 = new List<object>();
				StringFormatValueWrapper sentence_iterator = tdAddressColumnP2GenPC_spnAddress_2.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> sValue in sentence_iterator.Values)
				{
				 sentenceValues_tdAddressColumnP2GenPC_spnAddress_2.Add(new { Name=string.Empty,Value=sValue.HasValue?sValue.Value:string.Empty});
				}
				tdAddressColumnP2GenPC_spnAddress_2.Attributes["data-sentencevalues"]=Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues_tdAddressColumnP2GenPC_spnAddress_2);
			}
			// Giving the model node a NodeId whose Name equals this span's Id ties the row's
			// address node to its span, for example tdAddressColumnP2GenPC_spnAddress_1 for row
			// index 1.
			if (item.HasValue && !object.ReferenceEquals(item.Value.StreetAddress, null) && item.Value.StreetAddress.IsEnabled)
			{
				item.Value.StreetAddress.NodeId=new MVCViewElementNodeIdentifier(item.Value.StreetAddress) { Name=String.Format("tdAddressColumnP2GenPC_spnAddress_{0}", rowIdxAdditionalLocationsGrid)};
			}
			return tdAddressColumnP2GenPC_spnAddress_2;
		}
		/// <summary>
		/// Builds the Location span for one row, with only an Id and a parent.
		/// </summary>
		public virtual MVCViewSpan InitializeLocationElement(MVCViewElement locationColumnColumn , LocationModelValueNode item , int rowIdxAdditionalLocationsGrid )
		{
			// This Id has no column prefix, unlike the other two spans, so it reads spnLocation_0
			// for row index 0. Text is not assigned here, so the check below sees whatever Text
			// the new span starts with.
			MVCViewSpan	tdLocationColumn_spnLocation_1 = new MVCViewSpan(null) {Controller=this,Id=String.Format("spnLocation_{0}", rowIdxAdditionalLocationsGrid),ParentElement=locationColumnColumn};
			if(tdLocationColumn_spnLocation_1.Text is StringFormatValueWrapper)
			{
				var sentenceValues_tdLocationColumn_spnLocation_1 = new List<object>();
				StringFormatValueWrapper sentence_iterator = tdLocationColumn_spnLocation_1.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> sValue in sentence_iterator.Values)
				{
				 sentenceValues_tdLocationColumn_spnLocation_1.Add(new { Name=string.Empty,Value=sValue.HasValue?sValue.Value:string.Empty});
				}
				tdLocationColumn_spnLocation_1.Attributes["data-sentencevalues"]=Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues_tdLocationColumn_spnLocation_1);
			}
			return tdLocationColumn_spnLocation_1;
		}
		/// <summary>
		/// Creates the contract catalogue anchor row under the form table, gives it an empty cell
		/// collection, and adds its single cell.
		/// </summary>
		public virtual void InitializeContainerContentRowCell1FormContractCatalogueAnchorRowElement()
		{
			if (_tblContainerTrContentRowTdCell1TblFormTrContractCatalogueAnchorRow == null)
			{
				// ParentElement reads the form table field now, so that table must already be
				// assigned when this runs.
				_tblContainerTrContentRowTdCell1TblFormTrContractCatalogueAnchorRow=new MVCViewTableRow(null) {Controller=this,Id="tblContainer_trContentRow_tdCell1_tblForm_trContractCatalogueAnchorRow",ParentElement=_tblContainerTrContentRowTdCell1TblForm};
				_tblContainerTrContentRowTdCell1TblFormTrContractCatalogueAnchorRow.Cells=new MVCViewTableCellCollection();
				// The cell initializer reads this row field as the cell's parent, which is why the
				// row is assigned before this call.
				InitializeContainerContentRowCell1FormContractCatalogueAnchorRowCell1Element();
				_tblContainerTrContentRowTdCell1TblFormTrContractCatalogueAnchorRow.Cells.Add(_tblContainerTrContentRowTdCell1TblFormTrContractCatalogueAnchorRowTdCell1);

			}
		}
		/// <summary>
		/// Creates the anchor row's cell and places the anchor bar inside it, building the bar
		/// first through its own initializer.
		/// </summary>
		public virtual void InitializeContainerContentRowCell1FormContractCatalogueAnchorRowCell1Element()
		{
			if (_tblContainerTrContentRowTdCell1TblFormTrContractCatalogueAnchorRowTdCell1 == null)
			{
				_tblContainerTrContentRowTdCell1TblFormTrContractCatalogueAnchorRowTdCell1=new MVCViewTableCell(null) {Controller=this,Id="tblContainer_trContentRow_tdCell1_tblForm_trContractCatalogueAnchorRow_tdCell1",ParentElement=_tblContainerTrContentRowTdCell1TblFormTrContractCatalogueAnchorRow};
				_tblContainerTrContentRowTdCell1TblFormTrContractCatalogueAnchorRowTdCell1.ChildElements=new MVCViewElementCollection<MVCViewElement>();
				// This must run before the Add below so that the anchor bar field is populated and
				// not null when it is added.
				InitializeContainerContentRowCell1FormContractCatalogueAnchorRowCell1ContractCatalogueAnchorBarElement();
				_tblContainerTrContentRowTdCell1TblFormTrContractCatalogueAnchorRowTdCell1.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrContractCatalogueAnchorRowTdCell1AncbarContractCatalogueAnchorBar);

			}
		}

	}
}
