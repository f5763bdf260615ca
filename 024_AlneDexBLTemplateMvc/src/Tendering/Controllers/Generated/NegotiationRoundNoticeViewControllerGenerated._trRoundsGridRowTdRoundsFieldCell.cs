/*
 * Builds the read-only grid that lists the auction rounds of the negotiation round notice view,
 * with one row per round and six columns: number, expected start, expected end, extension time,
 * maximum extensions and activation period. InitializeRoundsGridElement creates the grid once and
 * stores it in _grdRoundsGrid. It adds the six header columns and installs a row-creator delegate
 * that builds each row's cells from an AuctionRoundModelValueNode. Each cell's content comes from
 * its own virtual Initialize…Element method, two of which follow: the round number span and the
 * start date box. Model nodes receive MVCViewElementNodeIdentifier values whose names match the
 * element names, tying each model value to the element rendered for it.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using System.Web.Mvc;
using System.Web;
using System.Web.Mvc.Html;
using System.Web.SessionState;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Routing;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class NegotiationRoundNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationRoundNoticeViewModel>
    {
        /// <summary>
        /// Parent of the rounds grid; its value is read only once, when InitializeRoundsGridElement
        /// builds the grid, so it must be assigned before that call or the grid is built with a
        /// null parent.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRoundsGridRowTdRoundsFieldCell;
        /// <summary>
        /// Holds the rounds grid once it has been built; null means it has not been built yet,
        /// which is the only state in which InitializeRoundsGridElement does any work.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdRoundsGrid;
        
        public virtual void InitializeRoundsGridElement()
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper description_stringWrapper;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn thRoundNumberCol;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn thExpectedRoundStartDateCol;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn thExpectedRoundEndDateCol;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn thRoundExtensionTimeCol;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn thMaximumNumberOfRoundExtensionsCol;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn thPeriodForRoundExtensionActivationCol;
            // Makes the method idempotent: a second call leaves the existing grid, its header
            // columns and its row creator untouched instead of adding six more headers.
            if (_grdRoundsGrid == null)
            {
                // One empty wrapper instance is shared by the grid's HelpText and Title.
                description_stringWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                var element = this;
                // ValueNode is a lambda, so Model.Auction.Value.AuctionRound is read whenever the
                // grid invokes it rather than captured once here.
                element._grdRoundsGrid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("BusinessLine.Tendering.NegotiationRoundNoticeView.grdRoundsGrid")
                {
                    Controller = this,
                    Id = "grdRoundsGrid",
                    ValueNode = () => Model.Auction.Value.AuctionRound,
                    ParentElement = _trRoundsGridRowTdRoundsFieldCell,
                    HelpText = description_stringWrapper,
                    Title = description_stringWrapper,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false,
                };
                // Each header column's Id must equal the HeaderId of the matching data cell in the
                // row creator below, e.g. "grdRoundsGrid_thRoundNumberCol", which is how a cell is
                // paired with its header; DisplayOrderBy is false for all six headers.
                thRoundNumberCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.NegotiationRoundNoticeView.tdRoundNumberColP2Gen@")
                {
                    Id = "grdRoundsGrid_thRoundNumberCol",
                    Text = new StringValueWrapper("Round"),
                    DisplayOrderBy = false,
                };
                // Headers are added in display order, and the row creator adds its cells in the
                // same order; reordering one list without the other would put values under the
                // wrong heading.
                _grdRoundsGrid.HeaderColumns.Add(thRoundNumberCol);

                thExpectedRoundStartDateCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.NegotiationRoundNoticeView.tdExpectedRoundStartDateColP2Gen@")
                {
                    Id = "grdRoundsGrid_thExpectedRoundStartDateCol",
                    Text = new StringValueWrapper("Expected round start date"),
                    DisplayOrderBy = false,
                };
                _grdRoundsGrid.HeaderColumns.Add(thExpectedRoundStartDateCol);

                thExpectedRoundEndDateCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.NegotiationRoundNoticeView.tdExpectedRoundEndDateColP2Gen@")
                {
                    Id = "grdRoundsGrid_thExpectedRoundEndDateCol",
                    Text = new StringValueWrapper("Expected round end date"),
                    DisplayOrderBy = false,
                };
                _grdRoundsGrid.HeaderColumns.Add(thExpectedRoundEndDateCol);

                thRoundExtensionTimeCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.NegotiationRoundNoticeView.tdRoundExtensionTimeColP2Gen@")
                {
                    Id = "grdRoundsGrid_thRoundExtensionTimeCol",
                    Text = new StringValueWrapper("Round extension time (in minutes)"),
                    DisplayOrderBy = false,
                };
                _grdRoundsGrid.HeaderColumns.Add(thRoundExtensionTimeCol);

                thMaximumNumberOfRoundExtensionsCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.NegotiationRoundNoticeView.tdMaximumNumberOfRoundExtensionsP2Gen@")
                {
                    Id = "grdRoundsGrid_thMaximumNumberOfRoundExtensionsCol",
                    Text = new StringValueWrapper("Maximum number of round extensions"),
                    DisplayOrderBy = false,
                };
                _grdRoundsGrid.HeaderColumns.Add(thMaximumNumberOfRoundExtensionsCol);

                thPeriodForRoundExtensionActivationCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.NegotiationRoundNoticeView.tdPeriodForRoundExtensionActivatP2Gen@")
                {
                    Id = "grdRoundsGrid_thPeriodForRoundExtensionActivationCol",
                    Text = new StringValueWrapper("Period for round extension activation (in minutes)"),
                    DisplayOrderBy = false,
                };
                _grdRoundsGrid.HeaderColumns.Add(thPeriodForRoundExtensionActivationCol);

                MVCViewGridRowCreator<AlneDex.Mvc.Community.Tendering.Models.AuctionRoundModelValueNode> trCreator = null;
                if (trCreator == null)
                {
                    // Invoked once per round with the row index and that round's node; the index
                    // is folded into every cell element's Id, e.g. row 2 gives
                    // "tdRoundNumberColP2Gen_spnRoundNumberSpan_2", so elements stay unique across
                    // rows.
                    trCreator = new MVCViewGridRowCreator<AlneDex.Mvc.Community.Tendering.Models.AuctionRoundModelValueNode>((int rowIdxRoundsGrid, AlneDex.Mvc.Community.Tendering.Models.AuctionRoundModelValueNode item) =>
                    {
                        // The row copies the grid's IsVisible at the moment the row is created, so
                        // a later change to the grid's visibility does not reach rows already
                        // built.
                        var tr = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(_grdRoundsGrid, rowIdxRoundsGrid)
                        {
                            Controller = this,
                            IsVisible = _grdRoundsGrid.IsVisible,
                        };
                        // The cell Id is the header Id with "grdRoundsGridtd_" in front of it;
                        // HeaderId links the cell back to its header column.
                        var tdRoundNumberCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(tr)
                        {
                            Id = "grdRoundsGridtd_thRoundNumberCol",
                            HeaderId = "grdRoundsGrid_thRoundNumberCol"
                        };
                        tr.Columns.Add(tdRoundNumberCol);

                        // The cell content is built by a virtual method that receives the cell as
                        // parent, the item and the row index; overriding that method changes this
                        // one column without touching the rest of the row.
                        var tdRoundNumberColP2Gen_roundNumberSpan = InitializeRoundNumberColP2GenRoundNumberSpanElement(tdRoundNumberCol, item, rowIdxRoundsGrid);
                        tdRoundNumberCol.Elements.Add(tdRoundNumberColP2Gen_roundNumberSpan);

                        var tdExpectedRoundStartDateCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(tr)
                        {
                            Id = "grdRoundsGridtd_thExpectedRoundStartDateCol",
                            HeaderId = "grdRoundsGrid_thExpectedRoundStartDateCol"
                        };
                        tr.Columns.Add(tdExpectedRoundStartDateCol);

                        var tdExpectedRoundStartDateColP2Gen_expectedRoundStartDateSpan = InitializeExpectedRoundStartDateSpanGenElement(tdExpectedRoundStartDateCol, item, rowIdxRoundsGrid);
                        tdExpectedRoundStartDateCol.Elements.Add(tdExpectedRoundStartDateColP2Gen_expectedRoundStartDateSpan);

                        var tdExpectedRoundEndDateCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(tr)
                        {
                            Id = "grdRoundsGridtd_thExpectedRoundEndDateCol",
                            HeaderId = "grdRoundsGrid_thExpectedRoundEndDateCol"
                        };
                        tr.Columns.Add(tdExpectedRoundEndDateCol);

                        var tdExpectedRoundEndDateColP2Gen_expectedRoundEndDateSpan = InitializeExpectedRoundEndDateSpanGenElement(tdExpectedRoundEndDateCol, item, rowIdxRoundsGrid);
                        tdExpectedRoundEndDateCol.Elements.Add(tdExpectedRoundEndDateColP2Gen_expectedRoundEndDateSpan);

                        var tdRoundExtensionTimeCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(tr)
                        {
                            Id = "grdRoundsGridtd_thRoundExtensionTimeCol",
                            HeaderId = "grdRoundsGrid_thRoundExtensionTimeCol"
                        };
                        tr.Columns.Add(tdRoundExtensionTimeCol);

                        var tdRoundExtensionTimeColP2Gen_roundExtensionTimeSpan = InitializeRoundExtensionTimeSpanGenElement(tdRoundExtensionTimeCol, item, rowIdxRoundsGrid);
                        tdRoundExtensionTimeCol.Elements.Add(tdRoundExtensionTimeColP2Gen_roundExtensionTimeSpan);

                        var tdMaximumNumberOfRoundExtensionsCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(tr)
                        {
                            Id = "grdRoundsGridtd_thMaximumNumberOfRoundExtensionsCol",
                            HeaderId = "grdRoundsGrid_thMaximumNumberOfRoundExtensionsCol"
                        };
                        tr.Columns.Add(tdMaximumNumberOfRoundExtensionsCol);

                        var tdMaximumNumberOfRoundExtensionsColP2Gen_maximumNumberOfRoundExtensSpan = InitializeMaximumNumberOfRoundExtensionsGenElement(tdMaximumNumberOfRoundExtensionsCol, item, rowIdxRoundsGrid);
                        tdMaximumNumberOfRoundExtensionsCol.Elements.Add(tdMaximumNumberOfRoundExtensionsColP2Gen_maximumNumberOfRoundExtensSpan);

                        var tdPeriodForRoundExtensionActivationCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(tr)
                        {
                            Id = "grdRoundsGridtd_thPeriodForRoundExtensionActivationCol",
                            HeaderId = "grdRoundsGrid_thPeriodForRoundExtensionActivationCol"
                        };
                        tr.Columns.Add(tdPeriodForRoundExtensionActivationCol);

                        var tdPeriodForRoundExtensionActivatP2Gen_periodSpan = InitializePeriodForRoundExtensionActivatGenElement(tdPeriodForRoundExtensionActivationCol, item, rowIdxRoundsGrid);
                        tdPeriodForRoundExtensionActivationCol.Elements.Add(tdPeriodForRoundExtensionActivatP2Gen_periodSpan);

                        // The finished row holds exactly six cells, each with one element, in
                        // header order.
                        return tr;
                    });
                }
                // Joins the rounds collection node with the delegate, which produces one row per
                // element of the collection; unlike the ValueNode lambda, this reads
                // Model.Auction.Value.AuctionRound right now.
                this._grdRoundsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Tendering.Models.AuctionRoundModelValueNode, AlneDex.Mvc.Community.Tendering.Models.AuctionRoundModel>(Model.Auction.Value.AuctionRound, trCreator);

                // A node identifier is attached only when the auction has a value and its round
                // collection exists and is enabled; otherwise the collection keeps whatever NodeId
                // it already had.
                if (Model.Auction.HasValue && Model.Auction.Value.AuctionRound != null && Model.Auction.Value.AuctionRound.IsEnabled)
                {
                    var auction_AuctionRound_NodeId = new MVCViewElementNodeIdentifier(Model.Auction.Value.AuctionRound);
                    // The name matches the grid's Id, tying the collection node to the grid
                    // element.
                    auction_AuctionRound_NodeId.Name = "grdRoundsGrid";
                    Model.Auction.Value.AuctionRound.NodeId = auction_AuctionRound_NodeId;
                }
            }
        }

        /// <summary>
        /// Builds the plain text span that shows a round's number in the first column.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeRoundNumberColP2GenRoundNumberSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement roundNumberColColumn, AlneDex.Mvc.Community.Tendering.Models.AuctionRoundModelValueNode item, int rowIdxRoundsGrid)
        {
            var tdRoundNumberColP2Gen_roundNumberSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
            {
                Controller = this,
                Id = String.Format("tdRoundNumberColP2Gen_spnRoundNumberSpan_{0}", rowIdxRoundsGrid),
                ParentElement = roundNumberColColumn,
            };
            // Text is null unless both the item and its RoundNumber have values, so an empty round
            // renders an empty span rather than failing.
            tdRoundNumberColP2Gen_roundNumberSpan.Text = item.HasValue && item.Value.RoundNumber.HasValue ? item.Value.RoundNumber : null;
            // Only text that is a StringFormatValueWrapper gets the extra attribute; any other
            // Text, and a null Text, skips this block because the is test fails.
            if (tdRoundNumberColP2Gen_roundNumberSpan.Text is StringFormatValueWrapper)
            {
                var values = new List<Object>();
                var stringFormatValueWrapper = tdRoundNumberColP2Gen_roundNumberSpan.Text as StringFormatValueWrapper;
                // Each format argument becomes one entry with an empty v and its value, or an
                // empty string when the argument has no value; two arguments where only the first
                // is set give two entries, the second with an empty value.
                foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                {
                    values.Add(new
                    {
                        v = "",
                        value = ((IValueWrapper)value).HasValue ? value.Value : String.Empty,
                    });
                }
                // The list is stored in the span's data-sentencevalues attribute, replacing any
                // earlier value under that key.
                tdRoundNumberColP2Gen_roundNumberSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }
            return tdRoundNumberColP2Gen_roundNumberSpan;
        }

        /// <summary>
        /// Builds the start date cell as a disabled date-time box, so the value is shown but cannot
        /// be edited.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeExpectedRoundStartDateSpanGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement expectedRoundStartDateColColumn, AlneDex.Mvc.Community.Tendering.Models.AuctionRoundModelValueNode item, int rowIdxRoundsGrid)
        {
            // A single empty wrapper is shared by the box's HelpText and Title.
            var tdExpectedRoundStartDateColP2Gen_expectedRoundStartDateSpan_stringWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            // Id and Name are both "dtmbExpectedRoundStartDateSpanGen_" plus the row index, e.g.
            // "dtmbExpectedRoundStartDateSpanGen_0" for the first row. Value is set from the same
            // node the ValueNode lambda reads: Value is taken once here, while the lambda reads
            // the node each time it is invoked.
            var tdExpectedRoundStartDateColP2Gen_expectedRoundStartDateSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.NegotiationRoundNoticeView.dtmbExpectedRoundStartDateSpanGen@")
            {
                Controller = this,
                Id = String.Format("dtmbExpectedRoundStartDateSpanGen_{0}", rowIdxRoundsGrid),
                Name = String.Format("dtmbExpectedRoundStartDateSpanGen_{0}", rowIdxRoundsGrid),
                ValueNode = () => item.Value.ExpectedRoundStartDate,
                IsEnabled = false,
                ParentElement = expectedRoundStartDateColColumn,
                HelpText = tdExpectedRoundStartDateColP2Gen_expectedRoundStartDateSpan_stringWrapper,
                Title = tdExpectedRoundStartDateColP2Gen_expectedRoundStartDateSpan_stringWrapper,
                Value = item.Value.ExpectedRoundStartDate,
            };
            // ValidateWorkingHours is called once, with the box and the key
            // "item_ExpectedRoundStartDate", and its result is wrapped as a fixed boolean, so it
            // is not evaluated again later.
            tdExpectedRoundStartDateColP2Gen_expectedRoundStartDateSpan.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(tdExpectedRoundStartDateColP2Gen_expectedRoundStartDateSpan, "item_ExpectedRoundStartDate"));
            // The node identifier is attached only when the item has a value and its start date
            // node exists and is enabled.
            if (item.HasValue && item.Value.ExpectedRoundStartDate != null && item.Value.ExpectedRoundStartDate.IsEnabled)
            {
                var item_ExpectedRoundStartDate_NodeId = new MVCViewElementNodeIdentifier(item.Value.ExpectedRoundStartDate);
                // The node name adds "_txt_" before the row index, e.g.
                // "dtmbExpectedRoundStartDateSpanGen_txt_0", so it differs from the box's own Id
                // and Name.
                item_ExpectedRoundStartDate_NodeId.Name = String.Format("dtmbExpectedRoundStartDateSpanGen_txt_{0}", rowIdxRoundsGrid);
                item.Value.ExpectedRoundStartDate.NodeId = item_ExpectedRoundStartDate_NodeId;
            }
            return tdExpectedRoundStartDateColP2Gen_expectedRoundStartDateSpan;
        }
    }
}
