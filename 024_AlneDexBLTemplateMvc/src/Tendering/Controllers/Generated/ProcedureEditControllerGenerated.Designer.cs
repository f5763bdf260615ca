namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using AlneDex.Mvc.Marketplace.Tendering;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.CommonBusiness.Mvc.Models;
	using Fenlalio.CommonLibrary.Common.Messages;
	using System.Web.Mvc;
	using System.Web.UI;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcBase.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Base;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Routing;
	using Fenlalio.CommonLibrary.MvcLib.StateManagement;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Validation;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using System.Linq.Expressions;
	using Fenlalio.CommonLibrary.Collections;
	using System.Web.UI.WebControls;
	using Fenlalio.CommonLibrary.Common.Extensions;
	using Fenlalio.CommonLibrary.MetaModels.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
	using AlneDex.BusinessItemLibrary.MVC.Controllers;
	using AlneDex.BusinessItemLibrary.MVC.Models;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;


	/// <summary>
	/// This is the ControllerGenerated class for the ProcedureEdit controller.
	/// You should override the methods with the exact name including the method parameter signatures to override the business logic.
	/// Be careful with the designer code in this class, it is crucial that each control must be Defined one and only one time with a unique ID.
	/// </summary>
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		#region Web control fields

		#endregion
		
		#region Web control definitions

		/// <summary>
		/// This method places the web control on the view. Update the visibility and dependent 
		/// models to place the control
		/// </summary>
		public virtual void InitializeProcedurePlannedAcquisitionsGridElement()
		{
			#region Local variables
			StringValueWrapper __specificValueWrapper;
			MVCViewNumberedPaginatorGrid __paginatorGrid;
			MVCViewGridHeaderColumn __gridHeaderColumn;
			System.Func<int, PlanedAcquisitionsQueryResultSetModelValueNode, MVCViewGridRow> __gridRowCreator = null;
			MVCViewElementNodeIdentifier __elementNodeIdentifier;
			#endregion

			#region Element constructors

			if (this._grdProcedurePlannedAcquisitionsGrid == null)
			{
				__specificValueWrapper = new StringValueWrapper("");

				// Construct Element
				this._grdProcedurePlannedAcquisitionsGrid = new MVCViewGrid("BusinessLine.Tendering.ProcedureEdit.grdProcedurePlannedAcquisitionsGrid")
				{
					Controller = this,
					Id = "grdProcedurePlannedAcquisitionsGrid",
					ValueNode = delegate
					{
						// Return to Value Node
						return base.Model.PlanedAcquisitionResult;
					},
					Width = new Unit("100%"),
					ParentElement = this._tblAnnualPurchasingPlanListTrRow2TdCell1,
					HelpText = __specificValueWrapper,
					Title = __specificValueWrapper,
					TableCssClass = "FenlalioGrid",
					IsSelectable = false
				};

				if (base.Model.PlanedAcquisitionResult.Value != null)
				{
					// Construct __paginatorGrid
					__paginatorGrid = new MVCViewNumberedPaginatorGrid(base.Model.PlanedAcquisitionResult.Value.ChildNodesCount, base.Model.PlanedAcquisitionResult.Value.HasMoreChildNodes, this._grdProcedurePlannedAcquisitionsGrid);
					this._grdProcedurePlannedAcquisitionsGrid.Paginators.Add(__paginatorGrid);
					this._grdProcedurePlannedAcquisitionsGrid.ActivePaginator = __paginatorGrid;
				}

				// Construct __gridHeaderColumn
				__gridHeaderColumn = new MVCViewGridHeaderColumn(null)
				{
					Id = "grdProcedurePlannedAcquisitionsGrid_thGridAcqCheckColumn",
					Text = new StringValueWrapper(String.Empty),
					DisplayOrderBy = false,
					Width = new Unit("5px")
				};
				
				this._grdProcedurePlannedAcquisitionsGrid.HeaderColumns.Add(__gridHeaderColumn);

				// Construct __gridHeaderColumn
				__gridHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdGridAcqCategoriesColumn@")
				{
					Id = "grdProcedurePlannedAcquisitionsGrid_thGridAcqCategoriesColumn",
					Text = new StringValueWrapper("UNSPSC Code"),
					DisplayOrderBy = false
				};
				
				this._grdProcedurePlannedAcquisitionsGrid.HeaderColumns.Add(__gridHeaderColumn);

				// Construct __gridHeaderColumn
				__gridHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdGridAcqDescriptionColumn@")
				{
					Id = "grdProcedurePlannedAcquisitionsGrid_thGridAcqDescriptionColumn",
					Text = new StringValueWrapper("Description"),
					DisplayOrderBy = false,
					Width = new Unit("470px")
				};
				
				this._grdProcedurePlannedAcquisitionsGrid.HeaderColumns.Add(__gridHeaderColumn);

				// Construct __gridHeaderColumn
				__gridHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdGridAcqTypeColumn@")
				{
					Id = "grdProcedurePlannedAcquisitionsGrid_thGridAcqTypeColumn",
					Text = new StringValueWrapper("Type"),
					DisplayOrderBy = false,
					Width = new Unit("140px")
				};
				
				this._grdProcedurePlannedAcquisitionsGrid.HeaderColumns.Add(__gridHeaderColumn);

				// Construct __gridHeaderColumn
				__gridHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdGridAcqBudgetOriginColumn@")
				{
					Id = "grdProcedurePlannedAcquisitionsGrid_thGridAcqBudgetOriginColumn",
					Text = new StringValueWrapper("Budget origin"),
					DisplayOrderBy = false
				};
				
				this._grdProcedurePlannedAcquisitionsGrid.HeaderColumns.Add(__gridHeaderColumn);

				// Construct __gridHeaderColumn
				__gridHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdGridAcqTotalValueColumn@")
				{
					Id = "grdProcedurePlannedAcquisitionsGrid_thGridAcqTotalValueColumn",
					Text = new StringValueWrapper("Expected total value"),
					DisplayOrderBy = false,
					Width = new Unit("220px")
				};
				
				this._grdProcedurePlannedAcquisitionsGrid.HeaderColumns.Add(__gridHeaderColumn);

				// Construct __gridHeaderColumn
				__gridHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdGridAcqBusinessOperationColumn@")
				{
					Id = "grdProcedurePlannedAcquisitionsGrid_thGridAcqBusinessOperationColumn",
					Text = new StringValueWrapper("BO"),
					DisplayOrderBy = false
				};
				
				this._grdProcedurePlannedAcquisitionsGrid.HeaderColumns.Add(__gridHeaderColumn);

				// Construct __gridHeaderColumn
				__gridHeaderColumn = new MVCViewGridHeaderColumn(null)
				{
					Id = "grdProcedurePlannedAcquisitionsGrid_thGridAcqViewColumn",
					Text = new StringValueWrapper(String.Empty),
					DisplayOrderBy = false,
					Width = new Unit("100px")
				};
				
				this._grdProcedurePlannedAcquisitionsGrid.HeaderColumns.Add(__gridHeaderColumn);

				if (__gridRowCreator == null)
				{
					__gridRowCreator = (rowIdxProcedurePlannedAcquisitionsGrid, item) =>
					{
						// Construct __gridRow
						var __gridRow = new MVCViewGridRow(this._grdProcedurePlannedAcquisitionsGrid, rowIdxProcedurePlannedAcquisitionsGrid, null)
						{
							Controller = this,
							IsVisible = this._grdProcedurePlannedAcquisitionsGrid.IsVisible
						};
						
						// Cell definitioni: tdGridAcqCheckColumn
						var __gridColumn = new MVCViewGridColumn(__gridRow, null)
						{
							Id = "grdProcedurePlannedAcquisitionsGridtd_thGridAcqCheckColumn",
							HeaderId = "grdProcedurePlannedAcquisitionsGrid_thGridAcqCheckColumn",
							Width = new Unit("5px")
						};

						__gridRow.Columns.Add(__gridColumn);

						// Element tdGridAcqCheckColumn.GridAcqCheckBox added to tdGridAcqCheckColumn
						var cbGridAcqCheckBox = InitializeGridAcqCheckBoxElement(__gridColumn, item, rowIdxProcedurePlannedAcquisitionsGrid);
						__gridColumn.Elements.Add( cbGridAcqCheckBox);

						// Cell definitioni: tdGridAcqCategoriesColumn
						__gridColumn = new MVCViewGridColumn(__gridRow, null)
						{
							Id = "grdProcedurePlannedAcquisitionsGridtd_thGridAcqCategoriesColumn",
							HeaderId = "grdProcedurePlannedAcquisitionsGrid_thGridAcqCategoriesColumn"
						};

						__gridRow.Columns.Add(__gridColumn);

						// Element tdGridAcqCategoriesColumn.GridAcqCategoriesSpan added to tdGridAcqCategoriesColumn
						var spnGridAcqCategoriesSpan = InitializeGridAcqCategoriesSpanElement(__gridColumn, item, rowIdxProcedurePlannedAcquisitionsGrid);
						__gridColumn.Elements.Add( spnGridAcqCategoriesSpan);

						// Element tdGridAcqCategoriesColumn.GridAcqCategoriesSpan1 added to tdGridAcqCategoriesColumn
						var spnGridAcqCategoriesSpan1 = InitializeGridAcqCategoriesSpan1Element(__gridColumn, item, rowIdxProcedurePlannedAcquisitionsGrid);
						__gridColumn.Elements.Add( spnGridAcqCategoriesSpan1);

						// Cell definitioni: tdGridAcqDescriptionColumn
						__gridColumn = new MVCViewGridColumn(__gridRow, null)
						{
							Id = "grdProcedurePlannedAcquisitionsGridtd_thGridAcqDescriptionColumn",
							HeaderId = "grdProcedurePlannedAcquisitionsGrid_thGridAcqDescriptionColumn",
							Width = new Unit("470px")
						};

						__gridRow.Columns.Add(__gridColumn);

						// Element tdGridAcqDescriptionColumn.GridAcqDescriptionSpan1 added to tdGridAcqDescriptionColumn
						var spnGridAcqDescriptionSpan1 = InitializeGridAcqDescriptionSpan1Element(__gridColumn, item, rowIdxProcedurePlannedAcquisitionsGrid);
						__gridColumn.Elements.Add( spnGridAcqDescriptionSpan1);

						// Element tdGridAcqDescriptionColumn.GridAcqDescriptionSpan2 added to tdGridAcqDescriptionColumn
						var spnGridAcqDescriptionSpan2 = InitializeGridAcqDescriptionSpan2Element(__gridColumn, item, rowIdxProcedurePlannedAcquisitionsGrid);
						__gridColumn.Elements.Add( spnGridAcqDescriptionSpan2);

						// Cell definitioni: tdGridAcqTypeColumn
						__gridColumn = new MVCViewGridColumn(__gridRow, null)
						{
							Id = "grdProcedurePlannedAcquisitionsGridtd_thGridAcqTypeColumn",
							HeaderId = "grdProcedurePlannedAcquisitionsGrid_thGridAcqTypeColumn",
							Width = new Unit("140px")
						};

						__gridRow.Columns.Add(__gridColumn);

						// Element tdGridAcqTypeColumn.GridAcqTypeSpan added to tdGridAcqTypeColumn
						var spnGridAcqTypeSpan = InitializeGridAcqTypeSpanElement(__gridColumn, item, rowIdxProcedurePlannedAcquisitionsGrid);
						__gridColumn.Elements.Add( spnGridAcqTypeSpan);

						// Cell definitioni: tdGridAcqBudgetOriginColumn
						__gridColumn = new MVCViewGridColumn(__gridRow, null)
						{
							Id = "grdProcedurePlannedAcquisitionsGridtd_thGridAcqBudgetOriginColumn",
							HeaderId = "grdProcedurePlannedAcquisitionsGrid_thGridAcqBudgetOriginColumn"
						};

						__gridRow.Columns.Add(__gridColumn);

						// Element tdGridAcqBudgetOriginColumn.GridAcqBudgetOriginSpan1 added to tdGridAcqBudgetOriginColumn
						var spnGridAcqBudgetOriginSpan1 = InitializeGridAcqBudgetOriginSpan1Element(__gridColumn, item, rowIdxProcedurePlannedAcquisitionsGrid);
						__gridColumn.Elements.Add( spnGridAcqBudgetOriginSpan1);

						// Element tdGridAcqBudgetOriginColumn.GridAcqBudgetOriginSpan2 added to tdGridAcqBudgetOriginColumn
						var spnGridAcqBudgetOriginSpan2 = InitializeGridAcqBudgetOriginSpan2Element(__gridColumn, item, rowIdxProcedurePlannedAcquisitionsGrid);
						__gridColumn.Elements.Add( spnGridAcqBudgetOriginSpan2);

						// Cell definitioni: tdGridAcqTotalValueColumn
						__gridColumn = new MVCViewGridColumn(__gridRow, null)
						{
							Id = "grdProcedurePlannedAcquisitionsGridtd_thGridAcqTotalValueColumn",
							HeaderId = "grdProcedurePlannedAcquisitionsGrid_thGridAcqTotalValueColumn",
							Width = new Unit("220px")
						};

						__gridRow.Columns.Add(__gridColumn);

						// Element tdGridAcqTotalValueColumn.TotalValueTable added to tdGridAcqTotalValueColumn
						var tblTotalValueTable = InitializeGridAcqTotalValueColumnTotalValueTableElement(__gridColumn, item, rowIdxProcedurePlannedAcquisitionsGrid);
						__gridColumn.Elements.Add( tblTotalValueTable);

						// Cell definitioni: tdGridAcqBusinessOperationColumn
						__gridColumn = new MVCViewGridColumn(__gridRow, null)
						{
							Id = "grdProcedurePlannedAcquisitionsGridtd_thGridAcqBusinessOperationColumn",
							HeaderId = "grdProcedurePlannedAcquisitionsGrid_thGridAcqBusinessOperationColumn"
						};

						__gridRow.Columns.Add(__gridColumn);

						// Element tdGridAcqBusinessOperationColumn.GridAcqBusinessOperationSpan1 added to tdGridAcqBusinessOperationColumn
						var spnGridAcqBusinessOperationSpan1 = InitializeGridAcqBusinessOperationSpan1Element(__gridColumn, item, rowIdxProcedurePlannedAcquisitionsGrid);
						__gridColumn.Elements.Add( spnGridAcqBusinessOperationSpan1);

						// Element tdGridAcqBusinessOperationColumn.GridAcqBusinessOperationSpan2 added to tdGridAcqBusinessOperationColumn
						var spnGridAcqBusinessOperationSpan2 = InitializeGridAcqBusinessOperationSpan2Element(__gridColumn, item, rowIdxProcedurePlannedAcquisitionsGrid);
						__gridColumn.Elements.Add( spnGridAcqBusinessOperationSpan2);

						// Cell definitioni: tdGridAcqViewColumn
						__gridColumn = new MVCViewGridColumn(__gridRow, null)
						{
							Id = "grdProcedurePlannedAcquisitionsGridtd_thGridAcqViewColumn",
							HeaderId = "grdProcedurePlannedAcquisitionsGrid_thGridAcqViewColumn",
							Width = new Unit("100px")
						};

						__gridRow.Columns.Add(__gridColumn);

						// Element tdGridAcqViewColumn.GridAcqViewLink added to tdGridAcqViewColumn
						var lnkGridAcqViewLink = InitializeGridAcqViewLinkElement(__gridColumn, item, rowIdxProcedurePlannedAcquisitionsGrid);
						__gridColumn.Elements.Add( lnkGridAcqViewLink);
						return __gridRow;
					};

				}
				this._grdProcedurePlannedAcquisitionsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<PlanedAcquisitionsQueryResultSetModelValueNode, PlanedAcquisitionsQueryResultSetModel>(base.Model.PlanedAcquisitionResult, __gridRowCreator);
				if (!ReferenceEquals(base.Model.PlanedAcquisitionResult, null) && base.Model.PlanedAcquisitionResult.IsEnabled)
				{
					__elementNodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.PlanedAcquisitionResult)
					{
						Name = "grdProcedurePlannedAcquisitionsGrid"
					};
					base.Model.PlanedAcquisitionResult.NodeId = __elementNodeIdentifier;
				}

				this.AddViewElementInstance(@"ProcedurePlannedAcquisitionsGrid", this._grdProcedurePlannedAcquisitionsGrid);
			}
			#endregion

		}

		#endregion
	}
}
