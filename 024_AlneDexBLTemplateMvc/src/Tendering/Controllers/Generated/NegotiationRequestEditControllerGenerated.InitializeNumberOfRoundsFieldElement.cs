/*
 * Builds the view elements for the negotiation request edit page that show an auction's number of
 * rounds and its grid of rounds, as part of a larger partial controller. Each parameterless
 * initializer creates its element only when the backing field is still null, wires it to this
 * controller and a parent element, and registers it with AddViewElementInstance under a key that
 * differs from its Id. The rounds row initializer calls the cell initializer, which calls the grid
 * initializer and the add-round div initializer, so one call builds that subtree top-down. The
 * grid builds its rows later through a delegate that calls the per-row span factory at the end of
 * the file. Model.Auction supplies the values, and enabled nodes get a NodeId that names the
 * element showing them.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;

using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models.Generated;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.DataSheetManager;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Generated;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Controllers;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Types;
using Fenlalio.ReferenceData.Services.Contracts;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using JsonHelper = Fenlalio.CommonLibrary.Helpers.JsonHelper;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class NegotiationRequestEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationRequestEditModel>
	{
		/// <summary>
		/// Element of type [MVCViewSpan] with Id [spnNumberOfRoundsField].
		/// </summary>
		public virtual void InitializeNumberOfRoundsFieldElement()
		{
			// The null guard makes repeat calls return without work, so the span and its
			// registration are created once per controller instance.
			if (_spnNumberOfRoundsField == null)
			{
				// Create and initialize element
				_spnNumberOfRoundsField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
				{
					Controller = this,
					Id = "spnNumberOfRoundsField",
					ValueNode = () => Model.Auction.Value.NumberOfRounds,
					ParentElement = _trNumberOfRoundsRowTdNumberOfRoundsFieldCell
				};
				// The ValueNode lambda is evaluated later, but Text is fixed now: it holds the
				// NumberOfRounds node when the auction exists and that node has a value, and null
				// otherwise.
				_spnNumberOfRoundsField.Text = Model.Auction.HasValue && Model.Auction.Value.NumberOfRounds.HasValue 
					? Model.Auction.Value.NumberOfRounds
					: null;
				// A formatted text carries its placeholder values separately; these are copied
				// into a data attribute so the page gets them along with the span.
				if (_spnNumberOfRoundsField.Text is StringFormatValueWrapper)
				{
					List<object> _sentenceValuesofspnNumberOfRoundsField = new List<object>();
					// Each wrapped value becomes a pair with an empty key, and a missing value is
					// sent as an empty string, so values "3" and missing give
					// [{key:"",value:"3"},{key:"",value:""}].
					foreach (IValueWrapper<string> item in ((_spnNumberOfRoundsField.Text as StringFormatValueWrapper).Values))
					{
						_sentenceValuesofspnNumberOfRoundsField.Add(new { key = string.Empty, value = item.HasValue ? item.Value : string.Empty });
					}
					_spnNumberOfRoundsField.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValuesofspnNumberOfRoundsField);
				}
				// Checking for null before reading IsEnabled keeps a missing NumberOfRounds node
				// from throwing; a disabled node keeps whatever NodeId it already had.
				if (Model.Auction.HasValue
					&& Model.Auction.Value.NumberOfRounds != null
					&& Model.Auction.Value.NumberOfRounds.IsEnabled)
				{
					// The identifier links the model node back to this span by its element Id, so
					// code that starts from the model can find the span that displays it.
					MVCViewElementNodeIdentifier _spnNumberOfRoundsFieldIdentifier = new MVCViewElementNodeIdentifier(Model.Auction.Value.NumberOfRounds);
					_spnNumberOfRoundsFieldIdentifier.Name = "spnNumberOfRoundsField";
					Model.Auction.Value.NumberOfRounds.NodeId = _spnNumberOfRoundsFieldIdentifier;
				}
				// The registry key is "NumberOfRoundsField", not the element Id
				// "spnNumberOfRoundsField", so lookups by key must use this name.
				AddViewElementInstance("NumberOfRoundsField", _spnNumberOfRoundsField);
			}
		}

		/// <summary>
		/// Element of type [MVCViewTableCell] with Id [trNumberOfRoundsRow_tdNumberOfRoundsValidationCell].
		/// </summary>
		public virtual void InitializeNumberOfRoundsRowNumberOfRoundsValidationCellElement()
		{
			// The parent is read from _trNumberOfRoundsRow when this runs, so if that row has not
			// been created yet the cell is built with a null parent.
			if (_trNumberOfRoundsRowTdNumberOfRoundsValidationCell == null)
			{
				// Create and initialize element
				_trNumberOfRoundsRowTdNumberOfRoundsValidationCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trNumberOfRoundsRow_tdNumberOfRoundsValidationCell",
					CssClass = "Validation",
					ParentElement = _trNumberOfRoundsRow
				};
				// Nothing is added to the row's Cells here; attaching the cell to the row is left
				// to whoever calls this.
				AddViewElementInstance("NumberOfRoundsRowNumberOfRoundsValidationCell", _trNumberOfRoundsRowTdNumberOfRoundsValidationCell);
			}
		}

		/// <summary>
		/// Element of type [MVCViewTableRow] with Id [trRoundsGridRow].
		/// </summary>
		public virtual void InitializeRoundsGridRowElement()
		{
			// The row field is assigned before the cell initializer runs, which is why the cell's
			// ParentElement refers to this row and not to null.
			if (_trRoundsGridRow == null)
			{
				// Create and initialize element
				_trRoundsGridRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this,
					Id = "trRoundsGridRow",
					ParentElement = _tblRoundsRowFieldsetTable
				};
				(_trRoundsGridRow as MVCViewTableRow).Cells = new MVCViewTableCellCollection();
				// Called after Cells exists, so the cell created here can be appended on the next
				// line.
				InitializeRoundsGridRowRoundsFieldCellElement();
				_trRoundsGridRow.Cells.Add(_trRoundsGridRowTdRoundsFieldCell);
				// Registration comes after the child cell, so the cell is registered first and the
				// row is complete when it is registered.
				AddViewElementInstance("RoundsGridRow", _trRoundsGridRow);
			}
		}

		/// <summary>
		/// Element of type [MVCViewTableCell] with Id [trRoundsGridRow_tdRoundsFieldCell].
		/// </summary>
		public virtual void InitializeRoundsGridRowRoundsFieldCellElement()
		{
			// ColumnSpan 3 lets this one cell stretch across the row, so the grid and the
			// add-round block use the full width.
			if (_trRoundsGridRowTdRoundsFieldCell == null)
			{
				// Create and initialize element
				_trRoundsGridRowTdRoundsFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trRoundsGridRow_tdRoundsFieldCell",
					ParentElement = _trRoundsGridRow,
					ColumnSpan = new IntValueWrapper(3)
				};
				// ChildElements is created before either child initializer runs, and the cell
				// field is already set, so both children get this cell as their parent.
				_trRoundsGridRowTdRoundsFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The order of the Add calls is the order of the children: the grid comes first
				// and the add-round div second.
				InitializeRoundsGridElement();
				_trRoundsGridRowTdRoundsFieldCell.ChildElements.Add(_grdRoundsGrid);
				InitializeAuctionAddRoundDivElement();
				_trRoundsGridRowTdRoundsFieldCell.ChildElements.Add(_divAuctionAddRoundDiv);
				_trRoundsGridRowTdRoundsFieldCell.ColumnSpan = new IntValueWrapper(3);
				AddViewElementInstance("RoundsGridRowRoundsFieldCell", _trRoundsGridRowTdRoundsFieldCell);
			}
		}

		/// <summary>
		/// Element of type [MVCViewGrid] with Id [grdRoundsGrid].
		/// </summary>
		public virtual void InitializeRoundsGridElement()
		{
			// The grid is built once; later calls reuse the same instance, header columns and row
			// creator.
			if (_grdRoundsGrid == null)
			{
			
				
				// A single empty wrapper serves as both HelpText and Title, so the grid gets an
				// empty tooltip and help text.
				IValueWrapper<string> _grdRoundsGridHelpText = new StringValueWrapper("");
				
				// Create and initialize element
				_grdRoundsGrid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("BusinessLine.Tendering.NegotiationRequestEdit.grdRoundsGrid")
				{
					Controller = this,
					Id = "grdRoundsGrid",
					ValueNode = () => Model.Auction.Value.Round,
					ParentElement = _trRoundsGridRowTdRoundsFieldCell,
					HelpText = _grdRoundsGridHelpText,
					Title = _grdRoundsGridHelpText,
					TableCssClass = "FenlalioGrid",
					IsSelectable = true,
					IsMultiSelection = true
				};		
				// Create and initialize column for control [checkHeaderColumn]
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _grdRoundsGridHeaderColumnCheck = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("checkHeaderColumn")
				{
					Id = "grdRoundsGrid_thCheck",
					Text = new StringValueWrapper(String.Empty),
					DisplayOrderBy = false,
					Width = new Unit("5%")
				};
				// The first header is a 5% wide selection column with no caption, consistent with
				// IsSelectable and IsMultiSelection on the grid.
				_grdRoundsGrid.HeaderColumns.Add(_grdRoundsGridHeaderColumnCheck);
				// Create and initialize column for control [BusinessLine.Tendering.NegotiationRequestEdit.tdRoundNumberColP2Gen@]
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _grdRoundsGridHeaderColumnBusinessLineTenderingNegotiationRequestEdittd = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.NegotiationRequestEdit.tdRoundNumberColP2Gen@")
				{
					Id = "grdRoundsGrid_thRoundNumberCol",
					Text = new StringValueWrapper("Round"),
					DisplayOrderBy = false
				};
				// The labeled headers follow in display order: round, start date, end date,
				// extension time, maximum extensions and activation period, all with
				// DisplayOrderBy off.
				_grdRoundsGrid.HeaderColumns.Add(_grdRoundsGridHeaderColumnBusinessLineTenderingNegotiationRequestEdittd);
				// Create and initialize column for control [BusinessLine.Tendering.NegotiationRequestEdit.tdExpectedRoundStartDateColP2Gen@]
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _grdRoundsGridHeaderColumnBusinessLineTenderingNegotiationRequestEdittd2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.NegotiationRequestEdit.tdExpectedRoundStartDateColP2Gen@")
				{
					Id = "grdRoundsGrid_thExpectedRoundStartDateCol",
					Text = new StringValueWrapper("Expected round start date"),
					DisplayOrderBy = false
				};
				_grdRoundsGrid.HeaderColumns.Add(_grdRoundsGridHeaderColumnBusinessLineTenderingNegotiationRequestEdittd2);
				// Create and initialize column for control [BusinessLine.Tendering.NegotiationRequestEdit.tdExpectedRoundEndDateColP2Gen@]
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _grdRoundsGridHeaderColumnBusinessLineTenderingNegotiationRequestEdittd3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.NegotiationRequestEdit.tdExpectedRoundEndDateColP2Gen@")
				{
					Id = "grdRoundsGrid_thExpectedRoundEndDateCol",
					Text = new StringValueWrapper("Expected round end date"),
					DisplayOrderBy = false
				};
				_grdRoundsGrid.HeaderColumns.Add(_grdRoundsGridHeaderColumnBusinessLineTenderingNegotiationRequestEdittd3);
				// Create and initialize column for control [BusinessLine.Tendering.NegotiationRequestEdit.tdRoundExtensionTimeColP2Gen@]
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _grdRoundsGridHeaderColumnBusinessLineTenderingNegotiationRequestEdittd4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.NegotiationRequestEdit.tdRoundExtensionTimeColP2Gen@")
				{
					Id = "grdRoundsGrid_thRoundExtensionTimeCol",
					Text = new StringValueWrapper("Round extension time (in minutes)"),
					DisplayOrderBy = false
				};
				_grdRoundsGrid.HeaderColumns.Add(_grdRoundsGridHeaderColumnBusinessLineTenderingNegotiationRequestEdittd4);
				// Create and initialize column for control [BusinessLine.Tendering.NegotiationRequestEdit.tdMaximumNumberOfRoundExtensionsP2Gen@]
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _grdRoundsGridHeaderColumnBusinessLineTenderingNegotiationRequestEdittd5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.NegotiationRequestEdit.tdMaximumNumberOfRoundExtensionsP2Gen@")
				{
					Id = "grdRoundsGrid_thMaximumNumberOfRoundExtensionsCol",
					Text = new StringValueWrapper("Maximum number of round extensions"),
					DisplayOrderBy = false
				};
				_grdRoundsGrid.HeaderColumns.Add(_grdRoundsGridHeaderColumnBusinessLineTenderingNegotiationRequestEdittd5);
				// Create and initialize column for control [BusinessLine.Tendering.NegotiationRequestEdit.tdPeriodForRoundExtensionActivatP2Gen@]
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _grdRoundsGridHeaderColumnBusinessLineTenderingNegotiationRequestEdittd6 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.NegotiationRequestEdit.tdPeriodForRoundExtensionActivatP2Gen@")
				{
					Id = "grdRoundsGrid_thPeriodForRoundExtensionActivationCol",
					Text = new StringValueWrapper("Period for round extension activation (in minutes)"),
					DisplayOrderBy = false
				};
				_grdRoundsGrid.HeaderColumns.Add(_grdRoundsGridHeaderColumnBusinessLineTenderingNegotiationRequestEdittd6);
			
				// The delegate runs once per row with the row's value node and zero-based index.
				// It uses only rowValueNode, row and rowIdx and ignores the other parameters.
				MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Eauctions.Models.RoundModelValueNode> grdRoundsGridRowCreator = new MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Eauctions.Models.RoundModelValueNode>((rowValueNode, rowModel, rowControl, row, loadOnDemand, rowIdx) => {
					// The index is copied into a local that is used in every Id in the row, so row
					// 2 gets "grdRoundsGrid_tdRoundNumberCol_2" and the Ids stay unique across
					// rows.
					int rowIdxRoundsGrid = rowIdx;
						
					// Create column for control [BusinessLine.Tendering.NegotiationRequestEdit.tdRoundNumberColP2Gen@]
					MVCViewGridColumn _grdRoundsGridColumnBusinessLineTenderingNegotiationRequestEdittd = new MVCViewGridColumn()
					{
						Id = $"grdRoundsGrid_tdRoundNumberCol_{rowIdxRoundsGrid}",
						HorizontalAlign = new EnumValueWrapper<HorizontalAlign>(HorizontalAlign.NotSet)
					};
					// Columns are added in the same order as the labeled headers. No column is
					// added for the selection header.
					row.AddColumn(_grdRoundsGridColumnBusinessLineTenderingNegotiationRequestEdittd);
					
					
					// Create control [MVCViewSpan] for column [BusinessLine.Tendering.NegotiationRequestEdit.tdRoundNumberColP2Gen@] with Id [10]
					if (_grdRoundsGridColumnBusinessLineTenderingNegotiationRequestEdittd != null) {
						// The round number column is the only column that gets a child control in
						// this delegate. The span receives the column as its parent and the row
						// index for its Id and number.
						_grdRoundsGridColumnBusinessLineTenderingNegotiationRequestEdittd.ChildElements.Add(InitializeRoundNumberColP2GenRoundNumberSpanElement(_grdRoundsGridColumnBusinessLineTenderingNegotiationRequestEdittd, rowValueNode, rowIdxRoundsGrid));
					}
					
					// Create column for control [BusinessLine.Tendering.NegotiationRequestEdit.tdExpectedRoundStartDateColP2Gen@]
					MVCViewGridColumn _grdRoundsGridColumnBusinessLineTenderingNegotiationRequestEdittd2 = new MVCViewGridColumn()
					{
						Id = $"grdRoundsGrid_tdExpectedRoundStartDateCol_{rowIdxRoundsGrid}",
						HorizontalAlign = new EnumValueWrapper<HorizontalAlign>(HorizontalAlign.NotSet)
					};
					// The start date column's Id follows the same pattern with the row index as a
					// suffix; this delegate adds no child to it.
					row.AddColumn(_grdRoundsGridColumnBusinessLineTenderingNegotiationRequestEdittd2);
						
					
					// Create column for control [BusinessLine.Tendering.NegotiationRequestEdit.tdExpectedRoundEndDateColP2Gen@]
					MVCViewGridColumn _grdRoundsGridColumnBusinessLineTenderingNegotiationRequestEdittd3 = new MVCViewGridColumn()
					{
						Id = $"grdRoundsGrid_tdExpectedRoundEndDateCol_{rowIdxRoundsGrid}",
						HorizontalAlign = new EnumValueWrapper<HorizontalAlign>(HorizontalAlign.NotSet)
					};
					row.AddColumn(_grdRoundsGridColumnBusinessLineTenderingNegotiationRequestEdittd3);
						
					
					// Create column for control [BusinessLine.Tendering.NegotiationRequestEdit.tdRoundExtensionTimeColP2Gen@]
					MVCViewGridColumn _grdRoundsGridColumnBusinessLineTenderingNegotiationRequestEdittd4 = new MVCViewGridColumn()
					{
						Id = $"grdRoundsGrid_tdRoundExtensionTimeCol_{rowIdxRoundsGrid}",
						HorizontalAlign = new EnumValueWrapper<HorizontalAlign>(HorizontalAlign.NotSet)
					};
					row.AddColumn(_grdRoundsGridColumnBusinessLineTenderingNegotiationRequestEdittd4);
						
					
					// Create column for control [BusinessLine.Tendering.NegotiationRequestEdit.tdMaximumNumberOfRoundExtensionsP2Gen@]
					MVCViewGridColumn _grdRoundsGridColumnBusinessLineTenderingNegotiationRequestEdittd5 = new MVCViewGridColumn()
					{
						Id = $"grdRoundsGrid_tdMaximumNumberOfRoundExtensionsCol_{rowIdxRoundsGrid}",
						HorizontalAlign = new EnumValueWrapper<HorizontalAlign>(HorizontalAlign.NotSet)
					};
					row.AddColumn(_grdRoundsGridColumnBusinessLineTenderingNegotiationRequestEdittd5);
						
					
					// Create column for control [BusinessLine.Tendering.NegotiationRequestEdit.tdPeriodForRoundExtensionActivatP2Gen@]
					MVCViewGridColumn _grdRoundsGridColumnBusinessLineTenderingNegotiationRequestEdittd6 = new MVCViewGridColumn()
					{
						Id = $"grdRoundsGrid_tdPeriodForRoundExtensionActivationCol_{rowIdxRoundsGrid}",
						HorizontalAlign = new EnumValueWrapper<HorizontalAlign>(HorizontalAlign.NotSet)
					};
					// After this column the row holds six columns, matching the six labeled
					// headers.
					row.AddColumn(_grdRoundsGridColumnBusinessLineTenderingNegotiationRequestEdittd6);
				}
				);
				// The rows creator pairs the Round collection node of the auction with the per-row
				// delegate, typed by the node and model types of a round.
				_grdRoundsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.Eauctions.Models.RoundModelValueNode, AlneDex.Mvc.Marketplace.Eauctions.Models.RoundModel>(Model.Auction.Value.Round, grdRoundsGridRowCreator);

				// The same guard as for the number of rounds applies: the NodeId is set only when
				// the auction exists, Round is not null and Round is enabled.
				if (Model.Auction.HasValue
					&& Model.Auction.Value.Round != null
					&& Model.Auction.Value.Round.IsEnabled)
				{
					MVCViewElementNodeIdentifier _grdRoundsGridIdentifier = new MVCViewElementNodeIdentifier(Model.Auction.Value.Round);
					_grdRoundsGridIdentifier.Name = "grdRoundsGrid";
					Model.Auction.Value.Round.NodeId = _grdRoundsGridIdentifier;
				}
				// The grid is registered under "RoundsGrid" after its rows creator and NodeId are
				// in place.
				AddViewElementInstance("RoundsGrid", _grdRoundsGrid);
			}
		}
	
		/// <summary>
		/// Unlike the guarded initializers, this factory returns a new span on every call and does
		/// not register it, so each grid row gets its own instance. The item parameter is not read.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeRoundNumberColP2GenRoundNumberSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement roundNumberColColumn, AlneDex.Mvc.Marketplace.Eauctions.Models.RoundModelValueNode item, int rowIdxRoundsGrid)
		{
			// The row index suffix keeps span Ids unique, so row 0 gives
			// "tdRoundNumberColP2Gen_spnRoundNumberSpan_0".
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _roundNumberColColumnRoundNumberSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
			{
				Controller = this,
				Id = $"tdRoundNumberColP2Gen_spnRoundNumberSpan_{rowIdxRoundsGrid}",
				ParentElement = roundNumberColColumn
			};

			// The displayed number is one-based and comes from the row position, not from the
			// model: index 0 shows 1 and index 4 shows 5.
			_roundNumberColColumnRoundNumberSpan.Text = new IntValueWrapper(rowIdxRoundsGrid + 1); 
			
			// This is the same placeholder serialization as for the number-of-rounds span, applied
			// when the text is a formatted wrapper.
			if (_roundNumberColColumnRoundNumberSpan.Text is StringFormatValueWrapper)
			{
				List<object> _sentenceValuesof_roundNumberColColumnRoundNumberSpan = new List<object>();
				foreach (IValueWrapper<string> item1 in ((_roundNumberColColumnRoundNumberSpan.Text as StringFormatValueWrapper).Values))
				{
					_sentenceValuesof_roundNumberColColumnRoundNumberSpan.Add(new { key = string.Empty, value = item1.HasValue ? item1.Value : string.Empty });
				}
				_roundNumberColColumnRoundNumberSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValuesof_roundNumberColColumnRoundNumberSpan);
			}
			// The caller adds the returned span to the column's ChildElements.
			return _roundNumberColColumnRoundNumberSpan;
		}
	}
}
