/*
 * Copies an init response into the SelectBuyerCatalogLots model, names the init action on the init
 * request, and builds view elements, including one row of the catalog lots grid. FillModel
 * overwrites a model field, setting its Value and OriginalValue together, only when the response
 * carries that field, and then calls OnAfterFillModel. The row builder reads Model.Lots and
 * Model.LotsSelected to decide checkbox visibility and checked state. It also merges any checkbox
 * value posted to the grid into LotsSelected, so building rows changes model state.
 */
using System.Linq;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Commands;
using Fenlalio.CommonLibrary.MvcLib.Commands.Generated;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.BornAttributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.ModelFieldTypes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Services.Actions;
using Fenlalio.CommonLibrary.MvcLib.SystemUtils;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.Resources;

using AlneDex.Mvc.Community.Realtime.Client;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Partial class of Controller, with all generated events that can be used from generated view in views that use this controller.
	/// Important: Methods and variables from this class should not be called outside generated/View Instance files!
	/// This controller belongs to SelectBuyerCatalogLots, which in application SelectBuyerCatalogLots 
	/// </summary>
	public abstract partial class SelectBuyerCatalogLotsControllerGenerated: BusinessLineControllerBase<SelectBuyerCatalogLotsModel>
	{
		#region API Calls
		#region InitSelectBuyerCatalogLotsModel Call
		/// <summary>
		/// Null or empty collections and null scalars in the response leave the matching model
		/// field as it was, so an empty Lots list does not clear lots the model already holds.
		/// Collections go through TenderingModelsAdapter.Transform, which receives both the current
		/// model value and the response data.
		/// </summary>
		protected virtual void FillModel(InitSelectBuyerCatalogLotsModelResponseMessage resp)
		{
			if (resp.FoundBuyerCatalogs != null && resp.FoundBuyerCatalogs.Count > 0)
			{
				Model.FoundBuyerCatalogs.Value = TenderingModelsAdapter.Transform(Model.FoundBuyerCatalogs.Value, resp.FoundBuyerCatalogs);
				// OriginalValue is set from the value just stored, so each filled field starts out
				// matching its baseline.
				Model.FoundBuyerCatalogs.OriginalValue = Model.FoundBuyerCatalogs.Value;
			}
			if(resp.RequestId != null)
			{
				Model.RequestId.Value = resp.RequestId;
				Model.RequestId.OriginalValue = Model.RequestId.Value;
			}

			if(resp.SelectedBuyerCatalogId != null)
			{
				Model.SelectedBuyerCatalogId.Value = resp.SelectedBuyerCatalogId;
				Model.SelectedBuyerCatalogId.OriginalValue = Model.SelectedBuyerCatalogId.Value;
			}

			if(resp.SelectedBuyerCatalogName != null)
			{
				Model.SelectedBuyerCatalogName.Value = resp.SelectedBuyerCatalogName;
				Model.SelectedBuyerCatalogName.OriginalValue = Model.SelectedBuyerCatalogName.Value;
			}

			if(resp.CategorySystemCode != null)
			{
				Model.CategorySystemCode.Value = resp.CategorySystemCode;
				Model.CategorySystemCode.OriginalValue = Model.CategorySystemCode.Value;
			}

			if(resp.StartIndex != null)
			{
				Model.StartIndex.Value = resp.StartIndex;
				Model.StartIndex.OriginalValue = Model.StartIndex.Value;
			}
			if(resp.EndIndex != null)
			{
				Model.EndIndex.Value = resp.EndIndex;
				Model.EndIndex.OriginalValue = Model.EndIndex.Value;
			}
			if (resp.Lots != null && resp.Lots.Count > 0)
			{
				Model.Lots.Value = TenderingModelsAdapter.Transform(Model.Lots.Value, resp.Lots);
				Model.Lots.OriginalValue = Model.Lots.Value;
			}
			if (resp.AvailableLots != null && resp.AvailableLots.Count > 0)
			{
				Model.AvailableLots.Value = TenderingModelsAdapter.Transform(Model.AvailableLots.Value, resp.AvailableLots);
				Model.AvailableLots.OriginalValue = Model.AvailableLots.Value;
			}
			if (resp.LotsSelected != null && resp.LotsSelected.Count > 0)
			{
				// The selection is rebuilt from a new node holding one StringValueNode per item in
				// resp.LotsSelected.Items, replacing any previous selection rather than merging
				// with it.
				Model.LotsSelected.Value = new NodeBase<StringValueNode>();
				Model.LotsSelected.OriginalValue = Model.LotsSelected.Value;
				foreach (var lotsSelecteditem in resp.LotsSelected.Items)
				{
					Model.LotsSelected.Value.AddChildNode(new StringValueNode(lotsSelecteditem));
				}
			}
			// Runs after every field is processed, even when the response carried nothing.
			OnAfterFillModel();
		}

		/// <summary>
		/// Only the Select and ViewBuyerCatalogAvailableLots init actions are mapped; for any other
		/// InitAction, ControllerInitActionName is left untouched. Both checks test the same value,
		/// so at most one of them assigns.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(
			InitSelectBuyerCatalogLotsModelRequestMessage req)
		{
			if(Model.InitAction == SelectBuyerCatalogLotsInitActionEnum.Select)
			{
				req.ControllerInitActionName = SelectBuyerCatalogLotsInitActionEnum.Select.ToString(); 
			}
			if (Model.InitAction == SelectBuyerCatalogLotsInitActionEnum.ViewBuyerCatalogAvailableLots)
			{
				req.ControllerInitActionName = SelectBuyerCatalogLotsInitActionEnum.ViewBuyerCatalogAvailableLots.ToString();
			}
		}
		#endregion
		#endregion
		#region ViewElement Methods
		private MVCViewElement FtxtInputText()
		{
			return _txtInputText;
		}
		private static bool Conxtxt1()
		{
				return false;
		}

		/// <summary>
		/// Builds the row at rowIdxCatalogLotsGrid with three columns: a selection checkbox with
		/// the lot identifier in a hidden field, the lot name, and the lot description. The row's
		/// visibility follows the grid's.
		/// </summary>
		private MVCViewGridRow FgrdCatalogLotsGrid(int rowIdxCatalogLotsGrid, GetAllBuyerCatalogLotsQueryResultSetModelValueNode item)
		{
			MVCViewGridRow _grdCatalogLotsGridRow = new MVCViewGridRow(_grdCatalogLotsGrid, rowIdxCatalogLotsGrid){Controller = this};
			_grdCatalogLotsGridRow.IsVisible = _grdCatalogLotsGrid.IsVisible;
			MVCViewGridColumn _tdCheck1 = new MVCViewGridColumn(_grdCatalogLotsGridRow) {Id = "grdCatalogLotsGrid_tdCheck", HeaderId = "grdCatalogLotsGrid_thCheck", CssClass = "GridSelectionCell"};
			_grdCatalogLotsGridRow.Columns.Add(_tdCheck1);
			// Ids carry the row index, so row 3 gets "grdCatalogLotsGrid_chkCheck_3", while Name
			// is the same on every row. The checkbox shows when Lots has a value or
			// ShowHiddenElements is on, and it is checked when some LotsSelected node's Value
			// equals this row's LotIdentifier.
			MVCViewCheckBox _grdCatalogLotsGrid_chkCheck = new MVCViewCheckBox(null){ Id="grdCatalogLotsGrid_chkCheck"+"_"+rowIdxCatalogLotsGrid, IsVisible=new BooleanValueWrapper(MVCApplication.Settings.Standard.ShowHiddenElements||(Model.Lots.HasValue)), Name="grdCatalogLotsGrid_chkCheck"						, HasSelectAll = true, IsChecked=(Model.LotsSelected.HasValue && Model.LotsSelected.Value.Any(obj=> obj.Value.Equals(item.Value.LotIdentifier.Value) ))}; _grdCatalogLotsGrid_chkCheck.Controller = this;
			_tdCheck1.Elements.Add(_grdCatalogLotsGrid_chkCheck);
 			// Each grid post event becomes a pair of its source name and its first argument, and
 			// source1 is the first pair posted by the checkbox.
 			var selectedLotIdentifier1= this._grdCatalogLotsGrid.PostEvents.Select(obj=> new {source=obj.Source.Name, selectedValues=obj.GetAllArguments().ElementAtOrDefault(0)});
			var source1 = selectedLotIdentifier1.FirstOrDefault(obj=> obj.source=="grdCatalogLotsGrid_chkCheck");
	   				 // LotsSelected is created if it has no value, so the lookup below has a tree
	   				 // to query. This block runs for every row, so the posted value is added on
	   				 // the first row, and later rows find it already present.
	   				 if(!Model.LotsSelected.HasValue)
                    	this.Model.LotsSelected.Value = new StringTreeNode();
                	if (source1 != null && source1.selectedValues != null)
                	{
                  		// Searches for an Item node whose Value attribute equals the posted value,
                  		// and adds a node only when none exists, so repeated row builds never
                  		// duplicate a selection.
                  		var exist = this.Model.LotsSelected.Value.SelectNodes(string.Format("//Item[@Value=\'{0}\']", source1.selectedValues)).FirstOrDefault();
                    	if (exist == null)
                      		this.Model.LotsSelected.Value.AddChildNode(new StringValueNode(source1.selectedValues));
	   				 }
			// The hidden field holds the row's LotIdentifier. For row 3, its id is
			// "grdCatalogLotsGrid_tdCheck_3_grdCatalogLotsGrid_chkCheck_hdfRowValue".
			MVCViewHidden _grdCatalogLotsGrid_hdfRowValue = new MVCViewHidden(null){ Id="grdCatalogLotsGrid_tdCheck"+"_"+rowIdxCatalogLotsGrid+"_"+"grdCatalogLotsGrid_chkCheck_hdfRowValue", Name="grdCatalogLotsGrid_hdfRowValue"						, Value=item.Value.LotIdentifier}; _grdCatalogLotsGrid_hdfRowValue.Controller = this;
			_tdCheck1.Elements.Add(_grdCatalogLotsGrid_hdfRowValue);
			MVCViewGridColumn _tdLotNameColumn2 = new MVCViewGridColumn(_grdCatalogLotsGridRow) {Id = "grdCatalogLotsGridtd_thLotNameColumn", HeaderId = "grdCatalogLotsGrid_thLotNameColumn"};
			_grdCatalogLotsGridRow.Columns.Add(_tdLotNameColumn2);
			// The name and description spans come from initializer methods that receive the
			// column, the item and the row index.
			MVCViewSpan _grdCatalogLotsGrid_lblLotName = InitializeLotNameColumnP2GenLotNameSpanElement(_tdLotNameColumn2, item, rowIdxCatalogLotsGrid);
			_tdLotNameColumn2.Elements.Add(_grdCatalogLotsGrid_lblLotName);
			MVCViewGridColumn _tdLotDescColumn3 = new MVCViewGridColumn(_grdCatalogLotsGridRow) {Id = "grdCatalogLotsGridtd_thLotDescColumn", HeaderId = "grdCatalogLotsGrid_thLotDescColumn"};
			_grdCatalogLotsGridRow.Columns.Add(_tdLotDescColumn3);
			MVCViewSpan _grdCatalogLotsGrid_lblLotType = InitializeLotDescColumnP2GenLotTypeSpanElement(_tdLotDescColumn3, item, rowIdxCatalogLotsGrid);
			_tdLotDescColumn3.Elements.Add(_grdCatalogLotsGrid_lblLotType);
			return _grdCatalogLotsGridRow;
		}
		/// <summary>
		/// Returns the available-lots grid field as it is; no rows are built for it here, unlike
		/// the catalog lots grid.
		/// </summary>
		private MVCViewElement FgrdCatalogAvailableLotsGrid()
		{
			return _grdCatalogAvailableLotsGrid;
		}
		#endregion
	}
}
