/*
 * Lazily builds the grid view element that lists evaluation sheets for the buyer work area and
 * registers it with the controller. The grid is bound to Model.EvaluationSheetGridList and gets
 * five sortable header columns. Each column's order-by button shows the current sort state from
 * Model.EvaluationSheetListGridSortOrder, and its click fires an AJAX call to the
 * EvaluationSheetListGridOrderBy action. A row creator then builds one row of five cells per list
 * item, delegating each cell's content to its own Initialize…Element method. Finally the model
 * list is tagged with a node identifier and the grid is stored under the name
 * "EvaluationSheetListGrid".
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerWorkAreaSpecificAreaGridsControllerGenerated : BuyerDossierDocumentControllerBase<BuyerWorkAreaSpecificAreaGridsModel>
	{       

        /// <summary>
        /// Reads Model, AREA_NAME and _sumEvaluationSheets as they stand at the moment of the call,
        /// so any values set later are not reflected in the headers, triggers or parent link built
        /// here.
        /// </summary>
        public virtual void InitializeEvaluationSheetListGridElement()
		{
			// The null guard makes repeated calls no-ops. Once the grid exists, its header CSS
			// classes and sort arguments keep the values computed on the first call, even if the
			// model's sort order changes afterwards.
			if (_grdEvaluationSheetListGrid == null)
			{
				// A single empty wrapper instance is shared by HelpText and Title below, so the
				// grid renders with no title and no help text.
				StringValueWrapper emptyValueWrapper = new StringValueWrapper("");
				// ValueNode is a lambda, so the bound list is re-read from Model each time it is
				// evaluated. IsSelectable = false leaves the rows without selection.
				_grdEvaluationSheetListGrid = new MVCViewGrid("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.grdEvaluationSheetListGrid")
				{
					Controller = this,
					Id ="grdEvaluationSheetListGrid",
					ValueNode = () => Model.EvaluationSheetGridList ,
					CssClass ="GridContainer_2"	,
					ParentElement = _sumEvaluationSheets		,
						HelpText = emptyValueWrapper				,
						Title = emptyValueWrapper				,
						TableCssClass ="FenlalioGrid_2"	,
					IsSelectable = false
				};
				
				// The header Id set here is repeated as HeaderId on every row cell of this column,
				// which is how cells are linked to their header.
				var evaluationReferenceCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.tdEvaluationReferenceCol@")
				{
					Id = "grdEvaluationSheetListGrid_thEvaluationReferenceCol",
					Text = new StringValueWrapper("Reference"),
					DisplayOrderBy = true,
					OrderByButton = new MVCViewButton()
					{
						CssClass = "OrderByButton"
					}
				};
				// The sort order is matched as an exact string made of the field name plus "ASC"
				// or "DESC". Any other value, including another column's sort, leaves the default
				// "OrderByButton" class. For example, with "EvaluationNameDESC" this column keeps
				// "OrderByButton" while the Name column gets "OrderByButtonDESC".
				if (Model.EvaluationSheetListGridSortOrder != null && Model.EvaluationSheetListGridSortOrder.HasValue)
				{
					if (Model.EvaluationSheetListGridSortOrder.Value.Equals("EvaluationReferenceASC"))
					{
						evaluationReferenceCol.OrderByButton.CssClass = "OrderByButtonASC";
					}
					else if (Model.EvaluationSheetListGridSortOrder.Value.Equals("EvaluationReferenceDESC"))
					{
						evaluationReferenceCol.OrderByButton.CssClass = "OrderByButtonDESC";
					}
				}
				// Binding the button to this controller is needed for its OnClick trigger to
				// resolve against this controller's area and actions.
				evaluationReferenceCol.OrderByButton.Controller = this;
				// The button's text is a non-breaking-space entity, so it has no caption word; its
				// appearance depends on the CSS class chosen above.
				evaluationReferenceCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				// The "sort" argument is the field name followed by whatever SwapSortOrder returns
				// for the current sort order and this column's ascending key. Because it is
				// computed here, the value sent on click is fixed when the grid is built. The
				// "columnId" argument is a literal that names the column.
				var evaluationReferenceCol_onClick = new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "BuyerWorkAreaSpecificAreaGrids",
					ActionName = "EvaluationSheetListGridOrderBy",
					UseAjax = true,
					Arguments = new MVCViewArgumentCollection(new[]
					{
						new MVCViewArgument() { Name = "columnId", Value = new  MVCViewLiteralArgumentValue() { Value = "EvaluationReferenceCol"} }, 
						new MVCViewArgument() { Name = "sort", Value = new  MVCViewLiteralArgumentValue() { Value = "EvaluationReference" + SwapSortOrder(Model.EvaluationSheetListGridSortOrder.Value, "EvaluationReferenceASC")} }, 
					})
				};
				// The trigger only runs once it is in OnClick; building it without adding it would
				// give a button that does nothing.
				evaluationReferenceCol.OrderByButton.OnClick.Add(evaluationReferenceCol_onClick);
				// The order of the HeaderColumns.Add calls sets the header order, and it must
				// match the order in which the row creator adds cells below.
				_grdEvaluationSheetListGrid.HeaderColumns.Add(evaluationReferenceCol);
				var evaluationNameCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.tdEvaluationNameCol@")
				{
					Id = "grdEvaluationSheetListGrid_thEvaluationNameCol",
					Text = new StringValueWrapper("Name"),
					DisplayOrderBy = true,
					OrderByButton = new MVCViewButton()
					{
						CssClass = "OrderByButton"
					}
				};
				// Same exact-match rule as the Reference column, here for "EvaluationNameASC" and
				// "EvaluationNameDESC".
				if (Model.EvaluationSheetListGridSortOrder != null && Model.EvaluationSheetListGridSortOrder.HasValue)
				{
					if (Model.EvaluationSheetListGridSortOrder.Value.Equals("EvaluationNameASC"))
					{
						evaluationNameCol.OrderByButton.CssClass = "OrderByButtonASC";
					}
					else if (Model.EvaluationSheetListGridSortOrder.Value.Equals("EvaluationNameDESC"))
					{
						evaluationNameCol.OrderByButton.CssClass = "OrderByButtonDESC";
					}
				}
				evaluationNameCol.OrderByButton.Controller = this;
				evaluationNameCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				// Same action as the other columns; only the columnId literal and the field-name
				// prefix of "sort" differ.
				var evaluationNameCol_onClick = new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "BuyerWorkAreaSpecificAreaGrids",
					ActionName = "EvaluationSheetListGridOrderBy",
					UseAjax = true,
					Arguments = new MVCViewArgumentCollection(new[]
					{
						new MVCViewArgument() { Name = "columnId", Value = new  MVCViewLiteralArgumentValue() { Value = "EvaluationNameCol"} }, 
						new MVCViewArgument() { Name = "sort", Value = new  MVCViewLiteralArgumentValue() { Value = "EvaluationName" + SwapSortOrder(Model.EvaluationSheetListGridSortOrder.Value, "EvaluationNameASC")} }, 
					})
				};
				evaluationNameCol.OrderByButton.OnClick.Add(evaluationNameCol_onClick);
				_grdEvaluationSheetListGrid.HeaderColumns.Add(evaluationNameCol);
				var evaluationCreateDateCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.tdEvaluationCreateDateCol@")
				{
					Id = "grdEvaluationSheetListGrid_thEvaluationCreateDateCol",
					Text = new StringValueWrapper("Creation Date"),
					DisplayOrderBy = true,
					OrderByButton = new MVCViewButton()
					{
						CssClass = "OrderByButton"
					}
				};
				// Same exact-match rule, here for the creation-date keys.
				if (Model.EvaluationSheetListGridSortOrder != null && Model.EvaluationSheetListGridSortOrder.HasValue)
				{
					if (Model.EvaluationSheetListGridSortOrder.Value.Equals("EvaluationCreateDateASC"))
					{
						evaluationCreateDateCol.OrderByButton.CssClass = "OrderByButtonASC";
					}
					else if (Model.EvaluationSheetListGridSortOrder.Value.Equals("EvaluationCreateDateDESC"))
					{
						evaluationCreateDateCol.OrderByButton.CssClass = "OrderByButtonDESC";
					}
				}
				evaluationCreateDateCol.OrderByButton.Controller = this;
				evaluationCreateDateCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				// Sort argument for the creation date, built with the "EvaluationCreateDate"
				// prefix.
				var evaluationCreateDateCol_onClick = new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "BuyerWorkAreaSpecificAreaGrids",
					ActionName = "EvaluationSheetListGridOrderBy",
					UseAjax = true,
					Arguments = new MVCViewArgumentCollection(new[]
					{
						new MVCViewArgument() { Name = "columnId", Value = new  MVCViewLiteralArgumentValue() { Value = "EvaluationCreateDateCol"} }, 
						new MVCViewArgument() { Name = "sort", Value = new  MVCViewLiteralArgumentValue() { Value = "EvaluationCreateDate" + SwapSortOrder(Model.EvaluationSheetListGridSortOrder.Value, "EvaluationCreateDateASC")} }, 
					})
				};
				evaluationCreateDateCol.OrderByButton.OnClick.Add(evaluationCreateDateCol_onClick);
				_grdEvaluationSheetListGrid.HeaderColumns.Add(evaluationCreateDateCol);
				var evaluationApprovalDateCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.tdEvaluationApprovalDateCol@")
				{
					Id = "grdEvaluationSheetListGrid_thEvaluationApprovalDateCol",
					Text = new StringValueWrapper("Approval Date"),
					DisplayOrderBy = true,
					OrderByButton = new MVCViewButton()
					{
						CssClass = "OrderByButton"
					}
				};
				// Same exact-match rule, here for the approval-date keys.
				if (Model.EvaluationSheetListGridSortOrder != null && Model.EvaluationSheetListGridSortOrder.HasValue)
				{
					if (Model.EvaluationSheetListGridSortOrder.Value.Equals("EvaluationApprovalDateASC"))
					{
						evaluationApprovalDateCol.OrderByButton.CssClass = "OrderByButtonASC";
					}
					else if (Model.EvaluationSheetListGridSortOrder.Value.Equals("EvaluationApprovalDateDESC"))
					{
						evaluationApprovalDateCol.OrderByButton.CssClass = "OrderByButtonDESC";
					}
				}
				evaluationApprovalDateCol.OrderByButton.Controller = this;
				evaluationApprovalDateCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				// Sort argument for the approval date, built with the "EvaluationApprovalDate"
				// prefix.
				var evaluationApprovalDateCol_onClick = new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "BuyerWorkAreaSpecificAreaGrids",
					ActionName = "EvaluationSheetListGridOrderBy",
					UseAjax = true,
					Arguments = new MVCViewArgumentCollection(new[]
					{
						new MVCViewArgument() { Name = "columnId", Value = new  MVCViewLiteralArgumentValue() { Value = "EvaluationApprovalDateCol"} }, 
						new MVCViewArgument() { Name = "sort", Value = new  MVCViewLiteralArgumentValue() { Value = "EvaluationApprovalDate" + SwapSortOrder(Model.EvaluationSheetListGridSortOrder.Value, "EvaluationApprovalDateASC")} }, 
					})
				};
				evaluationApprovalDateCol.OrderByButton.OnClick.Add(evaluationApprovalDateCol_onClick);
				_grdEvaluationSheetListGrid.HeaderColumns.Add(evaluationApprovalDateCol);
				var evaluationBaseStateCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.tdEvaluationBaseStateCol@")
				{
					Id = "grdEvaluationSheetListGrid_thEvaluationBaseStateCol",
					Text = new StringValueWrapper("State"),
					DisplayOrderBy = true,
					OrderByButton = new MVCViewButton()
					{
						CssClass = "OrderByButton"
					}
				};
				// Same exact-match rule, here for the state keys.
				if (Model.EvaluationSheetListGridSortOrder != null && Model.EvaluationSheetListGridSortOrder.HasValue)
				{
					if (Model.EvaluationSheetListGridSortOrder.Value.Equals("EvaluationBaseStateASC"))
					{
						evaluationBaseStateCol.OrderByButton.CssClass = "OrderByButtonASC";
					}
					else if (Model.EvaluationSheetListGridSortOrder.Value.Equals("EvaluationBaseStateDESC"))
					{
						evaluationBaseStateCol.OrderByButton.CssClass = "OrderByButtonDESC";
					}
				}
				evaluationBaseStateCol.OrderByButton.Controller = this;
				evaluationBaseStateCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				// Sort argument for the state column, built with the "EvaluationBaseState" prefix.
				var evaluationBaseStateCol_onClick = new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "BuyerWorkAreaSpecificAreaGrids",
					ActionName = "EvaluationSheetListGridOrderBy",
					UseAjax = true,
					Arguments = new MVCViewArgumentCollection(new[]
					{
						new MVCViewArgument() { Name = "columnId", Value = new  MVCViewLiteralArgumentValue() { Value = "EvaluationBaseStateCol"} }, 
						new MVCViewArgument() { Name = "sort", Value = new  MVCViewLiteralArgumentValue() { Value = "EvaluationBaseState" + SwapSortOrder(Model.EvaluationSheetListGridSortOrder.Value, "EvaluationBaseStateASC")} }, 
					})
				};
				evaluationBaseStateCol.OrderByButton.OnClick.Add(evaluationBaseStateCol_onClick);
				// Fifth and last header. The row creator must produce exactly these five cells in
				// the same order.
				_grdEvaluationSheetListGrid.HeaderColumns.Add(evaluationBaseStateCol);
				
				// The lambda gets the row index and the item node for one list entry and returns a
				// fully built row. It is not called here; it runs later through the rows creator
				// built below.
				MVCViewGridRowCreator<GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode> gridRowCreator_EvaluationSheetListGrid_Row = new MVCViewGridRowCreator<GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode>((rowIdxEvaluationSheetListGrid, item) =>
				{
					// Visibility is copied from the grid when each row is created, so later
					// changes to the grid's IsVisible do not reach rows that already exist.
					MVCViewGridRow row =  new MVCViewGridRow(_grdEvaluationSheetListGrid, rowIdxEvaluationSheetListGrid)
					{
						Controller = this,
						IsVisible = _grdEvaluationSheetListGrid.IsVisible
					};
					
					// The cell Id is the same for every row; the row index is passed to the
					// element initializer instead.
					var evaluationReferenceCol = new MVCViewGridColumn(row)
					{
						Id = "grdEvaluationSheetListGridtd_thEvaluationReferenceCol",
						HeaderId = "grdEvaluationSheetListGrid_thEvaluationReferenceCol"
					};					
					row.Columns.Add(evaluationReferenceCol);
					
					// Each Initialize…Element helper takes the cell, the item and the row index
					// and returns the element to place in that cell. Here the Reference cell gets
					// the element built by InitializeEvaluationSheetLinkElement.
					var evaluationReferenceColEvaluationLinkTextElement = InitializeEvaluationSheetLinkElement(evaluationReferenceCol, item, rowIdxEvaluationSheetListGrid);
					evaluationReferenceCol.Elements.Add(evaluationReferenceColEvaluationLinkTextElement);
					var evaluationNameCol = new MVCViewGridColumn(row)
					{
						Id = "grdEvaluationSheetListGridtd_thEvaluationNameCol",
						HeaderId = "grdEvaluationSheetListGrid_thEvaluationNameCol"
					};					
					row.Columns.Add(evaluationNameCol);
					
					// Name cell content.
					var evaluationNameColNameSpan = InitializeEvaluationNameColNameSpanElement(evaluationNameCol, item, rowIdxEvaluationSheetListGrid);
					evaluationNameCol.Elements.Add(evaluationNameColNameSpan);
					var evaluationCreateDateCol = new MVCViewGridColumn(row)
					{
						Id = "grdEvaluationSheetListGridtd_thEvaluationCreateDateCol",
						HeaderId = "grdEvaluationSheetListGrid_thEvaluationCreateDateCol"
					};					
					row.Columns.Add(evaluationCreateDateCol);
					
					// Creation-date cell content.
					var evaluationCreateDateElement = InitializeEvaluationCreateDateElement(evaluationCreateDateCol, item, rowIdxEvaluationSheetListGrid);
					evaluationCreateDateCol.Elements.Add(evaluationCreateDateElement);
					var evaluationApprovalDateCol = new MVCViewGridColumn(row)
					{
						Id = "grdEvaluationSheetListGridtd_thEvaluationApprovalDateCol",
						HeaderId = "grdEvaluationSheetListGrid_thEvaluationApprovalDateCol"
					};					
					row.Columns.Add(evaluationApprovalDateCol);
					
					// Approval-date cell content.
					var evaluationApprovalDateElement = InitializeEvaluationApprovalDateElement(evaluationApprovalDateCol, item, rowIdxEvaluationSheetListGrid);
					evaluationApprovalDateCol.Elements.Add(evaluationApprovalDateElement);
					var evaluationBaseStateCol = new MVCViewGridColumn(row)
					{
						Id = "grdEvaluationSheetListGridtd_thEvaluationBaseStateCol",
						HeaderId = "grdEvaluationSheetListGrid_thEvaluationBaseStateCol"
					};					
					row.Columns.Add(evaluationBaseStateCol);
					
					// State cell content.
					var evaluationBaseStateColBaseStateSpan = InitializeEvaluationBaseStateColBaseStateSpanElement(evaluationBaseStateCol, item, rowIdxEvaluationSheetListGrid);
					evaluationBaseStateCol.Elements.Add(evaluationBaseStateColBaseStateSpan);

					return row;
				});
				// The current Model.EvaluationSheetGridList reference is passed in as a value,
				// unlike the ValueNode lambda above. The rows creator pairs that list with the
				// per-item row creator.
				MVCViewGridCollectionValueNodeRowsCreator<GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode, GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel> gridRowsCreator_EvaluationSheetListGrid = new MVCViewGridCollectionValueNodeRowsCreator<GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode, GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel>(Model.EvaluationSheetGridList, gridRowCreator_EvaluationSheetListGrid_Row);
				
				// Assigning RowCreator is what lets the grid produce its rows; without it only the
				// headers would exist.
				_grdEvaluationSheetListGrid.RowCreator = gridRowsCreator_EvaluationSheetListGrid;
				// The node id is set only when the list exists and is enabled; a null or disabled
				// list keeps whatever NodeId it already had.
				if(!object.ReferenceEquals(Model.EvaluationSheetGridList, null) && Model.EvaluationSheetGridList.IsEnabled)
				{
					// The identifier is built from the list node and then named after the grid id,
					// tying the model node to the view element.
					MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.EvaluationSheetGridList);
					identifier.Name = "grdEvaluationSheetListGrid";
					Model.EvaluationSheetGridList.NodeId = identifier;
				}
				// The grid is registered under the key without the "grd" prefix, and only on the
				// first call, since this line sits inside the null guard.
				AddViewElementInstance("EvaluationSheetListGrid", _grdEvaluationSheetListGrid);
			}
		}
		
	}
}
