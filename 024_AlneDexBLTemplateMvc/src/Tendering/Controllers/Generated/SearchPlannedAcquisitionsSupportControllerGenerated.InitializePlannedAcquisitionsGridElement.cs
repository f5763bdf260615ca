/*
 * Builds the planned-acquisitions results grid once per controller instance and registers it with
 * the view. The grid is bound lazily to Model.SVPlanedAcquisitionResult. A numbered paginator is
 * attached only when that node already holds a value, and eight header columns are declared. A row
 * creator then produces, for each result item, a row of eight cells that point back to those
 * headers through HeaderId, with each cell's content built by a per-cell Initialize...Element
 * helper. Finally the result node is tagged with an identifier naming the grid, and the grid is
 * stored under "PlannedAcquisitionsGrid".
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Utilities;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Extensions;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Localization;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Configuration;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Utilities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.FileManager;
using Fenlalio.CommonLibrary.MvcLib.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Models;
using Fenlalio.ReferenceData.Services.Contracts.Requests;
using AlneDex.Services.Community.Model;
using AlneDex.Services.Community;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.App.Models;
using CommunityModels = AlneDex.Mvc.Community.App.Models;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Mvc.Community.App;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Archive.Client.Services;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Mvc.Marketplace.App;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering;
using Fenlalio.ReferenceData.Mvc.Controllers;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class SearchPlannedAcquisitionsSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		/// <summary>
		/// Creates and configures _grdPlannedAcquisitionsGrid on first call. Later calls return
		/// without touching the existing grid, its paginator or its rows.
		/// </summary>
		public virtual void InitializePlannedAcquisitionsGridElement()
		{
			// The null check makes the method idempotent. Because of it, the paginator decision
			// and column setup are taken from the model as it is on the first call only, and a
			// later change to the result node does not rebuild them.
			if (_grdPlannedAcquisitionsGrid == null)
			{
				// One empty wrapper instance is shared by HelpText and Title, so the grid shows
				// neither a title nor help text.
				IValueWrapper<string> empty = new StringValueWrapper(string.Empty);
				// ValueNode is a lambda, so the result node is read from Model each time the grid
				// asks for it rather than captured here. ParentElement, by contrast, takes
				// whatever _tblFormTableTrRow9TdCell1 holds at this moment.
				_grdPlannedAcquisitionsGrid = new MVCViewGrid("BusinessLine.Tendering.SearchPlannedAcquisitions.grdPlannedAcquisitionsGrid")
				{
					Controller = this, 
					Id = "grdPlannedAcquisitionsGrid", 
					ValueNode = () => Model.SVPlanedAcquisitionResult, 
					Width = new Unit("100%"), 
					ParentElement = _tblFormTableTrRow9TdCell1, 
					HelpText = empty, 
					Title = empty, 
					TableCssClass = "FenlalioGrid", 
					IsSelectable = false
				};
				// With no result value there is nothing to count. The grid is then left with no
				// paginator and no ActivePaginator.
				if (Model.SVPlanedAcquisitionResult.Value != null)
				{
					// The paginator is sized from the result node's ChildNodesCount and
					// HasMoreChildNodes, and is tied to this grid instance.
					MVCViewNumberedPaginatorGrid mVCViewNumberedPaginatorGrid = new MVCViewNumberedPaginatorGrid(Model.SVPlanedAcquisitionResult.Value.ChildNodesCount, Model.SVPlanedAcquisitionResult.Value.HasMoreChildNodes, _grdPlannedAcquisitionsGrid);
					// Page changes post back to the PlannedAcquisitionsGridGoToPage action of the
					// SearchPlannedAcquisitionsSupport controller in the Tendering area. Renaming
					// any of these three values must be matched by the action's actual route.
					mVCViewNumberedPaginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
					mVCViewNumberedPaginatorGrid.PostBackTrigger.AreaName = "Tendering";
					mVCViewNumberedPaginatorGrid.PostBackTrigger.ActionName = "PlannedAcquisitionsGridGoToPage";
					mVCViewNumberedPaginatorGrid.PostBackTrigger.ControllerName = "SearchPlannedAcquisitionsSupport";
					_grdPlannedAcquisitionsGrid.Paginators.Add(mVCViewNumberedPaginatorGrid);
					// The same paginator that was added to Paginators is made active, so it is the
					// one the grid uses for paging.
					_grdPlannedAcquisitionsGrid.ActivePaginator = mVCViewNumberedPaginatorGrid;
				}
				// The checkbox header has a null key and an empty caption. All eight headers set
				// DisplayOrderBy to false, so none of the columns offers sorting.
				MVCViewGridHeaderColumn mVCViewGridHeaderColumn = new MVCViewGridHeaderColumn((string)null);
				mVCViewGridHeaderColumn.Id = "grdPlannedAcquisitionsGrid_thGridAcqCheckColumn";
				mVCViewGridHeaderColumn.Text = new StringValueWrapper(string.Empty);
				mVCViewGridHeaderColumn.DisplayOrderBy = false;
				mVCViewGridHeaderColumn.Width = new Unit("5px");
				_grdPlannedAcquisitionsGrid.HeaderColumns.Add(mVCViewGridHeaderColumn);
				// Keyed headers use a key ending in '@', with the English text given as the
				// caption. This column, like budget origin and BO, has no width on either the
				// header or the cell, so it takes the space left by the fixed-width columns.
				MVCViewGridHeaderColumn mVCViewGridHeaderColumn2 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SearchPlannedAcquisitions.tdGridAcqCategoriesColumn@");
				mVCViewGridHeaderColumn2.Id = "grdPlannedAcquisitionsGrid_thGridAcqCategoriesColumn";
				mVCViewGridHeaderColumn2.Text = new StringValueWrapper("UNSPSC Code");
				mVCViewGridHeaderColumn2.DisplayOrderBy = false;
				_grdPlannedAcquisitionsGrid.HeaderColumns.Add(mVCViewGridHeaderColumn2);
				MVCViewGridHeaderColumn mVCViewGridHeaderColumn3 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SearchPlannedAcquisitions.tdGridAcqDescriptionColumn@");
				mVCViewGridHeaderColumn3.Id = "grdPlannedAcquisitionsGrid_thGridAcqDescriptionColumn";
				mVCViewGridHeaderColumn3.Text = new StringValueWrapper("Description");
				mVCViewGridHeaderColumn3.DisplayOrderBy = false;
				mVCViewGridHeaderColumn3.Width = new Unit("270px");
				_grdPlannedAcquisitionsGrid.HeaderColumns.Add(mVCViewGridHeaderColumn3);
				MVCViewGridHeaderColumn mVCViewGridHeaderColumn4 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SearchPlannedAcquisitions.tdGridAcqTypeColumn@");
				mVCViewGridHeaderColumn4.Id = "grdPlannedAcquisitionsGrid_thGridAcqTypeColumn";
				mVCViewGridHeaderColumn4.Text = new StringValueWrapper("Type");
				mVCViewGridHeaderColumn4.DisplayOrderBy = false;
				mVCViewGridHeaderColumn4.Width = new Unit("140px");
				_grdPlannedAcquisitionsGrid.HeaderColumns.Add(mVCViewGridHeaderColumn4);
				MVCViewGridHeaderColumn mVCViewGridHeaderColumn5 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SearchPlannedAcquisitions.tdGridAcqBudgetOriginColumn@");
				mVCViewGridHeaderColumn5.Id = "grdPlannedAcquisitionsGrid_thGridAcqBudgetOriginColumn";
				mVCViewGridHeaderColumn5.Text = new StringValueWrapper("Budget origin");
				mVCViewGridHeaderColumn5.DisplayOrderBy = false;
				_grdPlannedAcquisitionsGrid.HeaderColumns.Add(mVCViewGridHeaderColumn5);
				MVCViewGridHeaderColumn mVCViewGridHeaderColumn6 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SearchPlannedAcquisitions.tdGridAcqTotalValueColumn@");
				mVCViewGridHeaderColumn6.Id = "grdPlannedAcquisitionsGrid_thGridAcqTotalValueColumn";
				mVCViewGridHeaderColumn6.Text = new StringValueWrapper("Expected total value");
				mVCViewGridHeaderColumn6.DisplayOrderBy = false;
				mVCViewGridHeaderColumn6.Width = new Unit("220px");
				_grdPlannedAcquisitionsGrid.HeaderColumns.Add(mVCViewGridHeaderColumn6);
				MVCViewGridHeaderColumn mVCViewGridHeaderColumn7 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SearchPlannedAcquisitions.tdGridAcqBusinessOperationColumn@");
				mVCViewGridHeaderColumn7.Id = "grdPlannedAcquisitionsGrid_thGridAcqBusinessOperationColumn";
				mVCViewGridHeaderColumn7.Text = new StringValueWrapper("BO");
				mVCViewGridHeaderColumn7.DisplayOrderBy = false;
				_grdPlannedAcquisitionsGrid.HeaderColumns.Add(mVCViewGridHeaderColumn7);
				MVCViewGridHeaderColumn mVCViewGridHeaderColumn8 = new MVCViewGridHeaderColumn((string)null);
				mVCViewGridHeaderColumn8.Id = "grdPlannedAcquisitionsGrid_thGridAcqViewColumn";
				mVCViewGridHeaderColumn8.Text = new StringValueWrapper(string.Empty);
				mVCViewGridHeaderColumn8.DisplayOrderBy = false;
				mVCViewGridHeaderColumn8.Width = new Unit("100px");
				_grdPlannedAcquisitionsGrid.HeaderColumns.Add(mVCViewGridHeaderColumn8);
				// Called once per result item with its row index. It returns a fully populated
				// row, and the index is passed on to every cell helper below.
				MVCViewGridRowCreator<AcquisitionsSearchForProceduresQueryResultSetModelValueNode> rowCreator = new MVCViewGridRowCreator<AcquisitionsSearchForProceduresQueryResultSetModelValueNode>((int rowIdxPlannedAcquisitionsGrid, AcquisitionsSearchForProceduresQueryResultSetModelValueNode item) =>
				{
					// Each row is attached to the grid and carries its own index. Controller is
					// set so the row can reach this controller like the grid does.
					MVCViewGridRow mVCViewGridRow = new MVCViewGridRow(_grdPlannedAcquisitionsGrid, rowIdxPlannedAcquisitionsGrid)
					{
						Controller = this
					};
					// Row visibility is copied from the grid when the row is built, so a hidden
					// grid produces hidden rows.
					mVCViewGridRow.IsVisible = _grdPlannedAcquisitionsGrid.IsVisible;
					MVCViewGridColumn mVCViewGridColumn = new MVCViewGridColumn(mVCViewGridRow);
					// Cell Ids use the prefix "grdPlannedAcquisitionsGridtd_", while HeaderId
					// repeats the header's exact Id. The HeaderId is what links a cell to its
					// column header, so it must match the header Ids declared above.
					mVCViewGridColumn.Id = "grdPlannedAcquisitionsGridtd_thGridAcqCheckColumn";
					mVCViewGridColumn.HeaderId = "grdPlannedAcquisitionsGrid_thGridAcqCheckColumn";
					// Cell widths repeat the header widths (5px, 270px, 140px, 220px, 100px).
					// Changing a column's width means editing both places.
					mVCViewGridColumn.Width = new Unit("5px");
					mVCViewGridRow.Columns.Add(mVCViewGridColumn);
					// Each helper receives the parent cell, the current item and the row index.
					// The element it returns is added to the cell in the order built.
					MVCViewCheckBox element = InitializeGridAcqCheckBoxElement(mVCViewGridColumn, item, rowIdxPlannedAcquisitionsGrid);
					mVCViewGridColumn.Elements.Add(element);
					MVCViewGridColumn mVCViewGridColumn2 = new MVCViewGridColumn(mVCViewGridRow);
					mVCViewGridColumn2.Id = "grdPlannedAcquisitionsGridtd_thGridAcqCategoriesColumn";
					mVCViewGridColumn2.HeaderId = "grdPlannedAcquisitionsGrid_thGridAcqCategoriesColumn";
					mVCViewGridRow.Columns.Add(mVCViewGridColumn2);
					// The categories cell holds two spans, added one after the other in the same
					// cell.
					MVCViewSpan element2 = InitializeGridAcqCategoriesSpanElement(mVCViewGridColumn2, item, rowIdxPlannedAcquisitionsGrid);
					mVCViewGridColumn2.Elements.Add(element2);
					MVCViewSpan element3 = InitializeGridAcqCategoriesSpan1Element(mVCViewGridColumn2, item, rowIdxPlannedAcquisitionsGrid);
					mVCViewGridColumn2.Elements.Add(element3);
					MVCViewGridColumn mVCViewGridColumn3 = new MVCViewGridColumn(mVCViewGridRow);
					mVCViewGridColumn3.Id = "grdPlannedAcquisitionsGridtd_thGridAcqDescriptionColumn";
					mVCViewGridColumn3.HeaderId = "grdPlannedAcquisitionsGrid_thGridAcqDescriptionColumn";
					mVCViewGridColumn3.Width = new Unit("270px");
					mVCViewGridRow.Columns.Add(mVCViewGridColumn3);
					// The description cell combines a text area and a span, built in that order.
					MVCViewTextArea element4 = InitializeGridAcqDescriptionSpan1Element(mVCViewGridColumn3, item, rowIdxPlannedAcquisitionsGrid);
					mVCViewGridColumn3.Elements.Add(element4);
					MVCViewSpan element5 = InitializeGridAcqDescriptionSpan2Element(mVCViewGridColumn3, item, rowIdxPlannedAcquisitionsGrid);
					mVCViewGridColumn3.Elements.Add(element5);
					MVCViewGridColumn mVCViewGridColumn4 = new MVCViewGridColumn(mVCViewGridRow);
					mVCViewGridColumn4.Id = "grdPlannedAcquisitionsGridtd_thGridAcqTypeColumn";
					mVCViewGridColumn4.HeaderId = "grdPlannedAcquisitionsGrid_thGridAcqTypeColumn";
					mVCViewGridColumn4.Width = new Unit("140px");
					mVCViewGridRow.Columns.Add(mVCViewGridColumn4);
					MVCViewSpan element6 = InitializeGridAcqTypeSpanElement(mVCViewGridColumn4, item, rowIdxPlannedAcquisitionsGrid);
					mVCViewGridColumn4.Elements.Add(element6);
					MVCViewGridColumn mVCViewGridColumn5 = new MVCViewGridColumn(mVCViewGridRow);
					mVCViewGridColumn5.Id = "grdPlannedAcquisitionsGridtd_thGridAcqBudgetOriginColumn";
					mVCViewGridColumn5.HeaderId = "grdPlannedAcquisitionsGrid_thGridAcqBudgetOriginColumn";
					mVCViewGridRow.Columns.Add(mVCViewGridColumn5);
					MVCViewSpan element7 = InitializeGridAcqBudgetOriginSpan1Element(mVCViewGridColumn5, item, rowIdxPlannedAcquisitionsGrid);
					mVCViewGridColumn5.Elements.Add(element7);
					MVCViewSpan element8 = InitializeGridAcqBudgetOriginSpan2Element(mVCViewGridColumn5, item, rowIdxPlannedAcquisitionsGrid);
					mVCViewGridColumn5.Elements.Add(element8);
					MVCViewGridColumn mVCViewGridColumn6 = new MVCViewGridColumn(mVCViewGridRow);
					mVCViewGridColumn6.Id = "grdPlannedAcquisitionsGridtd_thGridAcqTotalValueColumn";
					mVCViewGridColumn6.HeaderId = "grdPlannedAcquisitionsGrid_thGridAcqTotalValueColumn";
					mVCViewGridColumn6.Width = new Unit("220px");
					mVCViewGridRow.Columns.Add(mVCViewGridColumn6);
					// The total value cell hosts a nested table element rather than a plain span.
					MVCViewTable element9 = InitializeGridAcqTotalValueColumnTotalValueTableElement(mVCViewGridColumn6, item, rowIdxPlannedAcquisitionsGrid);
					mVCViewGridColumn6.Elements.Add(element9);
					MVCViewGridColumn mVCViewGridColumn7 = new MVCViewGridColumn(mVCViewGridRow);
					mVCViewGridColumn7.Id = "grdPlannedAcquisitionsGridtd_thGridAcqBusinessOperationColumn";
					mVCViewGridColumn7.HeaderId = "grdPlannedAcquisitionsGrid_thGridAcqBusinessOperationColumn";
					mVCViewGridRow.Columns.Add(mVCViewGridColumn7);
					// The business operation cell, headed "BO", holds two spans like the
					// categories and budget origin cells.
					MVCViewSpan element10 = InitializeGridAcqBusinessOperationSpan1Element(mVCViewGridColumn7, item, rowIdxPlannedAcquisitionsGrid);
					mVCViewGridColumn7.Elements.Add(element10);
					MVCViewSpan element11 = InitializeGridAcqBusinessOperationSpan2Element(mVCViewGridColumn7, item, rowIdxPlannedAcquisitionsGrid);
					mVCViewGridColumn7.Elements.Add(element11);
					MVCViewGridColumn mVCViewGridColumn8 = new MVCViewGridColumn(mVCViewGridRow);
					mVCViewGridColumn8.Id = "grdPlannedAcquisitionsGridtd_thGridAcqViewColumn";
					mVCViewGridColumn8.HeaderId = "grdPlannedAcquisitionsGrid_thGridAcqViewColumn";
					mVCViewGridColumn8.Width = new Unit("100px");
					mVCViewGridRow.Columns.Add(mVCViewGridColumn8);
					// The last cell holds a link built per item. It matches the captionless 100px
					// header.
					MVCViewLink element12 = InitializeGridAcqViewLinkElement(mVCViewGridColumn8, item, rowIdxPlannedAcquisitionsGrid);
					mVCViewGridColumn8.Elements.Add(element12);
					// The finished row contains eight cells in the same order as the eight
					// headers.
					return mVCViewGridRow;
				});
				// The collection row creator pairs the result node with the per-item delegate. The
				// delegate is invoked for the node's items when rows are produced, not at this
				// point.
				_grdPlannedAcquisitionsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AcquisitionsSearchForProceduresQueryResultSetModelValueNode, AcquisitionsSearchForProceduresQueryResultSetModel>(Model.SVPlanedAcquisitionResult, rowCreator);
				// The node is tagged only when it exists and is enabled. A disabled node keeps
				// whatever NodeId it already had.
				if (!object.ReferenceEquals(Model.SVPlanedAcquisitionResult, null) && Model.SVPlanedAcquisitionResult.IsEnabled)
				{
					MVCViewElementNodeIdentifier mVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SVPlanedAcquisitionResult);
					// The identifier's name equals the grid's Id, "grdPlannedAcquisitionsGrid".
					mVCViewElementNodeIdentifier.Name = "grdPlannedAcquisitionsGrid";
					Model.SVPlanedAcquisitionResult.NodeId = mVCViewElementNodeIdentifier;
				}
				// The grid is registered under "PlannedAcquisitionsGrid", which differs from its
				// Id. Anything looking the grid up among view element instances must use this key.
				AddViewElementInstance("PlannedAcquisitionsGrid", _grdPlannedAcquisitionsGrid);
			}
		}
	}
}
