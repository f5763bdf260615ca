/*
 * Builds the rounds grid of the contract notice view as a tree of view elements: a table cell
 * spanning three columns holds a grid whose six header columns and row cells are bound to the
 * auction rounds in the model. The cell initializer creates the grid through
 * InitializeRoundsGridElement before adding it as its child, and both guard on null, so repeated
 * calls reuse the elements already built. Rows come from a creator lambda that builds six columns,
 * filling each with a span from a per-column initializer that is given the column, the round item
 * and the row index.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Configurations;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<Models.ContractNoticeViewModel>
	{

		#region Element declarations
		/// <summary>
		/// Stays null until InitializeRoundsGridElement runs; its null check is what keeps a single
		/// grid instance per controller.
		/// </summary>
		protected MVCViewGrid _grdRoundsGrid;
		#endregion
		
		#region Element initializers
		/// <summary>
		/// The new cell takes whatever _trRoundsGridRow holds at call time as its parent, so that
		/// row should be initialized before this method runs.
		/// </summary>
		public virtual void InitializeRoundsGridRowRoundsFieldCellElement()
		{
			if (_trRoundsGridRowTdRoundsFieldCell == null)
			{
				_trRoundsGridRowTdRoundsFieldCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trRoundsGridRow_tdRoundsFieldCell",
					ParentElement = _trRoundsGridRow,
					ColumnSpan = new IntValueWrapper(3),
				};
				_trRoundsGridRowTdRoundsFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// This order matters: the grid reads _trRoundsGridRowTdRoundsFieldCell as its
				// ParentElement while it is created, so the cell must be assigned first or the
				// grid would get a null parent.
				InitializeRoundsGridElement();
				
				_trRoundsGridRowTdRoundsFieldCell.ChildElements.Add(_grdRoundsGrid);
				
_trRoundsGridRowTdRoundsFieldCell.ColumnSpan = new IntValueWrapper(3);
			}
		}
		
		/// <summary>
		/// Title and HelpText share one empty wrapper. ValueNode is a lambda, so it reads
		/// Model.Auction.Value each time it is called, while the row creator and the node id below
		/// are bound once, when the grid is first built.
		/// </summary>
		public virtual void InitializeRoundsGridElement()
		{
		StringValueWrapper helpText;
		// When the grid already exists, nothing below runs, so neither the row creator nor the
		// node id is set up again for a model loaded later.
		if (_grdRoundsGrid == null)
{
			helpText = new StringValueWrapper("");
			_grdRoundsGrid = new MVCViewGrid("BusinessLine.Tendering.ContractNoticeView.grdRoundsGrid")
{
				Controller = this,
				Id = "grdRoundsGrid",
				ValueNode = () => { return Model.Auction.Value.AuctionRound; },
				ParentElement = _trRoundsGridRowTdRoundsFieldCell,
				HelpText = helpText,
				Title = helpText,
				TableCssClass = "FenlalioGrid",
				IsSelectable = false,
			};
		// Each header Id equals the HeaderId of the row column at the same position in the row
		// creator, which links a cell to its header. Headers and row columns are added in the same
		// order, so both lists must be kept in step when a column is added or moved.
		MVCViewGridHeaderColumn headerColumn1 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdRoundNumberColP2Gen@")
{
			Id = "grdRoundsGrid_thRoundNumberCol",
			Text = new StringValueWrapper("Round"),
			DisplayOrderBy = false,
		};
		_grdRoundsGrid.HeaderColumns.Add(headerColumn1);
		MVCViewGridHeaderColumn headerColumn2 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdExpectedRoundStartDateColP2Gen@")
{
			Id = "grdRoundsGrid_thExpectedRoundStartDateCol",
			Text = new StringValueWrapper("Expected round start date"),
			DisplayOrderBy = false,
		};
		_grdRoundsGrid.HeaderColumns.Add(headerColumn2);
		MVCViewGridHeaderColumn headerColumn3 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdExpectedRoundEndDateColP2Gen@")
{
			Id = "grdRoundsGrid_thExpectedRoundEndDateCol",
			Text = new StringValueWrapper("Expected round end date"),
			DisplayOrderBy = false,
		};
		_grdRoundsGrid.HeaderColumns.Add(headerColumn3);
		MVCViewGridHeaderColumn headerColumn4 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdRoundExtensionTimeColP2Gen@")
{
			Id = "grdRoundsGrid_thRoundExtensionTimeCol",
			Text = new StringValueWrapper("Round extension time (in minutes)"),
			DisplayOrderBy = false,
		};
		_grdRoundsGrid.HeaderColumns.Add(headerColumn4);
		MVCViewGridHeaderColumn headerColumn5 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdMaximumNumberOfRoundExtensionsP2Gen@")
{
			Id = "grdRoundsGrid_thMaximumNumberOfRoundExtensionsCol",
			Text = new StringValueWrapper("Maximum number of round extensions"),
			DisplayOrderBy = false,
		};
		_grdRoundsGrid.HeaderColumns.Add(headerColumn5);
		MVCViewGridHeaderColumn headerColumn6 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdPeriodForRoundExtensionActivatP2Gen@")
{
			Id = "grdRoundsGrid_thPeriodForRoundExtensionActivationCol",
			Text = new StringValueWrapper("Period for round extension activation (in minutes)"),
			DisplayOrderBy = false,
		};
		_grdRoundsGrid.HeaderColumns.Add(headerColumn6);
// The row copies the grid's IsVisible as it is at the moment the row is built, not later. The row
// index flows into every span initializer, so for row 2 the round number span gets the id
// "tdRoundNumberColP2Gen_spnRoundNumberSpan_2".
System.Func<int, AuctionRoundModelValueNode, MVCViewGridRow> rowIdxRoundsGridCreator =
(rowIdxRoundsGrid, item) =>
{
	MVCViewGridRow gridRow = new MVCViewGridRow(_grdRoundsGrid, rowIdxRoundsGrid)
	{
		Controller = this,
		IsVisible = _grdRoundsGrid.IsVisible,
	};
		MVCViewGridColumn col1 = new MVCViewGridColumn(gridRow)
		{
			Id = "grdRoundsGridtd_thRoundNumberCol",
			HeaderId = "grdRoundsGrid_thRoundNumberCol",
		};
		gridRow.Columns.Add(col1);
		
		var span1 = InitializeRoundNumberColP2GenRoundNumberSpanElement(col1, item, rowIdxRoundsGrid);
		col1.Elements.Add(span1);
		MVCViewGridColumn col2 = new MVCViewGridColumn(gridRow)
		{
			Id = "grdRoundsGridtd_thExpectedRoundStartDateCol",
			HeaderId = "grdRoundsGrid_thExpectedRoundStartDateCol",
		};
		gridRow.Columns.Add(col2);
		
		var span2 = InitializeExpectedRoundStartDateSpanGenElement(col2, item, rowIdxRoundsGrid);
		col2.Elements.Add(span2);
		MVCViewGridColumn col3 = new MVCViewGridColumn(gridRow)
		{
			Id = "grdRoundsGridtd_thExpectedRoundEndDateCol",
			HeaderId = "grdRoundsGrid_thExpectedRoundEndDateCol",
		};
		gridRow.Columns.Add(col3);
		
		var span3 = InitializeExpectedRoundEndDateSpanGenElement(col3, item, rowIdxRoundsGrid);
		col3.Elements.Add(span3);
		MVCViewGridColumn col4 = new MVCViewGridColumn(gridRow)
		{
			Id = "grdRoundsGridtd_thRoundExtensionTimeCol",
			HeaderId = "grdRoundsGrid_thRoundExtensionTimeCol",
		};
		gridRow.Columns.Add(col4);
		
		var span4 = InitializeRoundExtensionTimeSpanGenElement(col4, item, rowIdxRoundsGrid);
		col4.Elements.Add(span4);
		MVCViewGridColumn col5 = new MVCViewGridColumn(gridRow)
		{
			Id = "grdRoundsGridtd_thMaximumNumberOfRoundExtensionsCol",
			HeaderId = "grdRoundsGrid_thMaximumNumberOfRoundExtensionsCol",
		};
		gridRow.Columns.Add(col5);
		
		var span5 = InitializeMaximumNumberOfRoundExtensionsGenElement(col5, item, rowIdxRoundsGrid);
		col5.Elements.Add(span5);
		MVCViewGridColumn col6 = new MVCViewGridColumn(gridRow)
		{
			Id = "grdRoundsGridtd_thPeriodForRoundExtensionActivationCol",
			HeaderId = "grdRoundsGrid_thPeriodForRoundExtensionActivationCol",
		};
		gridRow.Columns.Add(col6);
		
		var span6 = InitializePeriodForRoundExtensionActivatGenElement(col6, item, rowIdxRoundsGrid);
		col6.Elements.Add(span6);
	return gridRow;
};
			// Rows are built from the same AuctionRound node the ValueNode lambda reads, but this
			// line reads it at once, so no row creator is set while Model.Auction has no value
			// when the grid is first initialized.
			if (Model.Auction.HasValue)
				_grdRoundsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AuctionRoundModelValueNode, AuctionRoundModel>(Model.Auction.Value.AuctionRound, rowIdxRoundsGridCreator);
// The node id is assigned only when the auction has a value, its round collection is not null and
// that collection is enabled. It is named "grdRoundsGrid", the same as the grid Id.
if (Model.Auction.HasValue && !ReferenceEquals(Model.Auction.Value.AuctionRound, null) && Model.Auction.Value.AuctionRound.IsEnabled)
{
	MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.Auction.Value.AuctionRound);
	nodeIdentifier.Name = "grdRoundsGrid";
	Model.Auction.Value.AuctionRound.NodeId = nodeIdentifier;
}
		}
		}
		/// <summary>
		/// The id is suffixed with the row index so that each row's span stays unique within the
		/// page.
		/// </summary>
		public virtual MVCViewSpan InitializeRoundNumberColP2GenRoundNumberSpanElement(MVCViewElement roundNumberColColumn, AuctionRoundModelValueNode item, int rowIdxRoundsGrid)
		{
			MVCViewSpan roundNumberSpan = new MVCViewSpan()
			{
				Controller = this,
				Id = $"tdRoundNumberColP2Gen_spnRoundNumberSpan_{rowIdxRoundsGrid}",
				ParentElement = roundNumberColColumn,
			};
			// Text is null when either the item or its RoundNumber has no value. Otherwise the
			// RoundNumber wrapper itself is assigned, so its runtime type decides whether the
			// branch below runs.
			roundNumberSpan.Text = item.HasValue && item.Value.RoundNumber.HasValue ? item.Value.RoundNumber : null;
// Runs only when Text is a StringFormatValueWrapper. Each of its values becomes an object with an
// empty __regexp and a __sentence holding the value, or an empty string when it has none, kept in
// the wrapper's order. The list is then serialized into the data-sentencevalues attribute.
if (roundNumberSpan.Text is StringFormatValueWrapper)
{
	List<object> dataSentenceValues = new List<object>();
	StringFormatValueWrapper sentenceFormatTextWrapper = roundNumberSpan.Text as StringFormatValueWrapper;

	foreach (IValueWrapper<string> formatElementValue in sentenceFormatTextWrapper.Values)
	{
		dataSentenceValues.Add(new { __regexp = string.Empty, __sentence = formatElementValue.HasValue ? formatElementValue.Value : string.Empty });
	}

	roundNumberSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
}
			return roundNumberSpan;
		}
		#endregion
		
	}
}
