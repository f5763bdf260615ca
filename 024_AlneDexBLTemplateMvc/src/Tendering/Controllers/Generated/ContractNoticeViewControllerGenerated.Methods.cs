/*
 * Builds the planned-acquisitions grid for the contract notice view as a lazily created
 * MVCViewGrid bound to Model.PlanedAcquisitionResult, with numbered paging, six header columns and
 * a delegate that builds each row. InitializePlannedAcquisitionsGridElement stores the grid in the
 * _grdPlannedAcquisitionsGrid field, which the row delegate and paginator both use. It takes its
 * parent from _tblAnnualPurchasingPlanListTrRow2TdCell1 as that field stands when it runs. Each
 * row is assembled by calling the Initialize*Element methods with the cell, the row item and the
 * row index. The categories span shown here gets its text from the virtual
 * GetAcquisitionsCategories.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Dynamic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Common;
using Fenlalio.CommonLibrary.MvcBase.Filters;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Session;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	///<summary>
	/// Base class for ContractNoticeView controller in Tendering business line; This class is generated, all changes in it will be lost on next generation
	///</summary>
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{

		#region Constants
		#endregion
		#region Methods
		#region Elements properties
		
		#endregion
		#region Methods for initializing elements of model

		/// <summary>
		/// Initialize method for grdPlannedAcquisitionsGrid
		/// </summary>
		public virtual void InitializePlannedAcquisitionsGridElement()
		{
			// Lazy guard: the grid, its paginator, header columns and row creator are built only
			// on the first call, so later calls reuse the same grid and do not add duplicate
			// columns or paginators.
			if (_grdPlannedAcquisitionsGrid == null)
			{
				// One empty wrapper serves as both HelpText and Title of the grid.
				var __HelpTextPlannedAcquisitionsGrid = new StringValueWrapper("");
				
				var gridPlannedAcquisitionsGridElementItemCreator = new MVCViewGrid("BusinessLine.Tendering.ContractNoticeView.grdPlannedAcquisitionsGrid")
					{
						Controller = this,
						Id = "grdPlannedAcquisitionsGrid", 
						ValueNode = delegate() 
							{ 
							    // ValueNode is a delegate, so the grid reads
							    // Model.PlanedAcquisitionResult each time it is invoked rather
							    // than holding the node current at construction.
							    return Model.PlanedAcquisitionResult;
							},	
						Width = new Unit("100%"),
						ParentElement = _tblAnnualPurchasingPlanListTrRow2TdCell1,
						HelpText = __HelpTextPlannedAcquisitionsGrid,
						Title = __HelpTextPlannedAcquisitionsGrid,
						TableCssClass = "FenlalioGrid",
						IsSelectable = false
					}; 
				// The field is assigned before paging and rows are set up because the paginator
				// constructor and the row delegate both refer to _grdPlannedAcquisitionsGrid.
				_grdPlannedAcquisitionsGrid = gridPlannedAcquisitionsGridElementItemCreator;
				
				// A paginator is attached only when the result node already holds a value;
				// otherwise the grid has no paginator and no active paginator.
				if (Model.PlanedAcquisitionResult.Value != null)
				{
					// The paginator is sized from the result's child node count and its flag for
					// further nodes beyond those loaded.
					var _paginator_grdPlannedAcquisitionsGrid = new MVCViewNumberedPaginatorGrid(Model.PlanedAcquisitionResult.Value.ChildNodesCount, Model.PlanedAcquisitionResult.Value.HasMoreChildNodes, _grdPlannedAcquisitionsGrid);
					// Page changes post back to the PlannedAcquisitionsGridGoToPage action of the
					// ContractNoticeView controller in AREA_NAME, so that action must exist to
					// handle paging.
					_paginator_grdPlannedAcquisitionsGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
					_paginator_grdPlannedAcquisitionsGrid.PostBackTrigger.AreaName = AREA_NAME;
					_paginator_grdPlannedAcquisitionsGrid.PostBackTrigger.ActionName = "PlannedAcquisitionsGridGoToPage";
					_paginator_grdPlannedAcquisitionsGrid.PostBackTrigger.ControllerName = "ContractNoticeView";
					_grdPlannedAcquisitionsGrid.Paginators.Add(_paginator_grdPlannedAcquisitionsGrid);
					_grdPlannedAcquisitionsGrid.ActivePaginator = _paginator_grdPlannedAcquisitionsGrid;
				}
				

				// Header columns appear in the order they are added. Their Ids are matched by the
				// HeaderId of each row cell built in the row delegate, and none of the six allows
				// ordering.
				var tdGridAcqCategoriesColumnColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdGridAcqCategoriesColumn@")
				{
					Id = "grdPlannedAcquisitionsGrid_thGridAcqCategoriesColumn",
					Text = new StringValueWrapper("UNSPSC Code"), 
					DisplayOrderBy = (bool)false
				};
				_grdPlannedAcquisitionsGrid.HeaderColumns.Add(tdGridAcqCategoriesColumnColumn);
				// The 270px header width matches the width given to the description cell in each
				// row.
				var tdGridAcqDescriptionColumnColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdGridAcqDescriptionColumn@")
				{
					Id = "grdPlannedAcquisitionsGrid_thGridAcqDescriptionColumn",
					Text = new StringValueWrapper("Description"), 
					DisplayOrderBy = (bool)false
					, Width = new Unit("270px")
				};
				_grdPlannedAcquisitionsGrid.HeaderColumns.Add(tdGridAcqDescriptionColumnColumn);
				// The 140px header width matches the type cell width in each row.
				var tdGridAcqTypeColumnColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdGridAcqTypeColumn@")
				{
					Id = "grdPlannedAcquisitionsGrid_thGridAcqTypeColumn",
					Text = new StringValueWrapper("Type"), 
					DisplayOrderBy = (bool)false
					, Width = new Unit("140px")
				};
				_grdPlannedAcquisitionsGrid.HeaderColumns.Add(tdGridAcqTypeColumnColumn);
				// This header sets no width, like its budget origin cell.
				var tdGridAcqBudgetOriginColumnColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdGridAcqBudgetOriginColumn@")
				{
					Id = "grdPlannedAcquisitionsGrid_thGridAcqBudgetOriginColumn",
					Text = new StringValueWrapper("Budget origin"), 
					DisplayOrderBy = (bool)false
				};
				_grdPlannedAcquisitionsGrid.HeaderColumns.Add(tdGridAcqBudgetOriginColumnColumn);
				// The 220px header width matches the total value cell width in each row.
				var tdGridAcqTotalValueColumnColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdGridAcqTotalValueColumn@")
				{
					Id = "grdPlannedAcquisitionsGrid_thGridAcqTotalValueColumn",
					Text = new StringValueWrapper("Expected total value"), 
					DisplayOrderBy = (bool)false
					, Width = new Unit("220px")
				};
				_grdPlannedAcquisitionsGrid.HeaderColumns.Add(tdGridAcqTotalValueColumnColumn);
				// This is the last of the six header columns, so it is rendered rightmost.
				var tdGridAcqBusinessOperationColumnColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdGridAcqBusinessOperationColumn@")
				{
					Id = "grdPlannedAcquisitionsGrid_thGridAcqBusinessOperationColumn",
					Text = new StringValueWrapper("BO"), 
					DisplayOrderBy = (bool)false
				};
				_grdPlannedAcquisitionsGrid.HeaderColumns.Add(tdGridAcqBusinessOperationColumnColumn);
				
				// Called once per item with its row index; it builds a row with six cells in the
				// same order as the header columns and fills each cell with elements from the
				// matching Initialize*Element method.
				var gridRowGridAndItemCreator = new MVCViewGridRowCreator<PlanedAcquisitionsSupplierQueryResultSetModelValueNode>(delegate(int rowIdxPlannedAcquisitionsGrid, PlanedAcquisitionsSupplierQueryResultSetModelValueNode item)
						{
							var gridRowPlannedAcquisitionsGridItemCreator = new MVCViewGridRow(_grdPlannedAcquisitionsGrid, rowIdxPlannedAcquisitionsGrid, null)
								{
									Controller = this
								}; 
							var gridRow = gridRowPlannedAcquisitionsGridItemCreator;
							// Row visibility is copied from the grid when the row is created, not
							// tracked afterwards.
							gridRow.IsVisible = _grdPlannedAcquisitionsGrid.IsVisible;
							
					
							// Cell Ids are the same for every row; the HeaderId ties the cell to
							// its header column.
							var tdGridAcqCategoriesColumnCol = new MVCViewGridColumn(gridRow, null)
							{
								Id = "grdPlannedAcquisitionsGridtd_thGridAcqCategoriesColumn",
								HeaderId = "grdPlannedAcquisitionsGrid_thGridAcqCategoriesColumn"
							};
							
							gridRow.Columns.Add(tdGridAcqCategoriesColumnCol);
							// The categories cell holds two spans, added in this order, each built
							// with the cell as parent and the row index for unique element Ids.
							var tdGridAcqCategoriesColumnSpan = InitializeGridAcqCategoriesSpanElement(tdGridAcqCategoriesColumnCol, item, rowIdxPlannedAcquisitionsGrid);
							
							tdGridAcqCategoriesColumnCol.Elements.Add(tdGridAcqCategoriesColumnSpan);
							var tdGridAcqCategoriesColumnSpan1 = InitializeGridAcqCategoriesSpan1Element(tdGridAcqCategoriesColumnCol, item, rowIdxPlannedAcquisitionsGrid);
							
							tdGridAcqCategoriesColumnCol.Elements.Add(tdGridAcqCategoriesColumnSpan1);
							var tdGridAcqDescriptionColumnCol = new MVCViewGridColumn(gridRow, null)
								{
									Id = "grdPlannedAcquisitionsGridtd_thGridAcqDescriptionColumn",
									HeaderId = "grdPlannedAcquisitionsGrid_thGridAcqDescriptionColumn",
									Width = new Unit("270px")
								};
							
							gridRow.Columns.Add(tdGridAcqDescriptionColumnCol);
							// The description cell holds two spans, both given the same item and
							// row index.
							var tdGridAcqDescriptionColumnSpan1 = InitializeGridAcqDescriptionSpan1Element(tdGridAcqDescriptionColumnCol, item, rowIdxPlannedAcquisitionsGrid);
								tdGridAcqDescriptionColumnCol.Elements.Add(tdGridAcqDescriptionColumnSpan1);
							var tdGridAcqDescriptionColumnSpan2 = InitializeGridAcqDescriptionSpan2Element(tdGridAcqDescriptionColumnCol, item, rowIdxPlannedAcquisitionsGrid);
								tdGridAcqDescriptionColumnCol.Elements.Add(tdGridAcqDescriptionColumnSpan2);
							var tdGridAcqTypeColumnCol = new MVCViewGridColumn(gridRow, null)
								{
									Id = "grdPlannedAcquisitionsGridtd_thGridAcqTypeColumn",
									HeaderId = "grdPlannedAcquisitionsGrid_thGridAcqTypeColumn",
									Width = new Unit("140px")
								};
							
							gridRow.Columns.Add(tdGridAcqTypeColumnCol);
							// The type cell holds a single span.
							var tdGridAcqTypeColumnSpan = InitializeGridAcqTypeSpanElement(tdGridAcqTypeColumnCol, item, rowIdxPlannedAcquisitionsGrid);
								tdGridAcqTypeColumnCol.Elements.Add(tdGridAcqTypeColumnSpan);
							var tdGridAcqBudgetOriginColumnCol = new MVCViewGridColumn(gridRow, null)
								{
									Id = "grdPlannedAcquisitionsGridtd_thGridAcqBudgetOriginColumn",
									HeaderId = "grdPlannedAcquisitionsGrid_thGridAcqBudgetOriginColumn"
								};
							
							gridRow.Columns.Add(tdGridAcqBudgetOriginColumnCol);
							// The budget origin cell holds two spans, added in order.
							var tdGridAcqBudgetOriginColumnSpan1 = InitializeGridAcqBudgetOriginSpan1Element(tdGridAcqBudgetOriginColumnCol, item, rowIdxPlannedAcquisitionsGrid);
								tdGridAcqBudgetOriginColumnCol.Elements.Add(tdGridAcqBudgetOriginColumnSpan1);
							var tdGridAcqBudgetOriginColumnSpan2 = InitializeGridAcqBudgetOriginSpan2Element(tdGridAcqBudgetOriginColumnCol, item, rowIdxPlannedAcquisitionsGrid);
								tdGridAcqBudgetOriginColumnCol.Elements.Add(tdGridAcqBudgetOriginColumnSpan2);
							var tdGridAcqTotalValueColumnCol = new MVCViewGridColumn(gridRow, null)
								{
									Id = "grdPlannedAcquisitionsGridtd_thGridAcqTotalValueColumn",
									HeaderId = "grdPlannedAcquisitionsGrid_thGridAcqTotalValueColumn",
									Width = new Unit("220px")
								};
							
							gridRow.Columns.Add(tdGridAcqTotalValueColumnCol);
							// The total value cell holds a table element rather than a span.
							var tdGridAcqTotalValueColumnTotalValueTable = InitializeGridAcqTotalValueColumnTotalValueTableElement(tdGridAcqTotalValueColumnCol, item, rowIdxPlannedAcquisitionsGrid);
								tdGridAcqTotalValueColumnCol.Elements.Add(tdGridAcqTotalValueColumnTotalValueTable);
							var tdGridAcqBusinessOperationColumnCol = new MVCViewGridColumn(gridRow, null)
								{
									Id = "grdPlannedAcquisitionsGridtd_thGridAcqBusinessOperationColumn",
									HeaderId = "grdPlannedAcquisitionsGrid_thGridAcqBusinessOperationColumn"
								};
							
							gridRow.Columns.Add(tdGridAcqBusinessOperationColumnCol);
							// The business operation cell holds two spans; after them the row is
							// complete and returned.
							var tdGridAcqBusinessOperationColumnSpan1 = InitializeGridAcqBusinessOperationSpan1Element(tdGridAcqBusinessOperationColumnCol, item, rowIdxPlannedAcquisitionsGrid);
								tdGridAcqBusinessOperationColumnCol.Elements.Add(tdGridAcqBusinessOperationColumnSpan1);
							var tdGridAcqBusinessOperationColumnSpan2 = InitializeGridAcqBusinessOperationSpan2Element(tdGridAcqBusinessOperationColumnCol, item, rowIdxPlannedAcquisitionsGrid);
								tdGridAcqBusinessOperationColumnCol.Elements.Add(tdGridAcqBusinessOperationColumnSpan2);
							return gridRow;
						}
					);
				
				// Links the collection value node to the per-row delegate, so one row is built for
				// each value node in the result set.
				_grdPlannedAcquisitionsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<PlanedAcquisitionsSupplierQueryResultSetModelValueNode, PlanedAcquisitionsSupplierQueryResultSetModel>(Model.PlanedAcquisitionResult, gridRowGridAndItemCreator);

				// A node identifier named after the grid is attached only when the result node
				// exists and is enabled; a disabled node keeps its current NodeId.
				if (!object.ReferenceEquals(Model.PlanedAcquisitionResult, null) && Model.PlanedAcquisitionResult.IsEnabled)
				{
					var nodeId_grdPlannedAcquisitionsGrid = new MVCViewElementNodeIdentifier(Model.PlanedAcquisitionResult);
					nodeId_grdPlannedAcquisitionsGrid.Name = "grdPlannedAcquisitionsGrid";
					Model.PlanedAcquisitionResult.NodeId = nodeId_grdPlannedAcquisitionsGrid;
				}
			}
		}
		

		/// <summary>
		/// Builds the categories span for one row. The Id carries the row index, so row 3 gives
		/// "spnGridAcqCategoriesSpan_3". The span is visible only when the item's Categories value
		/// is neither null nor an empty string, so both null and "" hide it. The check is a
		/// delegate and runs at evaluation time. The text is rendered as HTML.
		/// </summary>
		public virtual MVCViewSpan InitializeGridAcqCategoriesSpanElement(MVCViewElement gridAcqCategoriesColumnColumn, PlanedAcquisitionsSupplierQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid)
		{
						var __tdGridAcqCategoriesColumnItemSpanItemCreator = new MVCViewSpan(null)
			{
			    Controller = this,
				Id = string.Format("spnGridAcqCategoriesSpan_{0}", rowIdxPlannedAcquisitionsGrid),
	            IsVisible = new DelegateValueWrapper<bool?>(() => ((item).Value.Categories.Value != null && !object.Equals((item).Value.Categories.Value, ""))),
							
					ParentElement = gridAcqCategoriesColumnColumn 
					,TextMode = RenderValueMode.Html };
			var tdGridAcqCategoriesColumnSpan = __tdGridAcqCategoriesColumnItemSpanItemCreator;
							// The text delegate calls GetAcquisitionsCategories with this row's
							// item each time the text is read.
							tdGridAcqCategoriesColumnSpan.Text = new DelegateValueWrapper<string>(() => GetAcquisitionsCategories(item));
			// When the text is a format wrapper, its format values are exposed to the client as a
			// JSON attribute.
			if ( tdGridAcqCategoriesColumnSpan.Text is StringFormatValueWrapper)
			{
				var values = new List<object>();
				var stringFormatValueWrapper = tdGridAcqCategoriesColumnSpan.Text as StringFormatValueWrapper;
				foreach (var sentenceValue in stringFormatValueWrapper.Values)
				{
					// Each value becomes an entry with an empty label, and a value without content
					// becomes "". For example, values "A" and a missing one give [{LabelName:"",
					// LabelValue:"A"}, {LabelName:"", LabelValue:""}].
					values.Add(new { LabelName = "", LabelValue = sentenceValue.HasValue ? sentenceValue.Value : "" });
				}
				// The list is serialized in a form meant for an HTML attribute value and stored as
				// data-sentencevalues.
				tdGridAcqCategoriesColumnSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
				 return tdGridAcqCategoriesColumnSpan;
		} 
		/// <summary>
		/// Receives the row's value node passed from the span's text delegate, typed here as
		/// object.
		/// </summary>
		protected virtual string GetAcquisitionsCategories(object parameter0)
		{
		    return null; //must be implemented in derived class
		}
		#endregion
		#endregion
	}
}
