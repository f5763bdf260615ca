/*
 * Builds, once per controller, the view elements for two rows of the weighting-models table: a
 * separator row holding one empty cell, and a second row whose single cell holds a selectable grid
 * bound to Model.WeightingModels. Each initializer creates its element only while the backing
 * field is null, so repeated calls keep the existing instance. Rows call their cell initializer,
 * and the second cell calls the grid initializer, before adding that child to their collection.
 * The grid defines four header columns and a row creator that builds a checkbox, label, edit and
 * view cell per item, with the edit and view cells shown alternately by Model.IsEnabled.
 */
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated 
{
	using System;
	using System.Linq;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib.Exceptions;
	using Fenlalio.CommonLibrary.MvcLib.States;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Validation;
	using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using System.Web.UI.WebControls;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	
	public abstract partial class EvaluationSystemEditControllerGenerated : EvaluationManagementControllerBase<EvaluationSystemEditModel>
	{
		
		
		/// <summary>
		/// Creates the separator row and attaches it to _tblWeightingModelsTable as its parent. The
		/// table field is only read here, so the parent link is whatever that field holds at the
		/// time of the call.
		/// </summary>
		public virtual void InitializeWeightingModelsTableSeparator1Element()
		{
			if (this._tblWeightingModelsTableTrSeparator1 == null)
			{
				this._tblWeightingModelsTableTrSeparator1 = new MVCViewTableRow(null);
				_tblWeightingModelsTableTrSeparator1.Controller = this;
				_tblWeightingModelsTableTrSeparator1.Id = "tblWeightingModelsTable_trSeparator1";
				_tblWeightingModelsTableTrSeparator1.ParentElement = this._tblWeightingModelsTable;
				this._tblWeightingModelsTableTrSeparator1.Cells = new MVCViewTableCellCollection();
				// The cell initializer has to run before the Add below, because the Add reads the
				// cell field that it sets; in the other order the first call would add null.
				this.InitializeWeightingModelsTableSeparator1Cell1Element();
				this._tblWeightingModelsTableTrSeparator1.Cells.Add(this._tblWeightingModelsTableTrSeparator1TdCell1);
			}
		}
		
		/// <summary>
		/// This cell gets no ChildElements collection, so it renders with no content and only
		/// spaces the table rows.
		/// </summary>
		public virtual void InitializeWeightingModelsTableSeparator1Cell1Element()
		{
			if (this._tblWeightingModelsTableTrSeparator1TdCell1 == null)
			{
				this._tblWeightingModelsTableTrSeparator1TdCell1 = new MVCViewTableCell(null);
				_tblWeightingModelsTableTrSeparator1TdCell1.Controller = this;
				_tblWeightingModelsTableTrSeparator1TdCell1.Id = "tblWeightingModelsTable_trSeparator1_tdCell1";
				_tblWeightingModelsTableTrSeparator1TdCell1.ParentElement = this._tblWeightingModelsTableTrSeparator1;
			}
		}
		
		/// <summary>
		/// Same pattern as the separator row, but its one cell is the container for the
		/// weighting-models grid.
		/// </summary>
		public virtual void InitializeWeightingModelsTableRow2Element()
		{
			if (this._tblWeightingModelsTableTrRow2 == null)
			{
				this._tblWeightingModelsTableTrRow2 = new MVCViewTableRow(null);
				_tblWeightingModelsTableTrRow2.Controller = this;
				_tblWeightingModelsTableTrRow2.Id = "tblWeightingModelsTable_trRow2";
				_tblWeightingModelsTableTrRow2.ParentElement = this._tblWeightingModelsTable;
				this._tblWeightingModelsTableTrRow2.Cells = new MVCViewTableCellCollection();
				// Must precede the Add so the cell field is populated, which also builds the grid
				// through the cell initializer.
				this.InitializeWeightingModelsTableRow2Cell1Element();
				this._tblWeightingModelsTableTrRow2.Cells.Add(this._tblWeightingModelsTableTrRow2TdCell1);
			}
		}
		
		public virtual void InitializeWeightingModelsTableRow2Cell1Element()
		{
			if (this._tblWeightingModelsTableTrRow2TdCell1 == null)
			{
				this._tblWeightingModelsTableTrRow2TdCell1 = new MVCViewTableCell(null);
				_tblWeightingModelsTableTrRow2TdCell1.Controller = this;
				_tblWeightingModelsTableTrRow2TdCell1.Id = "tblWeightingModelsTable_trRow2_tdCell1";
				_tblWeightingModelsTableTrRow2TdCell1.ParentElement = this._tblWeightingModelsTableTrRow2;
				// The child collection is created before the grid initializer runs so the grid can
				// be added to it on the next lines.
				this._tblWeightingModelsTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeWeightingModelsGridElement();
				_tblWeightingModelsTableTrRow2TdCell1.ChildElements.Add(_grdWeightingModelsGrid);
			}
		}
		
		public virtual void InitializeWeightingModelsGridElement()
		{
			if (this._grdWeightingModelsGrid == null)
			{
				// One empty wrapper instance serves as both the help text and the title of the
				// grid.
				StringValueWrapper _grdWeightingModelsGridTooltip = new StringValueWrapper("");
				this._grdWeightingModelsGrid = new MVCViewGrid("EvaluationManagement.Evaluation.EvaluationSystemEdit.grdWeightingModelsGrid");
				_grdWeightingModelsGrid.Controller = this;
				_grdWeightingModelsGrid.Id = "grdWeightingModelsGrid";
				// The delegate reads Model.WeightingModels each time it is invoked, so the grid
				// follows a model that is replaced after this initializer ran.
				_grdWeightingModelsGrid.ValueNode = delegate ()  {
					return Model.WeightingModels;
				};
				_grdWeightingModelsGrid.ParentElement = _tblWeightingModelsTableTrRow2TdCell1;
				_grdWeightingModelsGrid.HelpText = _grdWeightingModelsGridTooltip;
				_grdWeightingModelsGrid.Title = _grdWeightingModelsGridTooltip;
				_grdWeightingModelsGrid.TableCssClass = "FenlalioGrid";
				// Selection is enabled for several rows at once; each row supplies its checkbox
				// and a hidden field with the item Id in the first column.
				_grdWeightingModelsGrid.IsSelectable = true;
				_grdWeightingModelsGrid.IsMultiSelection = true;
				// Header Ids here match the HeaderId set on each row column in the row creator,
				// for example "grdWeightingModelsGrid_thCheck" pairs with the checkbox cell.
				MVCViewGridHeaderColumn _thWeightingModelsGridCheckHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn");
				_thWeightingModelsGridCheckHeaderColumn.Id = "grdWeightingModelsGrid_thCheck";
				_thWeightingModelsGridCheckHeaderColumn.Text = new StringValueWrapper(string.Empty);
				_thWeightingModelsGridCheckHeaderColumn.DisplayOrderBy = false;
				// Widths are check 5%, label 90%, edit 10% and view 10%; exactly one of edit and
				// view is visible at a time.
				_thWeightingModelsGridCheckHeaderColumn.Width = new Unit("5%");
				this._grdWeightingModelsGrid.HeaderColumns.Add(_thWeightingModelsGridCheckHeaderColumn);
				MVCViewGridHeaderColumn _thWeightingModelsGridLabelColHeaderColumn = new MVCViewGridHeaderColumn("EvaluationManagement.Evaluation.EvaluationSystemEdit.tdLabelCol2P2Gen@");
				_thWeightingModelsGridLabelColHeaderColumn.Id = "grdWeightingModelsGrid_thLabelCol";
				_thWeightingModelsGridLabelColHeaderColumn.Text = new StringValueWrapper("Model Name");
				_thWeightingModelsGridLabelColHeaderColumn.DisplayOrderBy = false;
				_thWeightingModelsGridLabelColHeaderColumn.Width = new Unit("90%");
				this._grdWeightingModelsGrid.HeaderColumns.Add(_thWeightingModelsGridLabelColHeaderColumn);
				MVCViewGridHeaderColumn _thWeightingModelsGridEditColHeaderColumn = new MVCViewGridHeaderColumn(null);
				_thWeightingModelsGridEditColHeaderColumn.Id = "grdWeightingModelsGrid_thEditCol";
				_thWeightingModelsGridEditColHeaderColumn.Text = new StringValueWrapper("");
				// object.Equals with a boxed true makes the column visible only when IsEnabled is
				// true; false, null or any other value gives false and shows the view column
				// instead.
				_thWeightingModelsGridEditColHeaderColumn.IsVisible = new DelegateValueWrapper<Nullable<bool>>(delegate ()  {
					return new Nullable<bool>(object.Equals(this.Model.IsEnabled, true));
				});
				_thWeightingModelsGridEditColHeaderColumn.DisplayOrderBy = false;
				_thWeightingModelsGridEditColHeaderColumn.Width = new Unit("10%");
				this._grdWeightingModelsGrid.HeaderColumns.Add(_thWeightingModelsGridEditColHeaderColumn);
				MVCViewGridHeaderColumn _thWeightingModelsGridViewColHeaderColumn = new MVCViewGridHeaderColumn(null);
				_thWeightingModelsGridViewColHeaderColumn.Id = "grdWeightingModelsGrid_thViewCol";
				_thWeightingModelsGridViewColHeaderColumn.Text = new StringValueWrapper("");
				_thWeightingModelsGridViewColHeaderColumn.IsVisible = new DelegateValueWrapper<Nullable<bool>>(delegate ()  {
					// The negation of the edit header condition, so for any IsEnabled value
					// exactly one of the two link headers is visible.
					return new Nullable<bool>(!object.Equals(this.Model.IsEnabled, true));
				});
				_thWeightingModelsGridViewColHeaderColumn.DisplayOrderBy = false;
				_thWeightingModelsGridViewColHeaderColumn.Width = new Unit("10%");
				this._grdWeightingModelsGrid.HeaderColumns.Add(_thWeightingModelsGridViewColHeaderColumn);
				// Unlike ValueNode above, the collection passed here is Model.WeightingModels as
				// it stands when this line runs. The delegate receives a row index and an item
				// node and returns one fully built row.
				this._grdWeightingModelsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.TenderingSupport.Models.WeightingModelModelValueNode, AlneDex.Mvc.Marketplace.TenderingSupport.Models.WeightingModelModel>(this.Model.WeightingModels, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.TenderingSupport.Models.WeightingModelModelValueNode>(delegate (int rowIdxWeightingModelsGrid, AlneDex.Mvc.Marketplace.TenderingSupport.Models.WeightingModelModelValueNode item)  {
					MVCViewGridRow tblWeightingModelsGridTrItemTemplate = new MVCViewGridRow(this._grdWeightingModelsGrid, rowIdxWeightingModelsGrid, null);
					tblWeightingModelsGridTrItemTemplate.Controller = this;
					// The row shares the grid's IsVisible wrapper, so hiding the grid hides every
					// row built here.
					tblWeightingModelsGridTrItemTemplate.IsVisible = this._grdWeightingModelsGrid.IsVisible;
					MVCViewGridColumn tblWeightingModelsGridTdCheckColumn = new MVCViewGridColumn(tblWeightingModelsGridTrItemTemplate, null);
					tblWeightingModelsGridTdCheckColumn.Id = "grdWeightingModelsGrid_tdCheck";
					tblWeightingModelsGridTdCheckColumn.HeaderId = "grdWeightingModelsGrid_thCheck";
					tblWeightingModelsGridTdCheckColumn.CssClass = "GridSelectionCell";
					tblWeightingModelsGridTrItemTemplate.Columns.Add(tblWeightingModelsGridTdCheckColumn);
					MVCViewCheckBox tblWeightingModelsGridRowCheckBox = new MVCViewCheckBox(null);
					// The index suffix makes each checkbox Id unique, while the Name below is the
					// same for all rows so the checked boxes post under one name; row 2 gets the
					// Id "grdWeightingModelsGrid_chkCheck_2".
					tblWeightingModelsGridRowCheckBox.Id = "grdWeightingModelsGrid_chkCheck_" + rowIdxWeightingModelsGrid;
					tblWeightingModelsGridRowCheckBox.IsVisible = BooleanValueWrapper.TRUE;
					tblWeightingModelsGridRowCheckBox.Name = "grdWeightingModelsGrid_chkCheck";
					// A box starts checked only when SelectedWeightingModels has a value and one
					// of its entries equals this item's Id; with no value every box starts
					// unchecked.
					tblWeightingModelsGridRowCheckBox.IsChecked = (this.Model.SelectedWeightingModels.HasValue && this.Model.SelectedWeightingModels.Value.Any(delegate (Int64ValueNode obj)  {
						return obj.Value.Equals(item.Value.Id.Value);
					}));
					tblWeightingModelsGridRowCheckBox.Controller = this;
					tblWeightingModelsGridTdCheckColumn.Elements.Add(tblWeightingModelsGridRowCheckBox);
					MVCViewHidden grdWeightingModelsGridRowHidden = new MVCViewHidden(null);
					// Sits in the same cell as the checkbox and carries the item Id under a shared
					// Name, so posted values can be matched to rows; row 0 gets the Id
					// "grdWeightingModelsGrid_tdCheck_0_chkCheck_hdfRowValue".
					grdWeightingModelsGridRowHidden.Id = "grdWeightingModelsGrid_tdCheck_" + rowIdxWeightingModelsGrid + "_chkCheck_hdfRowValue";
					grdWeightingModelsGridRowHidden.Name = "grdWeightingModelsGrid_hdfRowValue";
					grdWeightingModelsGridRowHidden.Value = item.Value.Id;
					grdWeightingModelsGridRowHidden.Controller = this;
					tblWeightingModelsGridTdCheckColumn.Elements.Add(grdWeightingModelsGridRowHidden);
					MVCViewGridColumn tblWeightingModelsGridTdLabelColColumn = new MVCViewGridColumn(tblWeightingModelsGridTrItemTemplate, null);
					tblWeightingModelsGridTdLabelColColumn.Id = "grdWeightingModelsGridtd_thLabelCol";
					tblWeightingModelsGridTdLabelColColumn.HeaderId = "grdWeightingModelsGrid_thLabelCol";
					tblWeightingModelsGridTdLabelColColumn.Width = new Unit("90%");
					tblWeightingModelsGridTrItemTemplate.Columns.Add(tblWeightingModelsGridTdLabelColColumn);
					// The label span is built by a helper from the column, the item and the row
					// index, and the returned element is then added to the column.
					MVCViewSpan grdWeightingModelsGridLabelColLabel = this.InitializeLabelCol2P2GenLabelElement(tblWeightingModelsGridTdLabelColColumn, item, rowIdxWeightingModelsGrid);
					tblWeightingModelsGridTdLabelColColumn.Elements.Add(grdWeightingModelsGridLabelColLabel);
					MVCViewGridColumn tblWeightingModelsGridTdEditColColumn = new MVCViewGridColumn(tblWeightingModelsGridTrItemTemplate, null);
					tblWeightingModelsGridTdEditColColumn.Id = "grdWeightingModelsGridtd_thEditCol";
					tblWeightingModelsGridTdEditColColumn.HeaderId = "grdWeightingModelsGrid_thEditCol";
					tblWeightingModelsGridTdEditColColumn.Width = new Unit("10%");
					// Uses the same IsEnabled test as the edit header so the header and every edit
					// cell show or hide together.
					tblWeightingModelsGridTdEditColColumn.IsVisible = new DelegateValueWrapper<Nullable<bool>>(delegate ()  {
						return new Nullable<bool>(object.Equals(this.Model.IsEnabled, true));
					});
					tblWeightingModelsGridTrItemTemplate.Columns.Add(tblWeightingModelsGridTdEditColColumn);
					// The helper receives the column, the item and the index, and returns the link
					// that the next line adds to the edit cell.
					MVCViewLink grdWeightingModelsGridEditTableRowLink = this.InitializeEdit2P3GenElement(tblWeightingModelsGridTdEditColColumn, item, rowIdxWeightingModelsGrid);
					tblWeightingModelsGridTdEditColColumn.Elements.Add(grdWeightingModelsGridEditTableRowLink);
					MVCViewGridColumn tblWeightingModelsGridTdViewColColumn = new MVCViewGridColumn(tblWeightingModelsGridTrItemTemplate, null);
					tblWeightingModelsGridTdViewColColumn.Id = "grdWeightingModelsGridtd_thViewCol";
					tblWeightingModelsGridTdViewColColumn.HeaderId = "grdWeightingModelsGrid_thViewCol";
					tblWeightingModelsGridTdViewColColumn.Width = new Unit("10%");
					// Mirrors the view header condition, keeping the view cells aligned with their
					// header whenever the edit cells are hidden.
					tblWeightingModelsGridTdViewColColumn.IsVisible = new DelegateValueWrapper<Nullable<bool>>(delegate ()  {
						return new Nullable<bool>(!object.Equals(this.Model.IsEnabled, true));
					});
					tblWeightingModelsGridTrItemTemplate.Columns.Add(tblWeightingModelsGridTdViewColColumn);
					MVCViewLink grdWeightingModelsGridViewTableRowLink = this.InitializeView2P3GenElement(tblWeightingModelsGridTdViewColColumn, item, rowIdxWeightingModelsGrid);
					tblWeightingModelsGridTdViewColColumn.Elements.Add(grdWeightingModelsGridViewTableRowLink);
					return tblWeightingModelsGridTrItemTemplate;
				}));
				// The null check keeps the IsEnabled read below from throwing when the model has
				// no weighting-models collection.
				if (!object.ReferenceEquals(this.Model.WeightingModels, null))
				{
					if (Model.WeightingModels.IsEnabled)
					{
						// A node identifier named after the grid is attached to the collection
						// only when it is enabled; a disabled or missing collection keeps whatever
						// NodeId it already had.
						MVCViewElementNodeIdentifier grdWeightingModelsGridIdentifier = new MVCViewElementNodeIdentifier(Model.WeightingModels);
						grdWeightingModelsGridIdentifier.Name = "grdWeightingModelsGrid";
						Model.WeightingModels.NodeId = grdWeightingModelsGridIdentifier;
					}
				}
			}
		}
	}
}
