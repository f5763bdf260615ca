/*
 * Builds, on first call, the view elements of the weighting-models row of the evaluation config
 * edit form: two line breaks and a grid. Each is cached in a controller field and registered under
 * a key through AddViewElementInstance. The grid gets three header columns and a rows creator. For
 * each item of Model.WeightingModels, the rows creator builds a row of three cells and asks
 * per-row initializers for the cell content: a radio button tied to the current evaluation item's
 * WeightingModelIdentifier, a span with the model name, and an element from
 * InitializeIsMainModelColumnP2GenIsMainModelElement. ParentElement is copied from
 * _trRowWeightingModelsTdCell1 as it stands when each element is built.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class EvaluationConfigEditControllerGenerated : ProcedureDocumentControllerBaseBase<EvaluationConfigEditModel>
	{
		/// <summary>
		/// The null check makes repeated calls harmless: once the break exists, later calls neither
		/// replace it nor register it a second time.
		/// </summary>
		public virtual void InitializeRowWeightingModelsCell1br2Element()
		{
			if(this._trRowWeightingModelsTdCell1Brkbr2 == null)
			{
				this._trRowWeightingModelsTdCell1Brkbr2 = new MVCViewBreakline()
				{
					Controller = this,
					Id = "trRowWeightingModels_tdCell1_brkbr2",
					ParentElement = this._trRowWeightingModelsTdCell1
				};
				AddViewElementInstance("RowWeightingModelsCell1br2", this._trRowWeightingModelsTdCell1Brkbr2);
			}
		}

		/// <summary>
		/// Works the same way as the br2 initializer; only the field, the Id suffix and the
		/// registration key differ.
		/// </summary>
		public virtual void InitializeRowWeightingModelsCell1br3Element()
		{
			if(this._trRowWeightingModelsTdCell1Brkbr3 == null)
			{
				this._trRowWeightingModelsTdCell1Brkbr3 = new MVCViewBreakline()
				{
					Controller = this,
					Id = "trRowWeightingModels_tdCell1_brkbr3",
					ParentElement = this._trRowWeightingModelsTdCell1
				};
				AddViewElementInstance("RowWeightingModelsCell1br3", this._trRowWeightingModelsTdCell1Brkbr3);
			}
		}

		public virtual void InitializeWeightingModelsGridElement()
		{
			if(this._grdWeightingModelsGrid == null)
			{
				// ValueNode is a lambda, so Model.WeightingModels is read when the grid asks for
				// it, not captured here.
				this._grdWeightingModelsGrid = new MVCViewGrid("BusinessLine.Tendering.EvaluationConfigEdit.grdWeightingModelsGrid")
				{
					Controller = this,
					Id = "grdWeightingModelsGrid",
					ValueNode = () => this.Model.WeightingModels,
					ParentElement = this._trRowWeightingModelsTdCell1,
					HelpText = new StringValueWrapper(""),
					Title = new StringValueWrapper(""),
					TableCssClass = "FenlalioGrid",
					IsSelectable = false
				};
				// Header columns are added in display order, with widths of 5%, 70% and 15%. Each
				// row cell built below repeats the width of its header and points back to it
				// through HeaderId.
				var grdWeightingModelsGrid_thSelectColumn = new MVCViewGridHeaderColumn()
				{
					Id = "grdWeightingModelsGrid_thSelectColumn",
					Text = new StringValueWrapper(""),
					DisplayOrderBy = false,
					Width = new System.Web.UI.WebControls.Unit("5%")
				};
				this._grdWeightingModelsGrid.HeaderColumns.Add(grdWeightingModelsGrid_thSelectColumn);
				var grdWeightingModelsGrid_thNameColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.EvaluationConfigEdit.tdNameColumnP2Gen@")
				{
					Id = "grdWeightingModelsGrid_thNameColumn",
					Text = new StringValueWrapper("Model Name"),
					DisplayOrderBy = false,
					Width = new System.Web.UI.WebControls.Unit("70%")
				};
				this._grdWeightingModelsGrid.HeaderColumns.Add(grdWeightingModelsGrid_thNameColumn);
				var grdWeightingModelsGrid_thIsMainModelColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.EvaluationConfigEdit.tdIsMainModelColumnP2Gen@")
				{
					Id = "grdWeightingModelsGrid_thIsMainModelColumn",
					Text = new StringValueWrapper("Is it main Model?"),
					DisplayOrderBy = false,
					Width = new System.Web.UI.WebControls.Unit("15%")
				};
				this._grdWeightingModelsGrid.HeaderColumns.Add(grdWeightingModelsGrid_thIsMainModelColumn);
				// The creator receives the collection and a callback that takes a row index and an
				// item and returns a finished row. Index and item are passed on to each cell
				// initializer, which uses the index to make element Ids unique per row.
				var grdWeightingModelsGridRowsCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.TenderingSupport.Models.WeightingModelSearchQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.TenderingSupport.Models.WeightingModelSearchQueryResultSetModel>(
					this.Model.WeightingModels,
					(int rowIdxWeightingModelsGrid, AlneDex.Mvc.Marketplace.TenderingSupport.Models.WeightingModelSearchQueryResultSetModelValueNode item) =>
					{
						// A row's IsVisible is copied from the grid at the moment the row is
						// built, so a later change to the grid's visibility does not reach rows
						// that already exist.
						var grdWeightingModelsGridRow = new MVCViewGridRow(this._grdWeightingModelsGrid, rowIdxWeightingModelsGrid)
						{
							Controller = this,
							IsVisible = this._grdWeightingModelsGrid.IsVisible
						};
						// Cell Ids carry no row index, so every row repeats the same cell Id; only
						// the elements inside the cells get indexed Ids.
						var grdWeightingModelsGrid_td_thSelectColumn = new MVCViewGridColumn(grdWeightingModelsGridRow)
						{
							Id = "grdWeightingModelsGridtd_thSelectColumn",
							HeaderId = "grdWeightingModelsGrid_thSelectColumn",
							Width = new System.Web.UI.WebControls.Unit("5%")
						};
						grdWeightingModelsGridRow.Columns.Add(grdWeightingModelsGrid_td_thSelectColumn);
						var grdWeightingModelsGrid_tdSelectColumn_rdbSelect = this.InitializeWeightingModelsGridSelectColumnSelectElement(grdWeightingModelsGrid_td_thSelectColumn, item, rowIdxWeightingModelsGrid);
						grdWeightingModelsGrid_td_thSelectColumn.Elements.Add(grdWeightingModelsGrid_tdSelectColumn_rdbSelect);
						var grdWeightingModelsGrid_td_thNameColumn = new MVCViewGridColumn(grdWeightingModelsGridRow)
						{
							Id = "grdWeightingModelsGridtd_thNameColumn",
							HeaderId = "grdWeightingModelsGrid_thNameColumn",
							Width = new System.Web.UI.WebControls.Unit("70%")
						};
						grdWeightingModelsGridRow.Columns.Add(grdWeightingModelsGrid_td_thNameColumn);
						var grdWeightingModelsGrid_tdNameColumnP2Gen_spnName = this.InitializeNameColumnP2GenNameElement(grdWeightingModelsGrid_td_thNameColumn, item, rowIdxWeightingModelsGrid);
						grdWeightingModelsGrid_td_thNameColumn.Elements.Add(grdWeightingModelsGrid_tdNameColumnP2Gen_spnName);
						var grdWeightingModelsGrid_td_thIsMainModelColumn = new MVCViewGridColumn(grdWeightingModelsGridRow)
						{
							Id = "grdWeightingModelsGridtd_thIsMainModelColumn",
							HeaderId = "grdWeightingModelsGrid_thIsMainModelColumn",
							Width = new System.Web.UI.WebControls.Unit("15%")
						};
						grdWeightingModelsGridRow.Columns.Add(grdWeightingModelsGrid_td_thIsMainModelColumn);
						var grdWeightingModelsGrid_tdIsMainModelColumnP2Gen_chkIsMainModel = this.InitializeIsMainModelColumnP2GenIsMainModelElement(grdWeightingModelsGrid_td_thIsMainModelColumn, item, rowIdxWeightingModelsGrid);
						grdWeightingModelsGrid_td_thIsMainModelColumn.Elements.Add(grdWeightingModelsGrid_tdIsMainModelColumnP2Gen_chkIsMainModel);
						return grdWeightingModelsGridRow;
					}
					);
				this._grdWeightingModelsGrid.RowCreator = grdWeightingModelsGridRowsCreator;
				// The node identifier named after the grid Id is attached only when
				// WeightingModels exists and is enabled; otherwise the model node keeps whatever
				// NodeId it had.
				if(base.Model.WeightingModels != null && base.Model.WeightingModels.IsEnabled)
				{
					var nodeId = new MVCViewElementNodeIdentifier(base.Model.WeightingModels) { Name = "grdWeightingModelsGrid" };
					base.Model.WeightingModels.NodeId = nodeId;
				}
				AddViewElementInstance("WeightingModelsGrid", this._grdWeightingModelsGrid);
			}
		}

		/// <summary>
		/// Builds one row's radio button. For row 2 the Id is
		/// "grdWeightingModelsGrid_tdSelectColumn_rdbSelect_2", while Name is the same for every
		/// row. The button's Value is the row's UniqueIdentifier, and its ValueNode is the current
		/// evaluation item's WeightingModelIdentifier.
		/// </summary>
		public virtual MVCViewRadioButton InitializeWeightingModelsGridSelectColumnSelectElement(MVCViewElement selectColumnColumn, AlneDex.Mvc.Marketplace.TenderingSupport.Models.WeightingModelSearchQueryResultSetModelValueNode item, int rowIdxWeightingModelsGrid)
		{
			var grdWeightingModelsGrid_tdSelectColumn_rdbSelect = new MVCViewRadioButton()
			{
				Controller = this,
				Id = $"grdWeightingModelsGrid_tdSelectColumn_rdbSelect_{rowIdxWeightingModelsGrid}",
				Name = $"SelectWeightingModel",
				ValueNode = () => this.Model.CurrentEvalItem.Value.WeightingModelIdentifier,
				ParentElement = selectColumnColumn,
				Value = item.Value.UniqueIdentifier,
			};
			// Text is not set in the initializer above, so this branch runs only if the button
			// already holds a StringFormatValueWrapper after construction. Each format value then
			// becomes an entry with an empty Key and the value, or an empty string when it has
			// none, and the list is serialized into the data-sentencevalues attribute.
			if(grdWeightingModelsGrid_tdSelectColumn_rdbSelect.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var sentenceValuesValueWrapper = grdWeightingModelsGrid_tdSelectColumn_rdbSelect.Text as StringFormatValueWrapper;
				foreach(var value in sentenceValuesValueWrapper.Values)
				{
					sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
				}
				grdWeightingModelsGrid_tdSelectColumn_rdbSelect.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			{
				// On click, the button sends an Ajax GET to SelectWeightingModel on
				// EvaluationConfigEdit in AREA_NAME and blocks the form while the call runs. It
				// passes this row's UniqueIdentifier as the argument "value".
				var trgrdWeightingModelsGrid_tdSelectColumn_rdbSelect_t1Trigger = new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "EvaluationConfigEdit",
					ActionName = "SelectWeightingModel",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection {
						new MVCViewArgument
						{
							Name = "value", Value = item.Value.UniqueIdentifier
						}
					}
				};
				grdWeightingModelsGrid_tdSelectColumn_rdbSelect.OnClick.Add(trgrdWeightingModelsGrid_tdSelectColumn_rdbSelect_t1Trigger);
			}
			// HasValue is checked before Value is read. Every row's call writes a NodeId onto the
			// same shared WeightingModelIdentifier node, so after the grid is built the id names
			// whichever row was initialized last.
			if(this.Model.CurrentEvalItem.HasValue && this.Model.CurrentEvalItem.Value.WeightingModelIdentifier != null && this.Model.CurrentEvalItem.Value.WeightingModelIdentifier.IsEnabled)
			{
				var id = new MVCViewElementNodeIdentifier(this.Model.CurrentEvalItem.Value.WeightingModelIdentifier);
				id.Name = $"grdWeightingModelsGrid_tdSelectColumn_rdbSelect_{rowIdxWeightingModelsGrid}";
				this.Model.CurrentEvalItem.Value.WeightingModelIdentifier.NodeId = id;
			}
			// Called once the click trigger and the node id are in place, with the same action key
			// that the trigger invokes.
			this.GetServiceActionConfiguration(new List<string>()
			{
				"EvaluationConfigEdit.SelectWeightingModel"
			}, grdWeightingModelsGrid_tdSelectColumn_rdbSelect
			);
			return grdWeightingModelsGrid_tdSelectColumn_rdbSelect;
		}

		/// <summary>
		/// Builds one row's name span with Id "tdNameColumnP2Gen_spnName_{index}". Its Text is the
		/// item's Name only when both the item and its Name have a value; otherwise Text is null
		/// and the branch below is skipped.
		/// </summary>
		public virtual MVCViewSpan InitializeNameColumnP2GenNameElement(MVCViewElement nameColumnColumn, AlneDex.Mvc.Marketplace.TenderingSupport.Models.WeightingModelSearchQueryResultSetModelValueNode item, int rowIdxWeightingModelsGrid)
		{
			var grdWeightingModelsGrid_tdNameColumnP2Gen_spnName = new MVCViewSpan()
			{
				Controller = this,
				Id = $"tdNameColumnP2Gen_spnName_{rowIdxWeightingModelsGrid}",
				ParentElement = nameColumnColumn,
				Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null
			};
			// The same sentence-values serialization as for the radio button, applied when the
			// name's wrapper is a StringFormatValueWrapper.
			if(grdWeightingModelsGrid_tdNameColumnP2Gen_spnName.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var sentenceValuesValueWrapper = grdWeightingModelsGrid_tdNameColumnP2Gen_spnName.Text as StringFormatValueWrapper;
				foreach(var value in sentenceValuesValueWrapper.Values)
				{
					sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
				}
				grdWeightingModelsGrid_tdNameColumnP2Gen_spnName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			return grdWeightingModelsGrid_tdNameColumnP2Gen_spnName;
		}
	}
}
