/*
 * Builds the rounds grid of the opportunity detail view when _grdRoundsGrid is still null: a grid
 * bound to the auction's round collection, with six fixed header columns and a row factory.
 * InitializeRoundsGridElement sets up the grid and its headers, then pairs the round collection
 * with a row-building lambda in a collection rows creator that becomes the grid's RowCreator. The
 * lambda takes a row index and one round item, builds six cells, and fills each by calling a
 * per-cell initializer, such as the round-number span or start-date box methods. Content element
 * ids embed the row index so each row's controls keep distinct ids and names.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wrappers;
using Fenlalio.CommonLibrary.IO;
using Fenlalio.CommonLibrary.Attributes;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.EnumUtils;
using Fenlalio.CommonLibrary.Mapping;
using Fenlalio.CommonLibrary.MvcLib.Configurations;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.Translator.Services.Contracts;
using System.Xml.XPath;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    #region Model Converters
    #endregion
    /// <summary>
    /// Partial controller class for the 'Community.Tendering.OpportunityDetail' controller 
    /// </summary>
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<Models.OpportunityDetailModel> {
        #region Fields
        #endregion
        #region Properties
        #endregion
        #region Accessors
        #endregion
        #region Methods
        /// <summary>
        /// Initializes _grdRoundsGrid elements
        /// </summary>
        public virtual void InitializeRoundsGridElement() {
            // The null check means a second call keeps the existing grid, headers and row creator,
            // so the six header columns are added only once.
            if(_grdRoundsGrid==null) {
                // One empty wrapper instance serves as both HelpText and Title of the grid.
                StringValueWrapper emptyText = new StringValueWrapper("");
                var controller = this;
                // ValueNode is a lambda, so Model is read when the grid asks for the collection,
                // not now. ParentElement takes the cell field's current value, so the cell should
                // be initialized before this method runs for the grid to get a non-null parent.
                _grdRoundsGrid=new MVCViewGrid("Community.Tendering.OpportunityDetail.grdRoundsGrid"){
                    Controller = this,
                    Id="grdRoundsGrid",
                    ValueNode=()=>Model.Auction.Value.AuctionRound,
                    ParentElement=_trRoundsGridRowTdRoundsFieldCell,
                    HelpText=emptyText,
                    Title=emptyText,
                    TableCssClass="FenlalioGrid",
                    IsSelectable=false
                };
                controller._grdRoundsGrid=_grdRoundsGrid;
                    // Each header's Id is the key that the matching body cell repeats as its
                    // HeaderId in the row creator below; renaming one without the other breaks the
                    // link between cell and header. The order of these adds matches the order in
                    // which the row creator adds the body cells.
                    MVCViewGridHeaderColumn roundNumberHeader = new MVCViewGridHeaderColumn("Community.Tendering.OpportunityDetail.tdRoundNumberColP2Gen@");
                    roundNumberHeader.Id="grdRoundsGrid_thRoundNumberCol";
                    roundNumberHeader.Text = new StringValueWrapper("Round");
                    // All six headers set DisplayOrderBy to false the same way; a column meant to
                    // differ needs its own value here.
                    roundNumberHeader.DisplayOrderBy = false;
                    _grdRoundsGrid.HeaderColumns.Add(roundNumberHeader);
                    MVCViewGridHeaderColumn expectedRoundStartDateHeader = new MVCViewGridHeaderColumn("Community.Tendering.OpportunityDetail.tdExpectedRoundStartDateColP2Gen@");
                    expectedRoundStartDateHeader.Id="grdRoundsGrid_thExpectedRoundStartDateCol";
                    expectedRoundStartDateHeader.Text = new StringValueWrapper("Expected round start date");
                    expectedRoundStartDateHeader.DisplayOrderBy = false;
                    _grdRoundsGrid.HeaderColumns.Add(expectedRoundStartDateHeader);
                    MVCViewGridHeaderColumn expectedRoundEndDateHeader = new MVCViewGridHeaderColumn("Community.Tendering.OpportunityDetail.tdExpectedRoundEndDateColP2Gen@");
                    expectedRoundEndDateHeader.Id="grdRoundsGrid_thExpectedRoundEndDateCol";
                    expectedRoundEndDateHeader.Text = new StringValueWrapper("Expected round end date");
                    expectedRoundEndDateHeader.DisplayOrderBy = false;
                    _grdRoundsGrid.HeaderColumns.Add(expectedRoundEndDateHeader);
                    MVCViewGridHeaderColumn roundExtensionTimeHeader = new MVCViewGridHeaderColumn("Community.Tendering.OpportunityDetail.tdRoundExtensionTimeColP2Gen@");
                    roundExtensionTimeHeader.Id="grdRoundsGrid_thRoundExtensionTimeCol";
                    roundExtensionTimeHeader.Text = new StringValueWrapper("Round extension time (in minutes)");
                    roundExtensionTimeHeader.DisplayOrderBy = false;
                    _grdRoundsGrid.HeaderColumns.Add(roundExtensionTimeHeader);
                    MVCViewGridHeaderColumn maximumNumberOfRoundExtensionsHeader = new MVCViewGridHeaderColumn("Community.Tendering.OpportunityDetail.tdMaximumNumberOfRoundExtensionsP2Gen@");
                    maximumNumberOfRoundExtensionsHeader.Id="grdRoundsGrid_thMaximumNumberOfRoundExtensionsCol";
                    maximumNumberOfRoundExtensionsHeader.Text = new StringValueWrapper("Maximum number of round extensions");
                    maximumNumberOfRoundExtensionsHeader.DisplayOrderBy = false;
                    _grdRoundsGrid.HeaderColumns.Add(maximumNumberOfRoundExtensionsHeader);
                    MVCViewGridHeaderColumn periodForRoundExtensionActivationHeader = new MVCViewGridHeaderColumn("Community.Tendering.OpportunityDetail.tdPeriodForRoundExtensionActivatP2Gen@");
                    periodForRoundExtensionActivationHeader.Id="grdRoundsGrid_thPeriodForRoundExtensionActivationCol";
                    periodForRoundExtensionActivationHeader.Text = new StringValueWrapper("Period for round extension activation (in minutes)");
                    periodForRoundExtensionActivationHeader.DisplayOrderBy = false;
                    _grdRoundsGrid.HeaderColumns.Add(periodForRoundExtensionActivationHeader);
                // The row creator is a lambda run later with a row index and one round value node.
                // It captures this controller, so each call reaches _grdRoundsGrid and the
                // per-cell initializers, which are virtual and can be overridden in a derived
                // controller.
                MVCViewGridRowCreator<Models.AuctionRoundModelValueNode> roundsGridRowCreator = new MVCViewGridRowCreator<Models.AuctionRoundModelValueNode>((int rowIdxRoundsGrid, Models.AuctionRoundModelValueNode item) => {
                    // Each row takes the grid's IsVisible value as it stands at the moment the row
                    // is created.
                    MVCViewGridRow rowRoundsGrid = new MVCViewGridRow(_grdRoundsGrid, rowIdxRoundsGrid, null) {
    		            Controller = this,
                        IsVisible = _grdRoundsGrid.IsVisible
    	            };
    	            // Every cell follows the same steps: create the column on the row, give it an
    	            // Id and a HeaderId equal to its header's Id, add it to the row, then let an
    	            // initializer build the content element and add that to the column. The column
    	            // Id has no row index, so it is identical on every row; only the content
    	            // elements carry the index.
    	            MVCViewGridColumn roundNumberColColumn = new MVCViewGridColumn(rowRoundsGrid);
                    roundNumberColColumn.Id = @"grdRoundsGridtd_thRoundNumberCol";
                    roundNumberColColumn.HeaderId = @"grdRoundsGrid_thRoundNumberCol";
                    rowRoundsGrid.Columns.Add(roundNumberColColumn);
                    // The span's id carries the row index; for example, row 3 yields
                    // tdRoundNumberColP2Gen_spnRoundNumberSpan_3.
                    MVCViewSpan spnRoundNumberSpan = InitializeRoundNumberColP2GenRoundNumberSpanElement(roundNumberColColumn, item, rowIdxRoundsGrid);
                        roundNumberColColumn.Elements.Add(spnRoundNumberSpan);
                    MVCViewGridColumn expectedRoundStartDateColColumn = new MVCViewGridColumn(rowRoundsGrid);
                    expectedRoundStartDateColColumn.Id = @"grdRoundsGridtd_thExpectedRoundStartDateCol";
                    expectedRoundStartDateColColumn.HeaderId = @"grdRoundsGrid_thExpectedRoundStartDateCol";
                    rowRoundsGrid.Columns.Add(expectedRoundStartDateColColumn);
                    // The start-date box comes back from its initializer already disabled, with
                    // its Value read from the item.
                    MVCViewDateTimeBox DateTimeBoxExpectedRoundStartDateSpanGenElement = InitializeExpectedRoundStartDateSpanGenElement(expectedRoundStartDateColColumn, item, rowIdxRoundsGrid);
                        expectedRoundStartDateColColumn.Elements.Add(DateTimeBoxExpectedRoundStartDateSpanGenElement);
                    MVCViewGridColumn expectedRoundEndDateColColumn = new MVCViewGridColumn(rowRoundsGrid);
                    expectedRoundEndDateColColumn.Id = @"grdRoundsGridtd_thExpectedRoundEndDateCol";
                    expectedRoundEndDateColColumn.HeaderId = @"grdRoundsGrid_thExpectedRoundEndDateCol";
                    rowRoundsGrid.Columns.Add(expectedRoundEndDateColColumn);
                    // The end date, extension time, extension count and activation period cells
                    // use the same pattern through their own initializers, each receiving the
                    // column as parent, the round item and the row index.
                    MVCViewDateTimeBox DateTimeBoxExpectedRoundEndDateSpanGenElement = InitializeExpectedRoundEndDateSpanGenElement(expectedRoundEndDateColColumn, item, rowIdxRoundsGrid);
                        expectedRoundEndDateColColumn.Elements.Add(DateTimeBoxExpectedRoundEndDateSpanGenElement);
                    MVCViewGridColumn roundExtensionTimeColColumn = new MVCViewGridColumn(rowRoundsGrid);
                    roundExtensionTimeColColumn.Id = @"grdRoundsGridtd_thRoundExtensionTimeCol";
                    roundExtensionTimeColColumn.HeaderId = @"grdRoundsGrid_thRoundExtensionTimeCol";
                    rowRoundsGrid.Columns.Add(roundExtensionTimeColColumn);
                    MvcViewNumericBox numbRoundExtensionTimeSpanGenElement = InitializeRoundExtensionTimeSpanGenElement(roundExtensionTimeColColumn, item, rowIdxRoundsGrid);
                        roundExtensionTimeColColumn.Elements.Add(numbRoundExtensionTimeSpanGenElement);
                    MVCViewGridColumn maximumNumberOfRoundExtensionsColColumn = new MVCViewGridColumn(rowRoundsGrid);
                    maximumNumberOfRoundExtensionsColColumn.Id = @"grdRoundsGridtd_thMaximumNumberOfRoundExtensionsCol";
                    maximumNumberOfRoundExtensionsColColumn.HeaderId = @"grdRoundsGrid_thMaximumNumberOfRoundExtensionsCol";
                    rowRoundsGrid.Columns.Add(maximumNumberOfRoundExtensionsColColumn);
                    MvcViewNumericBox numbMaximumNumberOfRoundExtensionsGenElement = InitializeMaximumNumberOfRoundExtensionsGenElement(maximumNumberOfRoundExtensionsColColumn, item, rowIdxRoundsGrid);
                        maximumNumberOfRoundExtensionsColColumn.Elements.Add(numbMaximumNumberOfRoundExtensionsGenElement);
                    MVCViewGridColumn periodForRoundExtensionActivatColColumn = new MVCViewGridColumn(rowRoundsGrid);
                    periodForRoundExtensionActivatColColumn.Id = @"grdRoundsGridtd_thPeriodForRoundExtensionActivationCol";
                    periodForRoundExtensionActivatColColumn.HeaderId = @"grdRoundsGrid_thPeriodForRoundExtensionActivationCol";
                    rowRoundsGrid.Columns.Add(periodForRoundExtensionActivatColColumn);
                    MvcViewNumericBox numbPeriodForRoundExtensionActivatGenElement = InitializePeriodForRoundExtensionActivatGenElement(periodForRoundExtensionActivatColColumn, item, rowIdxRoundsGrid);
                        periodForRoundExtensionActivatColColumn.Elements.Add(numbPeriodForRoundExtensionActivatGenElement);
    	            return rowRoundsGrid;
    	        });
                // Unlike ValueNode above, the collection handed to the rows creator is read from
                // Model at this moment and paired with the row lambda.
                var roundsGridCollectionRowsCreator = new MVCViewGridCollectionValueNodeRowsCreator<Models.AuctionRoundModelValueNode,Models.AuctionRoundModel>(Model.Auction.Value.AuctionRound,roundsGridRowCreator);
                _grdRoundsGrid.RowCreator = roundsGridCollectionRowsCreator;
                // The round collection gets a node identifier named grdRoundsGrid only when an
                // auction is present and its collection exists and is enabled; otherwise its
                // NodeId is left unchanged.
                if(Model.Auction.HasValue && Model.Auction.Value.AuctionRound != null && Model.Auction.Value.AuctionRound.IsEnabled){
                    MVCViewElementNodeIdentifier auctionRound_idRoundsGrid = new MVCViewElementNodeIdentifier(Model.Auction.Value.AuctionRound);
                    auctionRound_idRoundsGrid.Name="grdRoundsGrid";
                    Model.Auction.Value.AuctionRound.NodeId=auctionRound_idRoundsGrid;
                }
            }	
        }
        /// <summary>
        /// Builds the span that shows a round's number. Text is the RoundNumber wrapper when both
        /// the item and the number have values; otherwise Text is null.
        /// </summary>
        public virtual MVCViewSpan InitializeRoundNumberColP2GenRoundNumberSpanElement(MVCViewElement roundNumberColColumn, Models.AuctionRoundModelValueNode item, int rowIdxRoundsGrid) {
            MVCViewSpan spnRoundNumberSpan = new MVCViewSpan(null){
                Controller = this,
                Id = string.Format("tdRoundNumberColP2Gen_spnRoundNumberSpan_{0}",rowIdxRoundsGrid),
                ParentElement = roundNumberColColumn,
                Text = item.HasValue && item.Value.RoundNumber.HasValue ? item.Value.RoundNumber : null
                };
            // When Text is a format wrapper, its parts are also serialized through JsonHelper into
            // the data-sentencevalues attribute, one object per part with an empty Type. A part
            // with no value is written as an empty string, so two parts with one missing give two
            // entries, the second with an empty Value. For a plain RoundNumber wrapper this branch
            // is skipped.
            if(spnRoundNumberSpan.Text is StringFormatValueWrapper) {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper stringFormatSentencePartValue=spnRoundNumberSpan.Text as StringFormatValueWrapper;
                foreach(var part in stringFormatSentencePartValue.Values) {
                    sentenceValues.Add(new { Type = string.Empty, Value = part.HasValue ? part.Value : string.Empty});
                }
                spnRoundNumberSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return spnRoundNumberSpan;
        }
        /// <summary>
        /// Builds the disabled date box for a round's expected start date. Id and Name both end in
        /// the row index, for example dtmbExpectedRoundStartDateSpanGen_0 for the first row, which
        /// keeps the names distinct across rows.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeExpectedRoundStartDateSpanGenElement(MVCViewElement expectedRoundStartDateColColumn, Models.AuctionRoundModelValueNode item, int rowIdxRoundsGrid) {
            StringValueWrapper emptyText = new StringValueWrapper("");
            // ValueNode defers reading the date node through a lambda, while Value is read once
            // during construction by casting item.Value to AuctionRoundModel.
            var dateTimeBox = new MVCViewDateTimeBox("Community.Tendering.OpportunityDetail.dtmbExpectedRoundStartDateSpanGen@") {
                Controller = this,
                Id = string.Format("dtmbExpectedRoundStartDateSpanGen_{0}",rowIdxRoundsGrid),
                Name = string.Format("dtmbExpectedRoundStartDateSpanGen_{0}",rowIdxRoundsGrid),
                ValueNode=()=>item.Value.ExpectedRoundStartDate,
                IsEnabled = false,
                ParentElement = expectedRoundStartDateColColumn,
                HelpText = emptyText,
                Title = emptyText,
                Value = ((Models.AuctionRoundModel)item.Value).ExpectedRoundStartDate

            };
            // ValidateWorkingHours is called with this box and the key
            // item_ExpectedRoundStartDate, and its boolean result is wrapped and stored on the
            // box.
            dateTimeBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(dateTimeBox, "item_ExpectedRoundStartDate"));
    	    // A node identifier named with the row index, for example
    	    // dtmbExpectedRoundStartDateSpanGen_txt_2, is attached only when the item has a value
    	    // and its start-date node exists and is enabled. Because the box itself is built
    	    // disabled, this test depends on the node's IsEnabled, not the box's.
    	    if(item.HasValue && item.Value.ExpectedRoundStartDate != null && item.Value.ExpectedRoundStartDate.IsEnabled) {
    	        MVCViewElementNodeIdentifier txt_idExpectedRoundStartDateSpanGen = new MVCViewElementNodeIdentifier(item.Value.ExpectedRoundStartDate);
    	        txt_idExpectedRoundStartDateSpanGen.Name=string.Format("dtmbExpectedRoundStartDateSpanGen_txt_{0}",rowIdxRoundsGrid);
    		    item.Value.ExpectedRoundStartDate.NodeId=txt_idExpectedRoundStartDateSpanGen;
    	    }    
            return dateTimeBox;
        }
        #endregion
    }
}
