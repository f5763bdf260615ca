/*
 * Builds the results grid for the supplier annual purchasing plan screen. It runs only on the
 * first call, while _grdGridAPP is still null, and binds the grid to Model.ResultsAPP. It defines
 * ten header columns, and a row creator fills the same ten cells for each item, each cell pointing
 * back to its header through HeaderId. Paging posts back to GridAPPGoToPage, and the two sortable
 * headers call GridAPPOrderBy through Ajax with a columnId argument. Values read straight from
 * Model (paging counts, sort CSS classes) are frozen at that first call, while ValueNode and
 * IsVisible are delegates that read Model each time they run.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;


using Fenlalio.ReferenceData.Core.Service.DataContracts;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Services.Clients;
using Fenlalio.CommonLibrary.BaseEntities.Integration; 
using Fenlalio.CommonLibrary.BaseEntities;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Utilities;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Mvc.App.Controllers;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Controllers.Generated;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Services.Community.Contracts.App;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.DataContracts;
using AlneDex.Services.Community.Contracts.DataContracts.App;
using AlneDex.Services.Community.Contracts.DataContracts.System;



namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	/// <summary>
	/// Abstract controller typed to SupplierAnnualPurchasingPlanManagementModel through
	/// BusinessLineControllerBase; this method stores the grid it builds in the _grdGridAPP field
	/// and reads screen state from Model.
	/// </summary>
	public abstract class SupplierAnnualPurchasingPlanManagementControllerGenerated : BusinessLineControllerBase<SupplierAnnualPurchasingPlanManagementModel>
	{
		/// <summary>
		/// Virtual, so a derived controller can replace the grid setup; calling it again after the
		/// grid exists does nothing.
		/// </summary>
		public virtual void InitializeGridAPPElement()
		{
			// starting computation section grid initialization ------------------------------
			StringValueWrapper __literal____0 = new StringValueWrapper("");
			
			// The null guard makes the build happen once per controller instance, so anything
			// computed from Model inside this block reflects Model as it was on the first call
			// only.
			if (_grdGridAPP == null)
			{
				//----start of InitializeGridAPPElement DECLARATIONS BLOCK-------


				//----end of InitializeGridAPPElement DECLARATIONS BLOCK ---------------



				//----start of InitializeGridAPPElement IMPLEMENTATION BLOCK-------
				//generentGridCode
				#region generating grid: 'grdGridAPP' defined in '_SupplierAnnualPurchasingPlanManagement.aspx'

				// grid 'grdGridAPP' generation
				_grdGridAPP = new MVCViewGrid("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.grdGridAPP");
				_grdGridAPP.Controller = this;
				_grdGridAPP.Id = "grdGridAPP";
				// A lambda rather than a stored value, so the grid reads whatever Model.ResultsAPP
				// holds when it evaluates its data.
				_grdGridAPP.ValueNode = () =>
				{
					// return ValueNode Expression
					return Model.ResultsAPP;
				}; // end ValueNode Declaration

				// Visible only when both SelectedSearchFor and SelectedYear have values and
				// SelectedSearchFor equals SupplierSearchForDataContract.APP; for example,
				// search-for APP with no year selected keeps the grid hidden. Rows reuse this same
				// wrapper, so they hide with the grid.
				_grdGridAPP.IsVisible = new DelegateValueWrapper<bool?>(() =>
				{
					// return Visibility Expression
					return Model.SelectedSearchFor != null && Model.SelectedSearchFor.HasValue && Model.SelectedYear != null && Model.SelectedYear.HasValue && Object.Equals(Model.SelectedSearchFor.Value, SupplierSearchForDataContract.APP);
				}); //end Visibility declaration


				// The parent field is read at this moment, so the containing div element needs to
				// be initialized before this method runs or the grid gets a null parent.
				_grdGridAPP.ParentElement = _frmMainFormTblMainTableTrRowResultsTdCellResultsDivGridDiv;
				_grdGridAPP.HelpText = __literal____0;
				_grdGridAPP.Title = __literal____0;
				_grdGridAPP.TableCssClass = "FenlalioGrid";
				_grdGridAPP.IsSelectable = false;
				#region Paging for _grdGridAPP
// A paginator is attached only when the result node has a value; otherwise the Paginators
// collection stays empty and ActivePaginator is left unset.
if (Model.ResultsAPP.Value != null)
{ // master - detail, nested grids
    // Child node count and the has-more flag are copied in now, so the page links describe the
    // results present on the first build.
    MVCViewNumberedPaginatorGrid __grdGridAPPPaginator = new MVCViewNumberedPaginatorGrid(Model.ResultsAPP.Value.ChildNodesCount, Model.ResultsAPP.Value.HasMoreChildNodes, _grdGridAPP);
    // Page changes use a postback trigger to GridAPPGoToPage on this controller in AREA_NAME,
    // unlike the sort buttons below, which make Ajax action calls.
    __grdGridAPPPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
    __grdGridAPPPaginator.PostBackTrigger.AreaName = AREA_NAME;
    __grdGridAPPPaginator.PostBackTrigger.ActionName = "GridAPPGoToPage";
    __grdGridAPPPaginator.PostBackTrigger.ControllerName = "SupplierAnnualPurchasingPlanManagement";
    _grdGridAPP.Paginators.Add(__grdGridAPPPaginator);
    _grdGridAPP.ActivePaginator = __grdGridAPPPaginator;
}
#endregion
// Header columns are added in display order, and the row creator must add its cells in the same
// order; the icon column has a null key and empty text.
MVCViewGridHeaderColumn thGridAppColumnIcon = new MVCViewGridHeaderColumn(null);
thGridAppColumnIcon.Id = "grdGridAPP_thGridAppColumnIcon";
thGridAppColumnIcon.Text = new StringValueWrapper(string.Empty);
thGridAppColumnIcon.DisplayOrderBy = false;
_grdGridAPP.HeaderColumns.Add(thGridAppColumnIcon);

// Each header Id set here is repeated as the HeaderId of the matching cell in the row creator, so
// renaming one requires renaming the other.
MVCViewGridHeaderColumn thGridAppColumnEntity = new MVCViewGridHeaderColumn("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.tdGridAppColumnEntity@");
thGridAppColumnEntity.Id = "grdGridAPP_thGridAppColumnEntity";
thGridAppColumnEntity.Text = new StringValueWrapper("Entity");
thGridAppColumnEntity.DisplayOrderBy = false;
_grdGridAPP.HeaderColumns.Add(thGridAppColumnEntity);

MVCViewGridHeaderColumn thGridAppColumnYear = new MVCViewGridHeaderColumn("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.tdGridAppColumnYear@");
thGridAppColumnYear.Id = "grdGridAPP_thGridAppColumnYear";
thGridAppColumnYear.Text = new StringValueWrapper("Year");
thGridAppColumnYear.DisplayOrderBy = false;
// Right alignment on the header matches the style given to the Year cell in each row.
thGridAppColumnYear.Attributes.Add("style", "text-align:right;");
_grdGridAPP.HeaderColumns.Add(thGridAppColumnYear);

MVCViewGridHeaderColumn thGridAppColumnPublishingDate = new MVCViewGridHeaderColumn("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.tdGridAppColumnPublishingDate@");
thGridAppColumnPublishingDate.Id = "grdGridAPP_thGridAppColumnPublishingDate";
thGridAppColumnPublishingDate.Text = new StringValueWrapper("Publishing date");
// One of the two sortable columns; DisplayOrderBy true goes together with the order-by button
// created next.
thGridAppColumnPublishingDate.DisplayOrderBy = true;
thGridAppColumnPublishingDate.OrderByButton = new MVCViewButton(null);
thGridAppColumnPublishingDate.OrderByButton.CssClass = "OrderByButton";
//fill the grid's orderby sort order
if (Model.GridAPPSortOrder != null && Model.GridAPPSortOrder.HasValue)
{
    if (Model.GridAPPSortOrder.Value.Equals("ASC"))
    {
        thGridAppColumnPublishingDate.OrderByButton.CssClass = "OrderByButtonASC";
    }
    else if (Model.GridAPPSortOrder.Value.Equals("DESC"))
    {
        thGridAppColumnPublishingDate.OrderByButton.CssClass = "OrderByButtonDESC";
    }
}
thGridAppColumnPublishingDate.OrderByButton.Controller = this;
// The caption is just the non-breaking space entity, so the button's look depends on its CSS
// class.
thGridAppColumnPublishingDate.OrderByButton.Text = new StringValueWrapper(@"&nbsp;");
// Clicking the button makes an Ajax call to GridAPPOrderBy in this controller and area, passing
// which column was clicked.
MVCViewElementCallActionTrigger gridCommandTrigger_ThGridAppColumnPublishingDateOrderBy = new MVCViewElementCallActionTrigger();
gridCommandTrigger_ThGridAppColumnPublishingDateOrderBy.AreaName = AREA_NAME;
gridCommandTrigger_ThGridAppColumnPublishingDateOrderBy.ControllerName = "SupplierAnnualPurchasingPlanManagement";
gridCommandTrigger_ThGridAppColumnPublishingDateOrderBy.ActionName = "GridAPPOrderBy";
gridCommandTrigger_ThGridAppColumnPublishingDateOrderBy.UseAjax = true;
gridCommandTrigger_ThGridAppColumnPublishingDateOrderBy.Arguments = new MVCViewArgumentCollection(
    new MVCViewArgument[]
{new MVCViewArgument
{
    // The literal "GridAppColumnPublishingDate" is what the action receives as columnId; it is not
    // the same string as the header Id "grdGridAPP_thGridAppColumnPublishingDate".
    Name = "columnId",
    Value = new MVCViewLiteralArgumentValue
    {
        Value = "GridAppColumnPublishingDate"
    },
}});
thGridAppColumnPublishingDate.OrderByButton.OnClick.Add(gridCommandTrigger_ThGridAppColumnPublishingDateOrderBy);
_grdGridAPP.HeaderColumns.Add(thGridAppColumnPublishingDate);

MVCViewGridHeaderColumn thGridAppColumnGlobalValue = new MVCViewGridHeaderColumn("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.tdGridAppColumnGlobalValue@");
thGridAppColumnGlobalValue.Id = "grdGridAPP_thGridAppColumnGlobalValue";
thGridAppColumnGlobalValue.Text = new StringValueWrapper("Global value");
thGridAppColumnGlobalValue.DisplayOrderBy = false;
// Right-aligned to match the Global value cell style in the rows.
thGridAppColumnGlobalValue.Attributes.Add("style", "text-align:right;");
_grdGridAPP.HeaderColumns.Add(thGridAppColumnGlobalValue);

MVCViewGridHeaderColumn thGridAppColumnVersion = new MVCViewGridHeaderColumn("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.tdGridAppColumnVersion@");
thGridAppColumnVersion.Id = "grdGridAPP_thGridAppColumnVersion";
thGridAppColumnVersion.Text = new StringValueWrapper("Version");
thGridAppColumnVersion.DisplayOrderBy = false;
// Right-aligned to match the Version cell style in the rows.
thGridAppColumnVersion.Attributes.Add("style", "text-align:right;");
_grdGridAPP.HeaderColumns.Add(thGridAppColumnVersion);

MVCViewGridHeaderColumn thGridAppColumnModified = new MVCViewGridHeaderColumn("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.tdGridAppColumnModified@");
thGridAppColumnModified.Id = "grdGridAPP_thGridAppColumnModified";
thGridAppColumnModified.Text = new StringValueWrapper("Modified");
// Second sortable column, built the same way as Publishing date but sending
// "GridAppColumnModified" as columnId.
thGridAppColumnModified.DisplayOrderBy = true;
thGridAppColumnModified.OrderByButton = new MVCViewButton(null);
thGridAppColumnModified.OrderByButton.CssClass = "OrderByButton";
//fill the grid's orderby sort order
if (Model.GridAPPSortOrder != null && Model.GridAPPSortOrder.HasValue)
{
    if (Model.GridAPPSortOrder.Value.Equals("ASC"))
    {
        thGridAppColumnModified.OrderByButton.CssClass = "OrderByButtonASC";
    }
    else if (Model.GridAPPSortOrder.Value.Equals("DESC"))
    {
        thGridAppColumnModified.OrderByButton.CssClass = "OrderByButtonDESC";
    }
}
thGridAppColumnModified.OrderByButton.Controller = this;
thGridAppColumnModified.OrderByButton.Text = new StringValueWrapper(@"&nbsp;");
MVCViewElementCallActionTrigger gridCommandTrigger_ThGridAppColumnModifiedOrderBy = new MVCViewElementCallActionTrigger();
gridCommandTrigger_ThGridAppColumnModifiedOrderBy.AreaName = AREA_NAME;
gridCommandTrigger_ThGridAppColumnModifiedOrderBy.ControllerName = "SupplierAnnualPurchasingPlanManagement";
gridCommandTrigger_ThGridAppColumnModifiedOrderBy.ActionName = "GridAPPOrderBy";
gridCommandTrigger_ThGridAppColumnModifiedOrderBy.UseAjax = true;
gridCommandTrigger_ThGridAppColumnModifiedOrderBy.Arguments = new MVCViewArgumentCollection(
    new MVCViewArgument[]
{new MVCViewArgument
{
    // This columnId value separates a Modified sort request from a Publishing date sort request
    // within the shared GridAPPOrderBy action.
    Name = "columnId",
    Value = new MVCViewLiteralArgumentValue
    {
        Value = "GridAppColumnModified"
    },
}});
thGridAppColumnModified.OrderByButton.OnClick.Add(gridCommandTrigger_ThGridAppColumnModifiedOrderBy);
_grdGridAPP.HeaderColumns.Add(thGridAppColumnModified);

// The State header has a key and caption but no sort button.
MVCViewGridHeaderColumn thGridAppColumnState = new MVCViewGridHeaderColumn("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.tdGridAppColumnState@");
thGridAppColumnState.Id = "grdGridAPP_thGridAppColumnState";
thGridAppColumnState.Text = new StringValueWrapper("State");
thGridAppColumnState.DisplayOrderBy = false;
_grdGridAPP.HeaderColumns.Add(thGridAppColumnState);

// The Detail and Download columns have null keys and empty captions; their cells hold only links.
MVCViewGridHeaderColumn thGridAppColumnDetail = new MVCViewGridHeaderColumn(null);
thGridAppColumnDetail.Id = "grdGridAPP_thGridAppColumnDetail";
thGridAppColumnDetail.Text = new StringValueWrapper(string.Empty);
thGridAppColumnDetail.DisplayOrderBy = false;
_grdGridAPP.HeaderColumns.Add(thGridAppColumnDetail);

MVCViewGridHeaderColumn thGridAppColumnDownload = new MVCViewGridHeaderColumn(null);
thGridAppColumnDownload.Id = "grdGridAPP_thGridAppColumnDownload";
thGridAppColumnDownload.Text = new StringValueWrapper(string.Empty);
thGridAppColumnDownload.DisplayOrderBy = false;
_grdGridAPP.HeaderColumns.Add(thGridAppColumnDownload);

//creating columns for the grid's rows
//configure grid row creator delegate to be used when creating grid display element
MVCViewGridRowCreator<SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode> rowCreatorGridAPP = (rowIdxGridAPP, item) =>
{
	// The row is bound to the grid and its index at construction, before any cells are added.
	MVCViewGridRow gRowGridAPP = new MVCViewGridRow(_grdGridAPP, rowIdxGridAPP);
	gRowGridAPP.Controller = this;
	gRowGridAPP.IsVisible = _grdGridAPP.IsVisible;
	
	// Cell Id and HeaderId are fixed strings, identical in every row, and HeaderId names the Icon
	// header Id.
	MVCViewGridColumn tdCellGridAPPIcon = new MVCViewGridColumn(gRowGridAPP);
	tdCellGridAPPIcon.Id = "grdGridAPPtd_thGridAppColumnIcon";
	tdCellGridAPPIcon.HeaderId = "grdGridAPP_thGridAppColumnIcon";
	gRowGridAPP.Columns.Add(tdCellGridAPPIcon);
	// Cell content comes from a per-cell initializer given the parent cell, the row item and the
	// row index, and the result is added to the cell's Elements.
	MVCViewImage gridAppColumnIconImgInfo = InitializeGridAppColumnIconImgInfoElement(tdCellGridAPPIcon,item, rowIdxGridAPP);
	tdCellGridAPPIcon.Elements.Add(gridAppColumnIconImgInfo);

	MVCViewGridColumn tdCellGridAPPEntity = new MVCViewGridColumn(gRowGridAPP);
	tdCellGridAPPEntity.Id = "grdGridAPPtd_thGridAppColumnEntity";
	tdCellGridAPPEntity.HeaderId = "grdGridAPP_thGridAppColumnEntity";
	gRowGridAPP.Columns.Add(tdCellGridAPPEntity);
	// The Entity cell holds two spans, and they render in the order they are added.
	MVCViewSpan gridAppEntitySpan1 = InitializeGridAppEntitySpan1Element(tdCellGridAPPEntity,item, rowIdxGridAPP);
	tdCellGridAPPEntity.Elements.Add(gridAppEntitySpan1);
	MVCViewSpan gridAppEntitySpan2 = InitializeGridAppEntitySpan2Element(tdCellGridAPPEntity,item, rowIdxGridAPP);
	tdCellGridAPPEntity.Elements.Add(gridAppEntitySpan2);

	MVCViewGridColumn tdCellGridAPPYear = new MVCViewGridColumn(gRowGridAPP);
	tdCellGridAPPYear.Id = "grdGridAPPtd_thGridAppColumnYear";
	tdCellGridAPPYear.HeaderId = "grdGridAPP_thGridAppColumnYear";
	// Right alignment here matches the Year header style.
	tdCellGridAPPYear.Attributes.Add("style", "text-align:right;");
	gRowGridAPP.Columns.Add(tdCellGridAPPYear);
	MVCViewSpan gridAppYearSpan1 = InitializeGridAppYearSpan1Element(tdCellGridAPPYear,item, rowIdxGridAPP);
	tdCellGridAPPYear.Elements.Add(gridAppYearSpan1);
	MVCViewSpan gridAppYearSpan2 = InitializeGridAppYearSpan2Element(tdCellGridAPPYear,item, rowIdxGridAPP);
	tdCellGridAPPYear.Elements.Add(gridAppYearSpan2);

	MVCViewGridColumn tdCellGridAPPPublishingDate = new MVCViewGridColumn(gRowGridAPP);
	tdCellGridAPPPublishingDate.Id = "grdGridAPPtd_thGridAppColumnPublishingDate";
	tdCellGridAPPPublishingDate.HeaderId = "grdGridAPP_thGridAppColumnPublishingDate";
	gRowGridAPP.Columns.Add(tdCellGridAPPPublishingDate);
	// The Publishing date cell pairs a date box with a span, in that order.
	MVCViewDateBox gridAppPublishingDateBox1 = InitializeGridAppPublishingDateBox1Element(tdCellGridAPPPublishingDate,item, rowIdxGridAPP);
	tdCellGridAPPPublishingDate.Elements.Add(gridAppPublishingDateBox1);
	MVCViewSpan gridAppPublishingDateSpan2 = InitializeGridAppPublishingDateSpan2Element(tdCellGridAPPPublishingDate,item, rowIdxGridAPP);
	tdCellGridAPPPublishingDate.Elements.Add(gridAppPublishingDateSpan2);

	MVCViewGridColumn tdCellGridAPPGlobalValue = new MVCViewGridColumn(gRowGridAPP);
	tdCellGridAPPGlobalValue.Id = "grdGridAPPtd_thGridAppColumnGlobalValue";
	tdCellGridAPPGlobalValue.HeaderId = "grdGridAPP_thGridAppColumnGlobalValue";
	// Right alignment here matches the Global value header style.
	tdCellGridAPPGlobalValue.Attributes.Add("style", "text-align:right;");
	gRowGridAPP.Columns.Add(tdCellGridAPPGlobalValue);
	// Instead of spans, the Global value cell holds a nested table built for the item.
	MVCViewTable gridAppColumnGlobalValueGlobalValueTable = InitializeGridAppColumnGlobalValueGlobalValueTableElement(tdCellGridAPPGlobalValue,item, rowIdxGridAPP);
	tdCellGridAPPGlobalValue.Elements.Add(gridAppColumnGlobalValueGlobalValueTable);

	MVCViewGridColumn tdCellGridAPPVersion = new MVCViewGridColumn(gRowGridAPP);
	tdCellGridAPPVersion.Id = "grdGridAPPtd_thGridAppColumnVersion";
	tdCellGridAPPVersion.HeaderId = "grdGridAPP_thGridAppColumnVersion";
	// Right alignment here matches the Version header style.
	tdCellGridAPPVersion.Attributes.Add("style", "text-align:right;");
	gRowGridAPP.Columns.Add(tdCellGridAPPVersion);
	MVCViewSpan gridAppVersionSpan1 = InitializeGridAppVersionSpan1Element(tdCellGridAPPVersion,item, rowIdxGridAPP);
	tdCellGridAPPVersion.Elements.Add(gridAppVersionSpan1);
	MVCViewSpan gridAppVersionSpan2 = InitializeGridAppVersionSpan2Element(tdCellGridAPPVersion,item, rowIdxGridAPP);
	tdCellGridAPPVersion.Elements.Add(gridAppVersionSpan2);

	MVCViewGridColumn tdCellGridAPPModified = new MVCViewGridColumn(gRowGridAPP);
	tdCellGridAPPModified.Id = "grdGridAPPtd_thGridAppColumnModified";
	tdCellGridAPPModified.HeaderId = "grdGridAPP_thGridAppColumnModified";
	gRowGridAPP.Columns.Add(tdCellGridAPPModified);
	// Same date box plus span layout as the Publishing date cell.
	MVCViewDateBox gridAppModifiedDateBox1 = InitializeGridAppModifiedDateBox1Element(tdCellGridAPPModified,item, rowIdxGridAPP);
	tdCellGridAPPModified.Elements.Add(gridAppModifiedDateBox1);
	MVCViewSpan gridAppModifiedDateSpan2 = InitializeGridAppModifiedDateSpan2Element(tdCellGridAPPModified,item, rowIdxGridAPP);
	tdCellGridAPPModified.Elements.Add(gridAppModifiedDateSpan2);

	MVCViewGridColumn tdCellGridAPPState = new MVCViewGridColumn(gRowGridAPP);
	tdCellGridAPPState.Id = "grdGridAPPtd_thGridAppColumnState";
	tdCellGridAPPState.HeaderId = "grdGridAPP_thGridAppColumnState";
	gRowGridAPP.Columns.Add(tdCellGridAPPState);
	// Two spans, with no right alignment, unlike the numeric columns.
	MVCViewSpan gridAppStateSpan1 = InitializeGridAppStateSpan1Element(tdCellGridAPPState,item, rowIdxGridAPP);
	tdCellGridAPPState.Elements.Add(gridAppStateSpan1);
	MVCViewSpan gridAppStateSpan2 = InitializeGridAppStateSpan2Element(tdCellGridAPPState,item, rowIdxGridAPP);
	tdCellGridAPPState.Elements.Add(gridAppStateSpan2);

	MVCViewGridColumn tdCellGridAPPDetail = new MVCViewGridColumn(gRowGridAPP);
	tdCellGridAPPDetail.Id = "grdGridAPPtd_thGridAppColumnDetail";
	tdCellGridAPPDetail.HeaderId = "grdGridAPP_thGridAppColumnDetail";
	gRowGridAPP.Columns.Add(tdCellGridAPPDetail);
	// Only a link fills the Detail cell, matching its empty, unsortable header.
	MVCViewLink gridAppDetailLink = InitializeGridAppDetailLinkElement(tdCellGridAPPDetail,item, rowIdxGridAPP);
	tdCellGridAPPDetail.Elements.Add(gridAppDetailLink);

	MVCViewGridColumn tdCellGridAPPDownload = new MVCViewGridColumn(gRowGridAPP);
	tdCellGridAPPDownload.Id = "grdGridAPPtd_thGridAppColumnDownload";
	tdCellGridAPPDownload.HeaderId = "grdGridAPP_thGridAppColumnDownload";
	gRowGridAPP.Columns.Add(tdCellGridAPPDownload);
	// Only a link fills the Download cell as well; this is the last of the ten cells.
	MVCViewLink gridAppDownloadLink = InitializeGridAppDownloadLinkElement(tdCellGridAPPDownload,item, rowIdxGridAPP);
	tdCellGridAPPDownload.Elements.Add(gridAppDownloadLink);

	// The finished row goes back to the rows creator, which builds one row for each item.
	return gRowGridAPP;
}; // end grid rows creator function

// Unlike ValueNode, this passes the Model.ResultsAPP node held at this moment, together with the
// row lambda, to the creator that turns the node's items into rows.
_grdGridAPP.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode, SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModel>(Model.ResultsAPP, rowCreatorGridAPP);

// fill the grd's paginator node identifier
if (Model.ResultsAPP != null && Model.ResultsAPP.IsEnabled)
{
    // Wraps the result node itself and is named "grdGridAPP", the same as the grid Id.
    MVCViewElementNodeIdentifier __grdGridAPPNodeIdentifier = new MVCViewElementNodeIdentifier(Model.ResultsAPP);
    __grdGridAPPNodeIdentifier.Name = "grdGridAPP";
    // This assignment writes into the model's result node, so Model.ResultsAPP carries the grid's
    // identifier after this method runs.
    Model.ResultsAPP.NodeId = __grdGridAPPNodeIdentifier;
}
#endregion


				//----end of InitializeGridAPPElement IMPLEMENTATION BLOCK----

			}
		}
	}
}
